using System.Xml;

namespace SwfDotNet.IO.Utils
{
	/// <summary>
	/// Implemented by records that write themselves as XML.
	/// </summary>
	public interface ISwfSerializer
	{
		/// <summary>
		/// Writes the record as an XML element.
		/// </summary>
		void Serialize(XmlWriter writer);
	}
}
