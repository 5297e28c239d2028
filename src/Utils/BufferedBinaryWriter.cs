using System.IO;
using System.Text;

namespace SwfDotNet.IO.Utils
{
	/// <summary>
	/// A BinaryWriter over SWF data that also writes bit fields; bytes go straight to the stream.
	/// </summary>
	public class BufferedBinaryWriter : BinaryWriter
	{
		private int bitBuffer;
		private int bitCount;

		public BufferedBinaryWriter(Stream stream) : base(stream)
		{
		}

		/// <summary>
		/// Writes the low bits of value, most significant first; each byte is written once its 8 bits are filled.
		/// </summary>
		public void WriteUBits(uint value, int bits)
		{
			for (int i = bits - 1; i >= 0; i--)
			{
				bitBuffer = (bitBuffer << 1) | (int)((value >> i) & 1);
				bitCount++;
				if (bitCount == 8)
				{
					Write((byte)bitBuffer);
					bitBuffer = 0;
					bitCount = 0;
				}
			}
		}

		/// <summary>
		/// Writes ABC's variable-length integer, the mirror of BufferedBinaryReader.ReadU32.
		/// </summary>
		public void WriteU32(int value)
		{
			uint rest = (uint)value;
			do
			{
				byte b = (byte)(rest & 0x7F);
				rest >>= 7;
				if (rest != 0)
					b |= 0x80;
				Write(b);
			}
			while (rest != 0);
		}

		/// <summary>
		/// Writes the UTF-8 byte count with WriteU32, then the bytes.
		/// </summary>
		public void WriteStringInfo(string value)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(value);
			WriteU32(bytes.Length);
			Write(bytes);
		}
	}
}
