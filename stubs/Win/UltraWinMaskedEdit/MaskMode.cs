// Stands in for the WinForms control suite's mask modes (how a masked value is given out).
namespace Infragistics.Win.UltraWinMaskedEdit
{
	public enum MaskMode
	{
		Raw,
		IncludeLiterals,
		IncludePromptChars,
		IncludeBoth
	}
}
