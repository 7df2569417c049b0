// Stands in for the WinForms control suite's calculation manager: the component that works out the formulas of the controls it is given.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinCalcManager
{
	public class UltraCalcManager : Component, ISupportInitialize
	{
		public UltraCalcManager()
		{
		}

		public UltraCalcManager(IContainer container)
		{
			container.Add(this);
		}

		public Control ContainingControl { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
