using System;
using System.IO;
using System.Windows.Forms;
using Infragistics.Web.AppStyling;

namespace Infragistics.WebUI.Design
{
	/// <summary>
	/// Imports style sets into a web project: lists the style sets of a style library (.wsl) and
	/// copies the folders of those checked (their style sheets and images) into the project's
	/// style set folder.
	/// </summary>
	public class AppStyleSetsImport : Form
	{
		private TextBox library;
		private CheckedListBox styleSets;
		private string destination = string.Empty;

		/// <summary>
		/// Puts the style library (.wsl) picked in the file dialog into the box.
		/// </summary>
		internal static void BrowseForLibrary(IWin32Window owner, TextBox box)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = Infragistics.Shared.SR.GetString("AS_ImportWslFileFilter");
				if (dialog.ShowDialog(owner) == DialogResult.OK)
					box.Text = dialog.FileName;
			}
		}

		public AppStyleSetsImport()
		{
			Label libraryLabel = new Label();
			Button browse = new Button();
			Button ok = new Button();
			Button cancel = new Button();
			this.library = new TextBox();
			this.styleSets = new CheckedListBox();

			libraryLabel.Text = Infragistics.Shared.SR.GetString("AS_ImportLibrary");
			libraryLabel.SetBounds(8, 12, 80, 20);
			this.library.SetBounds(92, 10, 260, 20);
			this.library.TextChanged += delegate { this.ListStyleSets(); };
			browse.Text = "...";
			browse.SetBounds(356, 9, 28, 22);
			browse.Click += delegate { BrowseForLibrary(this, this.library); };
			this.styleSets.CheckOnClick = true;
			this.styleSets.SetBounds(8, 40, 376, 160);
			ok.Text = Infragistics.Shared.SR.GetString("AS_Import");
			ok.SetBounds(228, 210, 75, 23);
			ok.Click += new EventHandler(this.ok_Click);
			cancel.Text = Infragistics.Shared.SR.GetString("Button_Cancel");
			cancel.DialogResult = DialogResult.Cancel;
			cancel.SetBounds(309, 210, 75, 23);

			this.Controls.AddRange(new Control[] { libraryLabel, this.library, browse, this.styleSets, ok, cancel });
			this.CancelButton = cancel;
			this.ClientSize = new System.Drawing.Size(392, 242);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = Infragistics.Shared.SR.GetString("AS_ImportDialogCaption");
		}

		/// <summary>
		/// The console the dialog imports for: the destination resolves through its project.
		/// </summary>
		public AppStyleConsole ConsoleForm { get; set; }

		/// <summary>
		/// The style library (.wsl) the style sets come from.
		/// </summary>
		public string WslName
		{
			get { return this.library.Text; }
			set { this.library.Text = value; }
		}

		/// <summary>
		/// The project's style set folder ("~/" for the project's own folder).
		/// </summary>
		public string Destination
		{
			get { return this.destination; }
			set { this.destination = value ?? string.Empty; }
		}

		/// <summary>
		/// The style set names of the library, each checked to be imported.
		/// </summary>
		public CheckedListBox.ObjectCollection StyleSets
		{
			get { return this.styleSets.Items; }
		}

		private void ListStyleSets()
		{
			this.styleSets.Items.Clear();
			if (!File.Exists(this.library.Text))
				return;
			foreach (WslStyleSet styleSet in new WslObject(this.library.Text).StyleSets)
				this.styleSets.Items.Add(styleSet.Name, true);
		}

		/// <summary>
		/// Copies the checked style sets' folders (beside the library) into the destination.
		/// </summary>
		private void ok_Click(object sender, EventArgs e)
		{
			string source = Path.GetDirectoryName(Path.GetFullPath(this.library.Text));
			string target = this.ConsoleForm != null ? this.ConsoleForm.StylePathResolved : this.destination;
			foreach (string name in this.styleSets.CheckedItems)
				FileUtility.CopyDirectory(Path.Combine(source, name), Path.Combine(target, name));
			this.DialogResult = DialogResult.OK;
		}
	}
}
