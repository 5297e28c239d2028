using System;
using System.IO;
using System.Xml;
using SwfDotNet.IO.Tags;
using SwfDotNet.IO.Tags.Types;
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

			// An ABC block with empty int, uint and double pools and the strings "hello" and "world".
			byte[] block = { 16, 0, 46, 0, 0, 0, 0, 3, 5, (byte)'h', (byte)'e', (byte)'l', (byte)'l', (byte)'o', 5, (byte)'w', (byte)'o', (byte)'r', (byte)'l', (byte)'d' };
			ABCFile abc = new ABCFile();
			abc.ReadData((uint)block.Length, new BufferedBinaryReader(new MemoryStream(block)));
			Console.WriteLine("Strings: " + string.Join(", ", abc.StrList));
			abc.StrList[2] = "there";
			abc.UpdateData();
			abc.ReadData((uint)abc.Data.Length, new BufferedBinaryReader(new MemoryStream(abc.Data)));
			Console.WriteLine("Strings: " + string.Join(", ", abc.StrList));

			// An identity colour matrix of 20 floats.
			MemoryStream matrix = new MemoryStream();
			BufferedBinaryWriter writer = new BufferedBinaryWriter(matrix);
			for (int i = 0; i < 20; i++)
				writer.Write(i % 6 == 0 ? 1f : 0f);
			FilterColorMatrix filter = new FilterColorMatrix();
			filter.ReadData(new BufferedBinaryReader(new MemoryStream(matrix.ToArray())));
			Print(filter);
		}

		private static void Print(ISwfSerializer serializer)
		{
			using (XmlWriter writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { OmitXmlDeclaration = true }))
				serializer.Serialize(writer);
			Console.WriteLine();
		}
	}
}
