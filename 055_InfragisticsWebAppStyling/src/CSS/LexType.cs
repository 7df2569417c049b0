/*
 * Names the kinds of token CSS text can be split into, from keywords and punctuation to strings,
 * comments and at-blocks.
 */
using System;

namespace Infragistics.Web.AppStyling.CSS
{
	#region LexType

	public enum LexType
	{
		Keyword,
		WhiteSpace,
        Colon,
        SemiColon,
		NewLine,
        Comment,
		LParen,
        RParen,
        String,
        Important,
        AtBlock
	}

	#endregion	// LexType
}
