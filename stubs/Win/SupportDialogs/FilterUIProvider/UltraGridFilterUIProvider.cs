// Stands in for the WinForms control suite's filter UI provider: the component a grid takes its filter drop-downs from.
using System.ComponentModel;

namespace Infragistics.Win.SupportDialogs.FilterUIProvider
{
	public class UltraGridFilterUIProvider : Component
	{
		public UltraGridFilterUIProvider()
		{
		}

		public UltraGridFilterUIProvider(IContainer container)
		{
			container.Add(this);
		}
	}
}
