// Stands in for the WinForms control suite's styler of plain WinForms controls: the style settings it holds per control.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.AppStyling.Runtime
{
	[ProvideProperty("StyleSettings", typeof(Control))]
	public partial class InboxControlStyler : Component, IExtenderProvider, ISupportInitialize
	{
		private readonly Dictionary<Control, InboxControlStyleSettings> settings = new Dictionary<Control, InboxControlStyleSettings>();

		public InboxControlStyler()
		{
		}

		public InboxControlStyler(IContainer container)
		{
			container.Add(this);
		}

		public bool CanExtend(object extendee)
		{
			return extendee is Control;
		}

		public InboxControlStyleSettings GetStyleSettings(Control control)
		{
			InboxControlStyleSettings s;
			if (!this.settings.TryGetValue(control, out s))
				this.settings[control] = s = new InboxControlStyleSettings("", DefaultableBoolean.Default);
			return s;
		}

		public void SetStyleSettings(Control control, InboxControlStyleSettings styleSettings)
		{
			this.settings[control] = styleSettings;
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
