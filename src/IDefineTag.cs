namespace SwfDotNet.IO.Tags
{
	/// <summary>
	/// Implemented by tags that define a character under a ushort id.
	/// </summary>
	public interface IDefineTag
	{
		/// <summary>
		/// characterId of the tag
		/// </summary>
		ushort CharacterId
		{
			get;
			set;
		}
	}
}
