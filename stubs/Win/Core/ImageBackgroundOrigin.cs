// Stands in for the WinForms control suite's ImageBackgroundOrigin values.
namespace Infragistics.Win
{
	public enum ImageBackgroundOrigin
	{
		Container,
		Client,
		Form,
		Margins
	}
}
