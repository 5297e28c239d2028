/*
 * Declares what a font definition carrying glyph outlines exposes: style flags, name, language,
 * glyph shapes and optional layout tables.
 */
using SwfDotNet.IO.Tags;
using SwfDotNet.IO.Tags.Types;

namespace SwfDotNet.IO.Tags
{
	public interface IDefineShapeFont : IDefineFont
	{
		bool Bold
		{get;set;}

		bool Italic
		{get;set;}

		GlyphShapesTable GlyphShapesTable 
		{get;}

		RectCollection BoundsTable
		{get;}

		KerningRecordCollection KerningTable
		{get;}

		string FontName
		{get;set;}

		ShortCollection AdvanceTable
		{get;}

		bool HasLayoutInfo();

		LanguageCode LanguageCode
		{get; set;}
	}
}
