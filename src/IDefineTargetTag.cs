/*
 * Declares a readable and writable target character id for implementing tags.
 */
namespace SwfDotNet.IO.Tags
{
	public interface IDefineTargetTag
	{
		ushort TargetCharacterId{
			get;
			set;
		}	
	}
}
