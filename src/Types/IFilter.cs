using SwfDotNet.IO.Utils;

namespace SwfDotNet.IO.Tags.Types
{
	/// <summary>
	/// Serialize writes XML; ReadData and WriteTo handle only the binary body.
	/// </summary>
	public interface IFilter : ISwfSerializer
	{

		FilterKind FilterKind
		{
			get;
		}
		/// <summary>
		/// Initialize member vars from byte data. (Read all fields excluding FilterID.)
		/// Called from Filter.ReadData when FilterID is read correctly.
		/// </summary>
		/// <param name="reader"></param>
		void ReadData(BufferedBinaryReader reader);

		/// <summary>
		/// Write "body" of the filter data to "binaryWriter"
		/// This member function do NOT write filter id into "binaryWriter,"
		/// so that it shouldl be written before calling this function.
		/// </summary>
		/// <param name="writer"></param>
		void WriteTo(BufferedBinaryWriter writer);

		/// <summary>
		/// Body size only; the filter id written before WriteTo is not counted.
		/// </summary>
		int GetSizeOf();

	}
}
