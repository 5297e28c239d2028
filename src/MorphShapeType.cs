/*
 * Distinguishes morph shape kinds, with zero reserved for None.
 */
namespace SwfDotNet.IO.Tags
{
	public enum MorphShapeType {

		None = 0,

		MorphShape = 1,

		MorphShape2 = 2
	}
}
