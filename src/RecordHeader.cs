using SwfDotNet.IO.Utils;

namespace SwfDotNet.IO.Tags
{
	/// <summary>
	/// The header in front of a tag's body: its code and the body length.
	/// </summary>
	public class RecordHeader
	{
		private ushort m_TagCode;
		private int m_TagLength;

		public RecordHeader(ushort tagCode, int tagLength)
		{
			m_TagCode = tagCode;
			m_TagLength = tagLength;
		}

		/// <summary>
		/// Writes the short form for a body under 0x3F bytes, else the long form with a UI32 length.
		/// </summary>
		public void WriteTo(BufferedBinaryWriter writer)
		{
			if (m_TagLength < 0x3F)
			{
				writer.Write((ushort)((m_TagCode << 6) | m_TagLength));
			}
			else
			{
				writer.Write((ushort)((m_TagCode << 6) | 0x3F));
				writer.Write((uint)m_TagLength);
			}
		}
	}
}
