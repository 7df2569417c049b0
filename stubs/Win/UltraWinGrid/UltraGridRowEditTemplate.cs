// Stands in for the WinForms control suite's row edit template: a panel of cell proxies that edits a grid row, shown in a dialog.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGridRowEditTemplate : Panel, ISupportInitialize
	{
		private readonly RowEditTemplateDialogSettings dialogSettings = new RowEditTemplateDialogSettings();
		private Form dialog;

		public UltraGridRowEditTemplate()
		{
			this.Visible = false;
		}

		public RowEditTemplateDialogSettings DialogSettings
		{
			get { return this.dialogSettings; }
		}

		public RowEditTemplateDisplayMode DisplayMode { get; set; }

		public int BandHierarchyLevel { get; set; }

		public string BandKey { get; set; }

		/// <summary>
		/// The row being edited, or null.
		/// </summary>
		public UltraGridRow Row { get; private set; }

		public bool IsShown
		{
			get { return this.dialog != null && this.dialog.Visible; }
		}

		/// <summary>
		/// Shows the template in its dialog, editing row.
		/// </summary>
		public void Show(UltraGridRow row, IWin32Window owner)
		{
			this.Row = row;
			foreach (Control c in this.Controls)
			{
				UltraGridCellProxy proxy = c as UltraGridCellProxy;
				if (proxy != null)
					proxy.ShowCell(row);
			}
			Control oldParent = this.Parent;
			this.dialog = new Form { Text = this.dialogSettings.Caption, ClientSize = this.Size, AcceptButton = this.dialogSettings.AcceptButton, CancelButton = this.dialogSettings.CancelButton, StartPosition = FormStartPosition.CenterParent };
			this.dialog.Controls.Add(this);
			this.Dock = DockStyle.Fill;
			this.Visible = true;
			this.dialog.FormClosed += (s, e) =>
			{
				this.dialog.Controls.Remove(this);
				this.Visible = false;
				this.Dock = DockStyle.None;
				if (oldParent != null)
					oldParent.Controls.Add(this);
				this.dialog = null;
			};
			this.dialog.Show(owner);
		}

		/// <summary>
		/// Closes the template; with saveChanges the proxies' values go into the row.
		/// </summary>
		public void Close(bool saveChanges)
		{
			if (this.dialog == null)
				return;
			if (saveChanges && this.Row != null)
				foreach (Control c in this.Controls)
				{
					UltraGridCellProxy proxy = c as UltraGridCellProxy;
					if (proxy != null)
						proxy.CommitCell(this.Row);
				}
			this.dialog.Close();
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
