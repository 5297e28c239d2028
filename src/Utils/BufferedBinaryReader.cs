using System.IO;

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

	}
}
