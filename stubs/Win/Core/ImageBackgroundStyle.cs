// Stands in for the WinForms control suite's ImageBackgroundStyle values.
namespace Infragistics.Win
{
	public enum ImageBackgroundStyle
	{
		Default,
		Centered,
		Stretched,
		Tiled,
		CenteredOnHorizontalGradient
	}
}
