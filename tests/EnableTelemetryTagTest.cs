/*
 * Builds EnableTelemetry records from a hash and checks that UpdateData yields the header, two
 * zero bytes, then the hash. It reads them back to compare hash, tag code and XML, and a body of
 * only those two bytes gives a null hash.
 */
using System;
using System.IO;
using System.Linq;
using SwfDotNet.IO.Tags;
using SwfDotNet.IO.Utils;
using Xunit;

namespace SwfIO.Tests
{
	/// <summary>
	/// Writes and reads EnableTelemetry records in both header forms.
	/// </summary>
	public class EnableTelemetryTagTest
	{
		private static EnableTelemetryTag Read(byte[] record)
		{
			EnableTelemetryTag tag = new EnableTelemetryTag();
			tag.ReadData(10, new BufferedBinaryReader(new MemoryStream(record)));
			return tag;
		}

		/// <summary>
		/// Bodies of 62 and 63 bytes fall on either side of the 0x3F limit: 0x177E holds code 93
		/// and length 62, while 0x177F marks a UI32 length of 63 that follows.
		/// </summary>
		[Theory]
		[InlineData(60, new byte[] { 0x7E, 0x17 })]
		[InlineData(61, new byte[] { 0x7F, 0x17, 63, 0, 0, 0 })]
		public void WritesAndReadsBothHeaderForms(int hashLength, byte[] header)
		{
			byte[] hash = Enumerable.Range(1, hashLength).Select(i => (byte)i).ToArray();
			EnableTelemetryTag tag = new EnableTelemetryTag(hash);
			tag.UpdateData(10);
			Assert.Equal(header.Concat(new byte[2]).Concat(hash).ToArray(), tag.Data);

			EnableTelemetryTag read = Read(tag.Data);
			Assert.Equal(hash, read.GetHashData());
			Assert.Equal(93, read.TagCode);
			Assert.Equal("<EnableTelemetryTag HashData=\"" + Convert.ToBase64String(hash) + "\" />", Xml.Of(read));
		}

		[Fact]
		public void ReservedOnlyBodyHasNoHash()
		{
			EnableTelemetryTag read = Read(new byte[] { 0x42, 0x17, 0, 0 });
			Assert.Null(read.GetHashData());
			Assert.Equal("<EnableTelemetryTag />", Xml.Of(read));
		}
	}
}
