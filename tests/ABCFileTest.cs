using System.IO;
using System.Linq;
using System.Text;
using SwfDotNet.IO.Tags.Types;
using SwfDotNet.IO.Utils;
using Xunit;

namespace SwfIO.Tests
{
	/// <summary>
	/// Reads an ABC block's string pool and writes the block back with one string changed.
	/// </summary>
	public class ABCFileTest
	{
		private static readonly string LongString = new string('a', 130);

		/// <summary>
		/// Versions 16 and 46, int pool { -1 }, uint pool { 300 }, double pool { 1.5 },
		/// string pool { first, 130 'a's }, then three bytes after the pool.
		/// </summary>
		private static byte[] Block(string first)
		{
			byte[] firstBytes = Encoding.UTF8.GetBytes(first);
			return new byte[] { 16, 0, 46, 0, 2, 0xFF, 0xFF, 0xFF, 0xFF, 0x0F, 2, 0xAC, 0x02, 2, 0, 0, 0, 0, 0, 0, 0xF8, 0x3F, 3, (byte)firstBytes.Length }
				.Concat(firstBytes)
				.Concat(new byte[] { 0x82, 0x01 }).Concat(Encoding.ASCII.GetBytes(LongString))
				.Concat(new byte[] { 7, 8, 9 }).ToArray();
		}

		[Fact]
		public void ReadsPoolAndRewritesOneString()
		{
			byte[] block = Block("é");
			ABCFile abc = new ABCFile();
			abc.ReadData((uint)block.Length, new BufferedBinaryReader(new MemoryStream(block)));
			Assert.Equal(new[] { "", "é", LongString }, abc.StrList);
			Assert.Equal(16, abc.minor_version);
			Assert.Equal(46, abc.major_version);

			abc.StrList[1] = "ü-b";
			abc.UpdateData();
			Assert.Equal(Block("ü-b"), abc.Data);
		}
	}
}
