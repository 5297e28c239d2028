using System.Xml;
using SwfDotNet.IO.Utils;

namespace SwfDotNet.IO.Tags
{
	/// <summary>
	/// Base class of the SWF tags: the record header's code and length, and the record that UpdateData writes.
	/// </summary>
	public abstract class BaseTag : ISwfSerializer
	{
		/// <summary>
		/// Tag code, set by each tag class.
		/// </summary>
		protected ushort m_TagCode;

		/// <summary>
		/// Body length read from the record header.
		/// </summary>
		protected uint m_TagLength;

		/// <summary>
		/// The whole record, header included, as UpdateData leaves it.
		/// </summary>
		protected byte[] m_Data;

		/// <summary>
		/// Tag code of the record.
		/// </summary>
		public ushort TagCode
		{
			get { return m_TagCode; }
		}

		/// <summary>
		/// The whole record, header included, as UpdateData leaves it.
		/// </summary>
		public byte[] Data
		{
			get { return m_Data; }
		}

		/// <summary>
		/// Reads the record header: a UI16 with the code in its top 10 bits and the length in its low 6,
		/// a length of 0x3F meaning that a UI32 length follows.
		/// </summary>
		protected void ReadHeader(BufferedBinaryReader binaryReader)
		{
			ushort codeAndLength = binaryReader.ReadUInt16();
			m_TagCode = (ushort)(codeAndLength >> 6);
			m_TagLength = (uint)(codeAndLength & 0x3F);
			if (m_TagLength == 0x3F)
				m_TagLength = binaryReader.ReadUInt32();
		}

		public abstract void ReadData(byte version, BufferedBinaryReader binaryReader);

		public abstract void UpdateData(byte version);

		public abstract void Serialize(XmlWriter writer);
	}
}
