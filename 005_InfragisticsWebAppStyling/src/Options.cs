using System.Windows.Forms;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// The console's defaults: the style library style sets are imported from, and the style set
	/// a project starts with.
	/// </summary>
	public class Options : Form
	{
		private TextBox appStylesSourcePath;
		private TextBox defaultStyleSet;

		public Options()
		{
			Label sourceLabel = new Label();
			Label styleSetLabel = new Label();
			Button browse = new Button();
			Button ok = new Button();
			Button cancel = new Button();
			this.appStylesSourcePath = new TextBox();
			this.defaultStyleSet = new TextBox();

			sourceLabel.Text = Infragistics.Shared.SR.GetString("Options_AppStylesSourcePath");
			sourceLabel.SetBounds(8, 12, 120, 20);
			this.appStylesSourcePath.SetBounds(132, 10, 220, 20);
			browse.Text = "...";
			browse.SetBounds(356, 9, 28, 22);
			browse.Click += delegate { Infragistics.WebUI.Design.AppStyleSetsImport.BrowseForLibrary(this, this.appStylesSourcePath); };
			styleSetLabel.Text = Infragistics.Shared.SR.GetString("Options_DefaultStyleSet");
			styleSetLabel.SetBounds(8, 44, 120, 20);
			this.defaultStyleSet.SetBounds(132, 42, 220, 20);
			ok.Text = Infragistics.Shared.SR.GetString("Button_OK");
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(228, 80, 75, 23);
			cancel.Text = Infragistics.Shared.SR.GetString("Button_Cancel");
			cancel.DialogResult = DialogResult.Cancel;
			cancel.SetBounds(309, 80, 75, 23);

			this.Controls.AddRange(new Control[] { sourceLabel, this.appStylesSourcePath, browse, styleSetLabel, this.defaultStyleSet, ok, cancel });
			this.AcceptButton = ok;
			this.CancelButton = cancel;
			this.ClientSize = new System.Drawing.Size(392, 112);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = Infragistics.Shared.SR.GetString("Options_Caption");
		}

		/// <summary>
		/// The style library (.wsl) style sets are imported from.
		/// </summary>
		public string AppStylesSourcePath
		{
			get { return this.appStylesSourcePath.Text; }
			set { this.appStylesSourcePath.Text = value; }
		}

		public string DefaultStyleSet
		{
			get { return this.defaultStyleSet.Text; }
			set { this.defaultStyleSet.Text = value; }
		}
	}
}
