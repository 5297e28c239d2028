using System.IO;
using System.Xml;
using SwfDotNet.IO.Utils;

namespace SwfIO.Tests
{
	/// <summary>
	/// Serializes a record to an XML string without a declaration.
	/// </summary>
	public static class Xml
	{
		public static string Of(ISwfSerializer serializer)
		{
			StringWriter text = new StringWriter();
			using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
				serializer.Serialize(writer);
			return text.ToString();
		}
	}
}
