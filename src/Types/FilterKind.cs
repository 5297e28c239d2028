namespace SwfDotNet.IO.Tags.Types
{
	/// <summary>
	/// The filter id byte that a caller writes before a filter body.
	/// </summary>
	public enum FilterKind : byte
	{
		ColorMatrix = 6
	}
}
