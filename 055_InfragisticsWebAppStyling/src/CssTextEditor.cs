using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Web.AppStyling
{
	#region CssTextEditor

	/// <summary>
	/// The text view of the CSS style editor: a role's declarations as CSS text. A change the
	/// user made is handed on (ValueChanged) when the text loses the focus; text set from code
	/// raises nothing.
	/// </summary>
	internal class CssTextEditor : UserControl
	{
		private TextBox textBox;
		private bool modified;
		private string imageDirectory;

		internal CssTextEditor()
		{
			this.textBox = new TextBox();
			this.textBox.Multiline = true;
			this.textBox.AcceptsReturn = true;
			this.textBox.AcceptsTab = true;
			this.textBox.WordWrap = false;
			this.textBox.ScrollBars = ScrollBars.Both;
			this.textBox.Dock = DockStyle.Fill;
			this.textBox.Font = new Font( FontFamily.GenericMonospace, 9f );
			this.textBox.TextChanged += new EventHandler( this.textBox_TextChanged );
			this.textBox.Leave += new EventHandler( this.textBox_Leave );

			this.Controls.Add( this.textBox );
		}

		/// <summary>
		/// The folder the url() images of the role's declarations are in.
		/// </summary>
		internal string ImageDirectory
		{
			get { return this.imageDirectory; }
			set { this.imageDirectory = value; }
		}

		internal TextBox TextBox
		{
			get { return this.textBox; }
		}

		internal event EventHandler ValueChanged;

		/// <summary>
		/// The declarations as they are in the editor.
		/// </summary>
		internal string GetCss()
		{
			return this.textBox.Text;
		}

		/// <summary>
		/// Shows the declarations, one per line.
		/// </summary>
		internal void SetCss( string css )
		{
			css = css == null ? string.Empty : css;
			this.textBox.Text = css.Replace( "\r\n", "\n" ).Replace( "\n", Environment.NewLine );
			this.modified = false;
		}

		private void textBox_TextChanged( object sender, EventArgs e )
		{
			if ( this.textBox.Focused || this.textBox.Modified )
				this.modified = true;
		}

		private void textBox_Leave( object sender, EventArgs e )
		{
			if ( !this.modified )
				return;

			this.modified = false;
			if ( this.ValueChanged != null )
				this.ValueChanged( this, EventArgs.Empty );
		}
	}

	#endregion // CssTextEditor
}
