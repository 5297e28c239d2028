/*
 * Color matrix filter that holds 20 floats as a 4-by-5 row-major matrix. The floats are read and
 * written in order, without the filter id, and can be exported to XML.
 */
using System;
using System.Xml;
using SwfDotNet.IO.Utils;

namespace SwfDotNet.IO.Tags.Types
{
	public struct FilterColorMatrix : IFilter
	{
		#region IFilter Members

		public FilterKind FilterKind
		{
			get { return FilterKind.ColorMatrix; }
		}

		private static readonly string[] ColorNames = new string[]{"Red", "Green", "Blue", "Alpha" };
		private float[] Matrix;

		public void ReadData(BufferedBinaryReader reader)
		{
			// ReadData allocates the array, so it must run before WriteTo or Serialize.
			Matrix = new float[20];
			for (int i=0; i < 20; i++)
			{
				Matrix[i] = reader.ReadFloat();
			}

		}

		public void WriteTo(BufferedBinaryWriter writer)
		{
			for (int i=0; i < 20; i++)
			{
				writer.Write(Matrix[i]);
			}
		}

		public int GetSizeOf()
		{
			// 80 is 20 entries at 4 bytes each, matching the read and write loops.
			return 80; //Assume fixed size.
		}

		public void Serialize(XmlWriter writer)
		{
			writer.WriteStartElement("FilterColorMatrix");
			for (int i=0; i < 4; i++)
			{
				for (int j=0; j < 5; j++)
				{
					writer.WriteStartElement(ColorNames[i]);
					writer.WriteAttributeString("Index",Convert.ToString(j));
					// Row i and column j sit at i*5+j; for example, Blue index 2 is Matrix[12].
					writer.WriteString(Convert.ToString(Matrix[i * 5 + j]));
					writer.WriteEndElement();
				}
			}
			writer.WriteEndElement();
		}

		#endregion
	}

}
