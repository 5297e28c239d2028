/*
 * Font definition tag with code 75 that inherits all parsing and writing, adding only its own XML
 * wrapper element.
 */
using System.Xml;
using SwfDotNet.IO.Utils;

namespace SwfDotNet.IO.Tags
{
	public class DefineFont3Tag : DefineFont2
	{
		public DefineFont3Tag()
		{
            m_TagCode = 75;
        }
	


		#region override ISwfSerializer members
		public override void Serialize(XmlWriter writer)
		{
			writer.WriteStartElement("DefineFont3Tag");
			// Parent fields land inside the DefineFont3Tag element.
			base.Serialize(writer);
			writer.WriteEndElement();
		}
		#endregion
	}
}
