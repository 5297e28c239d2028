/*
 * Declares checking and renaming a target character id, each passing along a Hashtable history.
 */
using System.Collections;

namespace SwfDotNet.IO.Tags
{
	public interface IDefineTargetTagContainer
	{
		bool TargetTo(ushort characterId, Hashtable history );

		void ChangedTarget(ushort id, ushort newId, Hashtable history);
	}
}
