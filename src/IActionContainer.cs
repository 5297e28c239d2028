/*
 * Lets callers reach a tag's action records without knowing the concrete tag type.
 */
using SwfDotNet.IO.ByteCode;
using SwfDotNet.IO.Utils;

namespace SwfDotNet.IO.Tags
{
	public interface IActionContainer
	{
		#region props

		/// <summary>
		/// returns ActionRecords.
		/// </summary>
		ActionRecords Actions{
			get;
		}
		#endregion


	}
}
