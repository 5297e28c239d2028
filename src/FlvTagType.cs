namespace SwfDotNet.IO.Tags
{
	/// <summary>
	/// FLV tag type codes for audio, video and script data records.
	/// </summary>
	public enum FlvTagType{
		Audio = 8,
		Video = 9,
		ScriptData = 18

	}
}
