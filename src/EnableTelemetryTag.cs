/*
 * Handles tag 93, which is a 16-bit reserved field followed by optional hash bytes. It parses the
 * tag from the binary reader, rebuilds its bytes into m_Data, and exports it to XML.
 */
using System;
using System.IO;
using System.Xml;
using SwfDotNet.IO.Utils;

namespace SwfDotNet.IO.Tags
{

	public class EnableTelemetryTag : BaseTag
	{
		private byte[] hashData;

        public EnableTelemetryTag()
        {
            m_TagCode = 93;
        }

        public EnableTelemetryTag(byte[] hashData)
        {
            this.hashData = hashData;
            m_TagCode = 93;
        }

        public byte[] GetHashData()
		{
			return hashData;
		}

		#region implement ISwfSerializer members

		public override void ReadData(byte version,BufferedBinaryReader binaryReader)
		{
			ReadHeader(binaryReader);
			// The tag length includes the 2-byte reserved field, so a 34-byte tag leaves 32 hash
			// bytes, and a 2-byte tag leaves hashData unset.
			int remainingBytes =  Convert.ToInt32( m_TagLength - 2  );
			// The reserved 16 bits are read and discarded.
			binaryReader.ReadUBits(16);
			if ( remainingBytes > 0 ){
				hashData = binaryReader.ReadBytes(remainingBytes);

			}
		}

		public int GetSizeOf()
		{
			// Two reserved bytes plus the hash length; UpdateData puts this into the header, so it
			// must match what is written after it.
			int bodySize = 2;
			if (hashData!= null)
				bodySize+= hashData.Length;
			return bodySize;
		}



		public override void UpdateData(byte version)
		{

			MemoryStream stream = new MemoryStream();
			BufferedBinaryWriter writer = new BufferedBinaryWriter(stream);
			RecordHeader head = new RecordHeader(base.TagCode,GetSizeOf());
			head.WriteTo(writer);
			// The reserved field is always written as zero, whatever value was read.
			writer.WriteUBits(0,16);
			if (hashData != null)
				writer.Write(hashData);	
			writer.Flush();
			m_Data = stream.ToArray();
			
	}
		
		#endregion
		#region override ISwfSerializer members
		public override void Serialize(XmlWriter writer)
		{
			writer.WriteStartElement("EnableTelemetryTag");
			if (hashData != null)
			{
				// The hash is written as Base64 and omitted entirely when null.
				writer.WriteAttributeString("HashData",Convert.ToBase64String(hashData));
				
			}
			
			writer.WriteEndElement();
		}
		#endregion

	}
}
