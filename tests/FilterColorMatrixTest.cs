/*
 * Round-trips twenty floats through FilterColorMatrix, checking the written bytes, the 80-byte
 * size and the filter kind, then that the XML lists the matrix in row order.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using SwfDotNet.IO.Tags.Types;
using SwfDotNet.IO.Utils;
using Xunit;

namespace SwfIO.Tests
{
	/// <summary>
	/// Reads, writes and serializes a colour-matrix filter body.
	/// </summary>
	public class FilterColorMatrixTest
	{
		[Fact]
		public void RoundTripsAndSerializesRowByColumn()
		{
			float[] values = Enumerable.Range(0, 20).Select(i => i + 0.25f).ToArray();
			byte[] body = values.SelectMany(BitConverter.GetBytes).ToArray();
			FilterColorMatrix filter = new FilterColorMatrix();
			filter.ReadData(new BufferedBinaryReader(new MemoryStream(body)));

			MemoryStream written = new MemoryStream();
			filter.WriteTo(new BufferedBinaryWriter(written));
			Assert.Equal(body, written.ToArray());
			Assert.Equal(80, filter.GetSizeOf());
			Assert.Equal(FilterKind.ColorMatrix, filter.FilterKind);

			string[] names = { "Red", "Green", "Blue", "Alpha" };
			XElement[] elements = XElement.Parse(Xml.Of(filter)).Elements().ToArray();
			Assert.Equal(20, elements.Length);
			// Element k sits in row k / 5 and column k % 5, so k = 7 must be a Green element with
			// Index 2 and value 7.25.
			for (int k = 0; k < 20; k++)
			{
				Assert.Equal(names[k / 5], elements[k].Name.LocalName);
				Assert.Equal(Convert.ToString(k % 5), elements[k].Attribute("Index").Value);
				Assert.Equal(Convert.ToString(values[k]), elements[k].Value);
			}
		}
	}
}
