using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Shared;

namespace Infragistics.Web.AppStyling
{
	#region ComponentRoleEditor

	/// <summary>
	/// The property editor's page for a component: what the style set holds of it (its css file,
	/// class prefix and roles), whether the style set styles it at all, and restoring or clearing
	/// all its roles. A change raises RolePropertyChanged with the component's category.
	/// </summary>
	internal class ComponentRoleEditor : AppStylerDialogDependentControlBase
	{
		#region Members

		private Label lblName;
		private Label lblDetails;
		private CheckBox chkIncluded;
		private Button btnRestore;
		private Button btnClear;

		private StyleSetSettings styleSet;
		private ComponentRoleInfo componentRoleInfo;
		private string location;
		private bool updating;

		#endregion // Members

		#region Constructor

		internal ComponentRoleEditor()
		{
			this.lblName = new Label();
			this.lblName.SetBounds( 8, 8, 300, 20 );
			this.lblName.Font = new Font( this.Font, System.Drawing.FontStyle.Bold );

			this.lblDetails = new Label();
			this.lblDetails.SetBounds( 8, 32, 300, 52 );

			this.chkIncluded = new CheckBox();
			this.chkIncluded.SetBounds( 8, 88, 300, 22 );
			this.chkIncluded.CheckedChanged += new EventHandler( this.chkIncluded_CheckedChanged );

			this.btnRestore = new Button();
			this.btnRestore.SetBounds( 8, 116, 140, 26 );
			this.btnRestore.Click += new EventHandler( this.btnRestore_Click );

			this.btnClear = new Button();
			this.btnClear.SetBounds( 156, 116, 140, 26 );
			this.btnClear.Click += new EventHandler( this.btnClear_Click );

			this.Controls.AddRange( new Control[] { this.lblName, this.lblDetails, this.chkIncluded, this.btnRestore, this.btnClear } );

			this.LocalizeStrings();
			this.UpdateUI();
		}

		#endregion // Constructor

		#region Methods

		internal override void LocalizeStrings()
		{
			base.LocalizeStrings();

			this.chkIncluded.Text = SR.GetString( "ComponentRoleEditor_Included" );
			this.btnRestore.Text = SR.GetString( "ComponentRoleEditor_RestoreButton" );
			this.btnClear.Text = SR.GetString( "ComponentRoleEditor_ClearButton" );
		}

		/// <summary>
		/// Shows a component of a style set; library is the folder the library lives in.
		/// </summary>
		internal void SetSelectedObject( StyleSetSettings styleSet, ComponentRoleInfo componentRoleInfo, string library )
		{
			this.styleSet = styleSet;
			this.componentRoleInfo = componentRoleInfo;
			this.location = library;
			this.UpdateUI();
		}

		/// <summary>
		/// Shows the component named name (its control type or category) of a style set.
		/// </summary>
		internal void SetSelectedObject( StyleSetSettings styleSet, string name, string library )
		{
			ComponentRoleInfo found = null;
			AppStylistSupport support = this.AppStylistSupport;
			if ( support != null && support.ComponentRoles != null && name != null )
			{
				found = support.ComponentRoles[ name ];
				if ( found == null )
				{
					foreach ( ComponentRoleInfo cri in support.ComponentRoles )
					{
						if ( cri.Category == name || ( cri.StyleInfoHelper != null && cri.StyleInfoHelper.StyleInfoName == name ) )
						{
							found = cri;
							break;
						}
					}
				}
			}

			this.SetSelectedObject( styleSet, found, library );
		}

		/// <summary>
		/// The component's css file in the style set; null when the style set does not hold it.
		/// </summary>
		private StyleFile StyleFile
		{
			get
			{
				if ( this.styleSet == null || this.componentRoleInfo == null || this.componentRoleInfo.StyleInfoHelper == null )
					return null;
				return this.styleSet.RoleStyles[ this.componentRoleInfo.StyleInfoHelper.StyleInfoName ];
			}
		}

		private void UpdateUI()
		{
			this.updating = true;
			try
			{
				ComponentRoleInfo cri = this.componentRoleInfo;
				bool shown = cri != null && this.styleSet != null;

				if ( cri == null )
				{
					this.lblName.Text = SR.GetString( "No_Selected_Object" );
					this.lblDetails.Text = string.Empty;
				}
				else
				{
					AppStyleInfoHelper helper = cri.StyleInfoHelper;
					this.lblName.Text = cri.Name.Length > 0 ? cri.Name : cri.Category;
					this.lblDetails.Text = SR.GetString( "ComponentRoleEditor_Details",
						helper.CssFileName, helper.CssPrefix, helper.RoleInfoList == null ? 0 : helper.RoleInfoList.Count, this.location );
				}

				StyleFile styleFile = this.StyleFile;
				this.chkIncluded.Enabled = shown;
				this.chkIncluded.Checked = styleFile != null;
				this.btnRestore.Enabled = styleFile != null;
				this.btnClear.Enabled = styleFile != null;
			}
			finally
			{
				this.updating = false;
			}
		}

		#endregion // Methods

		#region Event handlers

		private void chkIncluded_CheckedChanged( object sender, EventArgs e )
		{
			if ( this.updating || this.styleSet == null || this.componentRoleInfo == null )
				return;

			StyleFile styleFile = this.StyleFile;
			if ( this.chkIncluded.Checked && styleFile == null )
			{
				this.styleSet.CreateAddStyleFile( this.componentRoleInfo.StyleInfoHelper );
			}
			else if ( !this.chkIncluded.Checked && styleFile != null )
			{
				styleFile.Delete();
				this.styleSet.RoleStyles.Remove( styleFile );
			}

			this.componentRoleInfo.Enabled = this.StyleFile != null;
			this.UpdateUI();
			this.OnRolePropertyChanged( this.componentRoleInfo, this.componentRoleInfo.Category );
		}

		private void btnRestore_Click( object sender, EventArgs e )
		{
			this.ChangeAllRoles( "Restore_Component_Dialog_Question", true );
		}

		private void btnClear_Click( object sender, EventArgs e )
		{
			this.ChangeAllRoles( "Clear_Component_Dialog_Question", false );
		}

		/// <summary>
		/// Restores (or clears) every role of the component after the user agreed.
		/// </summary>
		private void ChangeAllRoles( string questionKey, bool restore )
		{
			StyleFile styleFile = this.StyleFile;
			if ( styleFile == null )
				return;

			DialogResult result = CustomMessageBox.Show(
				SR.GetString( "RestoreClear_UIRole_Dialog_Title" ),
				SR.GetString( questionKey, this.lblName.Text ),
				null,
				CustomMessageBoxButtons.YesNo );
			if ( result != DialogResult.Yes )
				return;

			if ( restore )
				styleFile.RestoreAll();
			else
				styleFile.ClearAll();

			this.OnRolePropertyChanged( this.componentRoleInfo, this.componentRoleInfo.Category );
		}

		#endregion // Event handlers

		#region RolePropertyChanged

		internal event RolePropertyChangedEventHandler RolePropertyChanged;

		protected virtual void OnRolePropertyChanged( object target, string propertyName )
		{
			if ( this.RolePropertyChanged != null )
				this.RolePropertyChanged( this, new RolePropertyChangedEventArgs( target, propertyName ) );
		}

		#endregion // RolePropertyChanged
	}

	#endregion // ComponentRoleEditor
}
