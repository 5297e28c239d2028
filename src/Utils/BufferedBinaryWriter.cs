using System.IO;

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

	}
}
