// Stands in for the WinForms control suite's tool tip manager: shows each control's tool tip (title and text) with a WinForms tool tip.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
	public partial class UltraToolTipManager : Component
	{
		private readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();
		private readonly ToolTip toolTip = new ToolTip();

		public UltraToolTipManager()
		{
		}

		public UltraToolTipManager(IContainer container)
		{
			container.Add(this);
		}

		public Control ContainingControl { get; set; }

		public UltraToolTipInfo GetUltraToolTip(Control control)
		{
			UltraToolTipInfo info;
			if (!this.infos.TryGetValue(control, out info))
				this.SetUltraToolTip(control, info = new UltraToolTipInfo());
			return info;
		}

		public void SetUltraToolTip(Control control, UltraToolTipInfo info)
		{
			this.infos[control] = info;
			info.Changed += (s, e) => this.Apply(control, info);
			this.Apply(control, info);
		}

		private void Apply(Control control, UltraToolTipInfo info)
		{
			this.toolTip.ToolTipTitle = info.ToolTipTitle ?? string.Empty;
			this.toolTip.SetToolTip(control, info.ToolTipText);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				this.toolTip.Dispose();
			base.Dispose(disposing);
		}
	}
}
