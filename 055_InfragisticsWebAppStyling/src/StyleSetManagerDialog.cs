using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Shared;

namespace Infragistics.Web.AppStyling
{
	#region StyleSetManagerDialog

	/// <summary>
	/// Adds, renames and deletes the style sets of the library an AppStylistSupport holds; it
	/// also picks one style set of a library index.
	/// </summary>
	internal class StyleSetManagerDialog : Form
	{
		private AppStylistSupport support;
		private ListBox lstStyleSets;
		private TextBox txtName;
		private Button btnAdd;
		private Button btnRename;
		private Button btnDelete;
		private Button btnClose;

		internal StyleSetManagerDialog( AppStylistSupport support, bool createNew )
		{
			this.support = support;

			this.Text = SR.GetString( "StyleSetManager_Dialog_Title" );
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			this.ShowInTaskbar = false;
			this.ClientSize = new Size( 380, 250 );

			this.lstStyleSets = new ListBox();
			this.lstStyleSets.SetBounds( 12, 12, 240, 190 );
			this.lstStyleSets.SelectedIndexChanged += new EventHandler( this.lstStyleSets_SelectedIndexChanged );

			this.txtName = new TextBox();
			this.txtName.SetBounds( 12, 214, 240, 22 );

			this.btnAdd = this.AddButton( "StyleSetManager_Add", 12, new EventHandler( this.btnAdd_Click ) );
			this.btnRename = this.AddButton( "StyleSetManager_Rename", 44, new EventHandler( this.btnRename_Click ) );
			this.btnDelete = this.AddButton( "StyleSetManager_Delete", 76, new EventHandler( this.btnDelete_Click ) );
			this.btnClose = this.AddButton( "StyleSetManager_Close", 212, null );
			this.btnClose.DialogResult = DialogResult.OK;

			this.Controls.Add( this.lstStyleSets );
			this.Controls.Add( this.txtName );
			this.AcceptButton = this.btnAdd;
			this.CancelButton = this.btnClose;

			this.RefreshList();

			if ( createNew )
				this.txtName.Text = support.GetUniqueStyleSetName( SR.GetString( "StyleSetManager_NewStyleSetName" ) );
		}

		private Button AddButton( string textKey, int top, EventHandler click )
		{
			Button button = new Button();
			button.Text = SR.GetString( textKey );
			button.SetBounds( 264, top, 104, 26 );
			if ( click != null )
				button.Click += click;
			this.Controls.Add( button );
			return button;
		}

		/// <summary>
		/// Lists the library's style sets and selects the selected one.
		/// </summary>
		private void RefreshList()
		{
			this.lstStyleSets.Items.Clear();
			foreach ( StyleSetSettings styleSet in this.support.ApplicationStyleLibrary.StyleSets )
			{
				int index = this.lstStyleSets.Items.Add( styleSet.Name );
				if ( styleSet == this.support.SelectedStyleSet )
					this.lstStyleSets.SelectedIndex = index;
			}
		}

		private StyleSetSettings SelectedStyleSet
		{
			get
			{
				string name = this.lstStyleSets.SelectedItem as string;
				return name == null ? null : this.support.ApplicationStyleLibrary.StyleSets[ name ];
			}
		}

		/// <summary>
		/// The name typed, with spaces as underscores; null (after saying why) when it is empty
		/// or a style set has it already.
		/// </summary>
		private string GetNewName()
		{
			string name = this.txtName.Text.Trim().Replace( " ", "_" );
			if ( name.Length == 0 )
				return null;

			if ( this.support.ApplicationStyleLibrary.StyleSets.Exists( name ) )
			{
				CustomMessageBox.Show( this.Text, SR.GetString( "StyleSetManager_NameExists", name ), null, CustomMessageBoxButtons.Ok );
				return null;
			}

			return name;
		}

		private void lstStyleSets_SelectedIndexChanged( object sender, EventArgs e )
		{
			StyleSetSettings styleSet = this.SelectedStyleSet;
			if ( styleSet != null )
				this.txtName.Text = styleSet.Name;
		}

		private void btnAdd_Click( object sender, EventArgs e )
		{
			string name = this.GetNewName();
			if ( name == null )
				return;

			this.support.AddStyleSet( name );
			this.RefreshList();
		}

		private void btnRename_Click( object sender, EventArgs e )
		{
			StyleSetSettings styleSet = this.SelectedStyleSet;
			string name = styleSet == null ? null : this.GetNewName();
			if ( name == null )
				return;

			this.support.RenameStyleSet( styleSet, name );
			this.RefreshList();
		}

		private void btnDelete_Click( object sender, EventArgs e )
		{
			StyleSetSettings styleSet = this.SelectedStyleSet;
			if ( styleSet == null )
				return;

			DialogResult result = CustomMessageBox.Show( this.Text,
				SR.GetString( "StyleSetManager_Delete_Question", styleSet.Name ), null, CustomMessageBoxButtons.YesNo );
			if ( result != DialogResult.Yes )
				return;

			this.support.DeleteStyleSet( styleSet );
			this.RefreshList();
		}

		#region PickStyleSet

		/// <summary>
		/// Lets the user pick one style set of a library index; null when cancelled.
		/// </summary>
		internal static WslStyleSet PickStyleSet( IWin32Window owner, WslObject library )
		{
			using ( Form form = new Form() )
			{
				form.Text = SR.GetString( "ImportStyleSet_Dialog_Title" );
				form.FormBorderStyle = FormBorderStyle.FixedDialog;
				form.StartPosition = FormStartPosition.CenterParent;
				form.ShowInTaskbar = false;
				form.ClientSize = new Size( 300, 230 );

				ListBox list = new ListBox();
				list.SetBounds( 12, 12, 276, 170 );
				foreach ( WslStyleSet styleSet in library.StyleSets )
					list.Items.Add( styleSet );
				list.SelectedIndex = 0;

				Button ok = new Button();
				ok.Text = SR.GetString( "Button_OK" );
				ok.DialogResult = DialogResult.OK;
				ok.SetBounds( 132, 192, 75, 26 );

				Button cancel = new Button();
				cancel.Text = SR.GetString( "Button_Cancel" );
				cancel.DialogResult = DialogResult.Cancel;
				cancel.SetBounds( 213, 192, 75, 26 );

				form.Controls.AddRange( new Control[] { list, ok, cancel } );
				form.AcceptButton = ok;
				form.CancelButton = cancel;

				if ( form.ShowDialog( owner ) != DialogResult.OK )
					return null;

				return list.SelectedItem as WslStyleSet;
			}
		}

		#endregion // PickStyleSet
	}

	#endregion // StyleSetManagerDialog
}
