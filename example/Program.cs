using System;
using System.IO;
using System.Xml;
using SwfDotNet.IO.Tags;
using SwfDotNet.IO.Utils;

namespace Example
{
	/// <summary>
	/// Writes and reads the library's records as a caller would, and prints them.
	/// </summary>
	public class Program
	{
		public static void Main()
		{
			// An EnableTelemetry tag with a hash, written and read back.
			EnableTelemetryTag tag = new EnableTelemetryTag(new byte[] { 1, 2, 3, 4 });
			tag.UpdateData(10);
			EnableTelemetryTag read = new EnableTelemetryTag();
			read.ReadData(10, new BufferedBinaryReader(new MemoryStream(tag.Data)));
			Print(read);
		}

		private static void Print(ISwfSerializer serializer)
		{
			using (XmlWriter writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { OmitXmlDeclaration = true }))
				serializer.Serialize(writer);
			Console.WriteLine();
		}
	}
}
