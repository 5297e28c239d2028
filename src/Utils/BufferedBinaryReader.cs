using System.IO;
using System.Text;

namespace SwfDotNet.IO.Utils
{
	/// <summary>
	/// A BinaryReader over SWF data that also reads bit fields.
	/// </summary>
	public class BufferedBinaryReader : BinaryReader
	{
		private byte bitBuffer;
		private int bitsLeft;

		public BufferedBinaryReader(Stream stream) : base(stream)
		{
		}

		/// <summary>
		/// Reads an unsigned bit field, most significant bit first, its bits taken from successive bytes.
		/// </summary>
		public uint ReadUBits(int bits)
		{
			uint value = 0;
			for (int i = 0; i < bits; i++)
			{
				if (bitsLeft == 0)
				{
					bitBuffer = ReadByte();
					bitsLeft = 8;
				}
				bitsLeft--;
				value = (value << 1) | (uint)((bitBuffer >> bitsLeft) & 1);
			}
			return value;
		}

		/// <summary>
		/// Reads ABC's variable-length integer: 7 bits a byte, low-order group first, at most 5 bytes.
		/// </summary>
		public int ReadU32()
		{
			int value = 0;
			for (int i = 0; i < 5; i++)
			{
				byte b = ReadByte();
				value |= (b & 0x7F) << (7 * i);
				if ((b & 0x80) == 0)
					break;
			}
			return value;
		}

		/// <summary>
		/// Reads a ReadU32 byte count, then that many bytes of UTF-8.
		/// </summary>
		public string ReadStringInfo()
		{
			int length = ReadU32();
			return Encoding.UTF8.GetString(ReadBytes(length));
		}

		/// <summary>
		/// Reads a little-endian IEEE single.
		/// </summary>
		public float ReadFloat()
		{
			return ReadSingle();
		}
	}
}
