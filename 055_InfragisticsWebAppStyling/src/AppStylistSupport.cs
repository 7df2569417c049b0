using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using Infragistics.Shared;

namespace Infragistics.Web.AppStyling
{
	#region AppStylistSupport

	/// <summary>
	/// Holds the open style library with its selected style set and selected role, and the
	/// controls that show them: the style set list, the role explorer and the property editor.
	/// It opens, creates, saves and restores libraries for its owning window and tells it what
	/// changed through its events.
	/// </summary>
	public class AppStylistSupport : Component
	{
		#region Constants

		/// <summary>
		/// The style set whose classes carry no style set name.
		/// </summary>
		public const string DefaultStyleSetName = "Default";

		private const string StorageFolderName = "WebAppStylist";
		private const string HelpFile = "AppStylistForASP.NET.chm";

		#endregion // Constants

		#region Members

		private IWin32Window owningWindow;
		private ApplicationStyleLibrary applicationStyleLibrary;
		private StyleSetSettings selectedStyleSet;
		private ComponentRoleInfoCollection componentRoles;
		private Hashtable appStyleInfoHelpers = new Hashtable();
		private string fileName;
		private bool isDirty;

		private PropertyEditor propertyEditor;
		private RoleExplorer roleExplorer;
		private StyleSetListDropDown styleSetListDropDown;

		#endregion // Members

		#region Constructors

		public AppStylistSupport()
		{
		}

		public AppStylistSupport( IContainer container ) : this()
		{
			if ( container != null )
				container.Add( this );
		}

		#endregion // Constructors

		#region Static

		/// <summary>
		/// The folder the program keeps its files in (options, the libraries' backups), ending
		/// with a separator; it is made when missing.
		/// </summary>
		public static string GetStoragePath()
		{
			string path = Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ), StorageFolderName );
			FileUtility.CreateDirectory( path );
			return path + Path.DirectorySeparatorChar;
		}

		#endregion // Static

		#region Properties

		/// <summary>
		/// The window the dialogs are shown over.
		/// </summary>
		public IWin32Window OwningWindow
		{
			get { return this.owningWindow; }
			set { this.owningWindow = value; }
		}

		/// <summary>
		/// The help file beside the program.
		/// </summary>
		public string HelpFileName
		{
			get { return Path.Combine( Application.StartupPath, HelpFile ); }
		}

		public ApplicationStyleLibrary ApplicationStyleLibrary
		{
			get { return this.applicationStyleLibrary; }
		}

		/// <summary>
		/// The file the open library was opened from or saved to; null while it has none.
		/// </summary>
		public string FileName
		{
			get { return this.fileName; }
		}

		/// <summary>
		/// True when the open library has changes not saved.
		/// </summary>
		public bool IsDirty
		{
			get { return this.isDirty; }
		}

		public ComponentRoleInfoCollection ComponentRoles
		{
			get { return this.componentRoles; }
		}

		/// <summary>
		/// The style set being edited; setting it shows its roles.
		/// </summary>
		public StyleSetSettings SelectedStyleSet
		{
			get { return this.selectedStyleSet; }
			set
			{
				if ( this.selectedStyleSet != value )
					this.ApplySelectedStyleSet( value );
			}
		}

		public string SelectedStyleSetName
		{
			get { return this.selectedStyleSet == null ? null : this.selectedStyleSet.Name; }
		}

		public bool HasSelectedStyleSet
		{
			get { return this.selectedStyleSet != null; }
		}

		/// <summary>
		/// The name of the role or component selected in the role explorer.
		/// </summary>
		public string SelectedObjectName
		{
			get { return this.roleExplorer == null ? null : this.roleExplorer.GetSelectedObjectName(); }
		}

		public PropertyEditor PropertyEditor
		{
			get
			{
				if ( this.propertyEditor == null )
				{
					this.propertyEditor = new PropertyEditor();
					this.propertyEditor.AppStylistSupport = this;
					this.propertyEditor.RolePropertyChanged += new RolePropertyChangedEventHandler( this.propertyEditor_RolePropertyChanged );
					this.propertyEditor.ComponentRolePropertyChanged += new RolePropertyChangedEventHandler( this.propertyEditor_ComponentRolePropertyChanged );
				}

				return this.propertyEditor;
			}
		}

		public RoleExplorer RoleExplorer
		{
			get
			{
				if ( this.roleExplorer == null )
				{
					this.roleExplorer = new RoleExplorer();
					this.roleExplorer.AppStylistSupport = this;
					this.roleExplorer.RoleSelected += new EventHandler( this.roleExplorer_RoleSelected );
					this.roleExplorer.UpdateReferences();
					this.roleExplorer.EnableControls();
				}

				return this.roleExplorer;
			}
		}

		public StyleSetListDropDown StyleSetListDropDown
		{
			get
			{
				if ( this.styleSetListDropDown == null )
				{
					this.styleSetListDropDown = new StyleSetListDropDown();
					this.styleSetListDropDown.AppStylistSupport = this;
					this.styleSetListDropDown.RefreshList();
				}

				return this.styleSetListDropDown;
			}
		}

		#endregion // Properties

		#region Methods

		#region SetComponentRoles

		/// <summary>
		/// The components (with their roles) the style sets style.
		/// </summary>
		public void SetComponentRoles( ComponentRoleInfoCollection componentRoles )
		{
			this.componentRoles = componentRoles;
			this.appStyleInfoHelpers = new Hashtable();

			if ( componentRoles != null )
			{
				foreach ( ComponentRoleInfo cri in componentRoles )
				{
					AppStyleInfoHelper helper = cri.StyleInfoHelper;
					if ( helper != null && helper.StyleInfoName != null )
						this.appStyleInfoHelpers[ helper.StyleInfoName.ToLower() ] = helper;
				}
			}

			if ( this.applicationStyleLibrary != null )
				this.applicationStyleLibrary.ComponentRoles = componentRoles;

			if ( this.roleExplorer != null )
				this.roleExplorer.UpdateReferences();
		}

		#endregion // SetComponentRoles

		#region NewStyleLibrary

		/// <summary>
		/// Starts a new library holding the default style set: the one of the default library
		/// when there is one, else a blank one. Returns false when the open library's changes
		/// were neither saved nor dropped.
		/// </summary>
		public bool NewStyleLibrary( string defaultLibrary )
		{
			if ( this.PromptToSave() == PromptToSaveResult.Cancelled )
				return false;

			this.CloseLibrary();

			ApplicationStyleLibrary library = new ApplicationStyleLibrary( this.owningWindow, null, this.appStyleInfoHelpers );
			library.ComponentRoles = this.ComponentRolesResolved;

			string originalPath = string.Empty;
			if ( defaultLibrary != null && File.Exists( defaultLibrary ) )
			{
				string defaultSet = FileUtility.GetDirectoryFromFilePath( defaultLibrary ) + "\\" + DefaultStyleSetName;
				if ( Directory.Exists( defaultSet ) )
				{
					FileUtility.CopyDirectory( defaultSet, library.BackupLocation + "\\" + DefaultStyleSetName );
					originalPath = defaultSet;
				}
			}

			library.CurrentStyleSet = library.AddStyleSet( DefaultStyleSetName, originalPath );

			this.SetLibrary( library, null );
			return true;
		}

		#endregion // NewStyleLibrary

		#region OpenStyleLibrary

		/// <summary>
		/// Opens a library index (.wsl): the file given, or the one picked in the file dialog
		/// when showFileOpenDialog is set or the file is missing. Returns false when nothing was
		/// opened.
		/// </summary>
		public bool OpenStyleLibrary( string fileName, bool showFileOpenDialog )
		{
			if ( showFileOpenDialog || fileName == null || !File.Exists( fileName ) )
			{
				using ( OpenFileDialog dialog = new OpenFileDialog() )
				{
					dialog.Filter = SR.GetString( "OpenFile_Dialog_Filter" );
					dialog.Title = SR.GetString( "OpenFile_Dialog_Title" );
					if ( fileName != null && fileName.Length > 0 )
					{
						dialog.InitialDirectory = Path.GetDirectoryName( Path.GetFullPath( fileName ) );
						dialog.FileName = Path.GetFileName( fileName );
					}

					if ( dialog.ShowDialog( this.owningWindow ) != DialogResult.OK )
						return false;

					fileName = dialog.FileName;
				}
			}

			if ( this.PromptToSave() == PromptToSaveResult.Cancelled )
				return false;

			this.CloseLibrary();

			ApplicationStyleLibrary library = new ApplicationStyleLibrary( this.owningWindow, fileName, this.appStyleInfoHelpers );
			library.ComponentRoles = this.ComponentRolesResolved;
			library.LoadStyleSets();

			this.SetLibrary( library, fileName );
			this.OnStyleLibraryOpened( new StyleLibraryOpenedEventArgs( fileName ) );
			return true;
		}

		#endregion // OpenStyleLibrary

		#region SaveStyleLibrary

		/// <summary>
		/// Saves the library to its file; a library without one is saved as.
		/// </summary>
		public bool SaveStyleLibrary()
		{
			if ( this.applicationStyleLibrary == null )
				return false;

			if ( this.fileName == null || this.fileName.Length == 0 )
				return this.SaveStyleLibraryAs();

			return this.SaveStyleLibrary( this.fileName );
		}

		/// <summary>
		/// Saves the library to a file picked in the save dialog.
		/// </summary>
		public bool SaveStyleLibraryAs()
		{
			if ( this.applicationStyleLibrary == null )
				return false;

			using ( SaveFileDialog dialog = new SaveFileDialog() )
			{
				dialog.Filter = SR.GetString( "OpenFile_Dialog_Filter" );
				dialog.Title = SR.GetString( "SaveFile_Dialog_Title" );
				dialog.FileName = this.applicationStyleLibrary.Name + ".wsl";
				if ( this.fileName != null && this.fileName.Length > 0 )
					dialog.InitialDirectory = Path.GetDirectoryName( this.fileName );

				if ( dialog.ShowDialog( this.owningWindow ) != DialogResult.OK )
					return false;

				return this.SaveStyleLibrary( dialog.FileName );
			}
		}

		private bool SaveStyleLibrary( string file )
		{
			string saved = this.applicationStyleLibrary.Save( file );

			this.SetFileName( saved );
			this.SetDirty( false );
			this.OnStyleLibrarySaved( new StyleLibrarySavedEventArgs( saved ) );
			return true;
		}

		#endregion // SaveStyleLibrary

		#region PromptToSave

		/// <summary>
		/// Asks whether to save the open library's changes: Yes saves them, No puts the library
		/// back as it was last saved, Cancel keeps everything as it is.
		/// </summary>
		public PromptToSaveResult PromptToSave()
		{
			if ( this.applicationStyleLibrary == null || !this.isDirty )
				return PromptToSaveResult.NoPromptNeeded;

			DialogResult result = CustomMessageBox.Show(
				LocalizedStrings.PromptToSaveDialogTitle,
				LocalizedStrings.PromptToSaveDialogQuestion,
				LocalizedStrings.PromptToSaveDialogText,
				CustomMessageBoxButtons.YesNoCancel );

			switch ( result )
			{
				case DialogResult.Yes:
					return this.SaveStyleLibrary() ? PromptToSaveResult.Saved : PromptToSaveResult.Cancelled;

				case DialogResult.No:
					this.applicationStyleLibrary.Restore();
					this.SetDirty( false );
					return PromptToSaveResult.NotSaved;

				default:
					return PromptToSaveResult.Cancelled;
			}
		}

		#endregion // PromptToSave

		#region ImportStyleSet

		/// <summary>
		/// Adds a style set of another library (picked with the file dialog, starting in the
		/// default library's folder) to the open one. The set keeps its name unless the library
		/// has one by that name; its classes are renamed to the name it gets.
		/// </summary>
		public void ImportStyleSet( string defaultLibrary )
		{
			if ( this.applicationStyleLibrary == null )
				return;

			string sourceFile;
			using ( OpenFileDialog dialog = new OpenFileDialog() )
			{
				dialog.Filter = SR.GetString( "OpenFile_Dialog_Filter" );
				dialog.Title = SR.GetString( "ImportStyleSet_Dialog_Title" );
				if ( defaultLibrary != null && defaultLibrary.Length > 0 )
					dialog.InitialDirectory = Path.GetDirectoryName( Path.GetFullPath( defaultLibrary ) );

				if ( dialog.ShowDialog( this.owningWindow ) != DialogResult.OK )
					return;

				sourceFile = dialog.FileName;
			}

			WslObject source = new WslObject( sourceFile );
			if ( source.StyleSets.Count == 0 )
				return;

			WslStyleSet wslStyleSet = (WslStyleSet)source.StyleSets[ 0 ];
			if ( source.StyleSets.Count > 1 )
			{
				wslStyleSet = StyleSetManagerDialog.PickStyleSet( this.owningWindow, source );
				if ( wslStyleSet == null )
					return;
			}

			this.ImportStyleSet( FileUtility.GetDirectoryFromFilePath( sourceFile ), wslStyleSet );
		}

		/// <summary>
		/// Copies the style set folder of a library in sourceDirectory into the open library and
		/// adds the set, under a name the library does not hold yet.
		/// </summary>
		internal StyleSetSettings ImportStyleSet( string sourceDirectory, WslStyleSet wslStyleSet )
		{
			string oldName = wslStyleSet.Name;
			string newName = this.GetUniqueStyleSetName( oldName );
			string sourceFolder = sourceDirectory + "\\" + oldName;

			WslStyleSet imported = new WslStyleSet( newName );
			imported.DisplayName = wslStyleSet.DisplayName;
			imported.Description = wslStyleSet.Description;
			imported.Version = wslStyleSet.Version;
			imported.Author = wslStyleSet.Author;
			imported.Copyright = wslStyleSet.Copyright;
			imported.Company = wslStyleSet.Company;

			if ( Directory.Exists( sourceFolder ) )
				FileUtility.CopyDirectory( sourceFolder, this.applicationStyleLibrary.ActualLocationResolved + "\\" + newName );

			StyleSetSettings styleSet = this.applicationStyleLibrary.AddStyleSet( imported, sourceFolder, oldName );

			this.SetDirty( true );
			this.StyleSetListDropDown.RefreshList();
			this.SelectedStyleSet = styleSet;
			return styleSet;
		}

		#endregion // ImportStyleSet

		#region ShowStyleSetManagerDialog

		/// <summary>
		/// Shows the dialog that adds, renames and deletes the open library's style sets; with
		/// createNew it starts with a new set's name to add.
		/// </summary>
		public void ShowStyleSetManagerDialog( bool createNew )
		{
			if ( this.applicationStyleLibrary == null )
				return;

			using ( StyleSetManagerDialog dialog = new StyleSetManagerDialog( this, createNew ) )
				dialog.ShowDialog( this.owningWindow );
		}

		#endregion // ShowStyleSetManagerDialog

		#region Style set changes

		/// <summary>
		/// Adds a new style set, blank, to the open library and selects it.
		/// </summary>
		internal StyleSetSettings AddStyleSet( string name )
		{
			StyleSetSettings styleSet = this.applicationStyleLibrary.AddStyleSet( name, string.Empty );

			this.SetDirty( true );
			this.StyleSetListDropDown.RefreshList();
			this.SelectedStyleSet = styleSet;
			return styleSet;
		}

		/// <summary>
		/// Renames a style set of the open library (its folder and its classes).
		/// </summary>
		internal void RenameStyleSet( StyleSetSettings styleSet, string newName )
		{
			styleSet.RenameStyleSet( newName );

			this.SetDirty( true );
			this.StyleSetListDropDown.RefreshList();
			if ( styleSet == this.selectedStyleSet )
				this.OnSelectedStyleSetChanged();
		}

		/// <summary>
		/// Deletes a style set of the open library.
		/// </summary>
		internal void DeleteStyleSet( StyleSetSettings styleSet )
		{
			this.applicationStyleLibrary.DeleteStyleSet( styleSet );

			this.SetDirty( true );
			this.StyleSetListDropDown.RefreshList();
			if ( styleSet == this.selectedStyleSet )
				this.SelectedStyleSet = this.applicationStyleLibrary.StyleSets.Count > 0 ? this.applicationStyleLibrary.StyleSets[ 0 ] : null;
		}

		/// <summary>
		/// name, or name with the lowest number after it that no style set of the open library
		/// has.
		/// </summary>
		internal string GetUniqueStyleSetName( string name )
		{
			name = name.Replace( " ", "_" );
			string unique = name;
			for ( int i = 1; this.applicationStyleLibrary.StyleSets.Exists( unique ); i++ )
				unique = name + i;
			return unique;
		}

		#endregion // Style set changes

		#region SelecUIRole

		/// <summary>
		/// Selects a role in the role explorer: roleName of the component named componentName
		/// (its style info name, category or control type, with or without its "Ultra" prefix),
		/// or, without a component, the component named roleName. Returns false when there is
		/// no such role.
		/// </summary>
		public bool SelecUIRole( string componentName, string roleName )
		{
			RoleTree tree = this.RoleExplorer.RoleTree;

			object target = componentName == null
				? (object)tree.FindComponent( roleName )
				: tree.FindRole( componentName, roleName );

			if ( target == null )
				return false;

			this.RoleExplorer.SetSelectedObject( target );
			return true;
		}

		#endregion // SelecUIRole

		#region Private

		private ComponentRoleInfoCollection ComponentRolesResolved
		{
			get
			{
				if ( this.componentRoles == null )
					this.componentRoles = new ComponentRoleInfoCollection();
				return this.componentRoles;
			}
		}

		/// <summary>
		/// Drops the open library: its backup folder goes.
		/// </summary>
		private void CloseLibrary()
		{
			if ( this.applicationStyleLibrary != null )
				FileUtility.DeleteDirectory( this.applicationStyleLibrary.BackupLocation );

			this.applicationStyleLibrary = null;
			this.selectedStyleSet = null;
		}

		private void SetLibrary( ApplicationStyleLibrary library, string file )
		{
			this.applicationStyleLibrary = library;
			this.SetFileName( file );
			this.SetDirty( false );

			StyleSetSettings styleSet = library.CurrentStyleSet;
			if ( styleSet == null && library.StyleSets.Count > 0 )
				styleSet = library.StyleSets[ 0 ];

			this.ApplySelectedStyleSet( styleSet );
		}

		/// <summary>
		/// Makes styleSet the one edited and shows its roles.
		/// </summary>
		private void ApplySelectedStyleSet( StyleSetSettings styleSet )
		{
			this.selectedStyleSet = styleSet;

			if ( this.applicationStyleLibrary != null )
				this.applicationStyleLibrary.CurrentStyleSet = styleSet;

			this.UpdateComponentsEnabled();

			if ( this.styleSetListDropDown != null )
				this.styleSetListDropDown.RefreshList();

			if ( this.roleExplorer != null )
			{
				this.roleExplorer.UpdateReferences();
				this.roleExplorer.EnableControls();
			}

			this.ShowSelectedObject();
			this.OnSelectedStyleSetChanged();
		}

		private void SetFileName( string file )
		{
			if ( this.fileName == file )
				return;

			this.fileName = file;
			this.OnFileNameChanged();
		}

		private void SetDirty( bool dirty )
		{
			if ( this.isDirty == dirty )
				return;

			this.isDirty = dirty;
			this.OnDirtyChanged();
		}

		/// <summary>
		/// A component is enabled when the selected style set has its css file.
		/// </summary>
		private void UpdateComponentsEnabled()
		{
			if ( this.componentRoles == null )
				return;

			foreach ( ComponentRoleInfo cri in this.componentRoles )
			{
				cri.Enabled = this.selectedStyleSet != null
					&& cri.StyleInfoHelper != null
					&& this.selectedStyleSet.RoleStyles[ cri.StyleInfoHelper.StyleInfoName ] != null;
			}
		}

		/// <summary>
		/// Shows the object selected in the role explorer in the property editor.
		/// </summary>
		private void ShowSelectedObject()
		{
			if ( this.propertyEditor == null || this.roleExplorer == null )
				return;

			object selected = this.roleExplorer.SelectedObject;
			string tabKey = "Empty";
			if ( selected is RoleNode && ( (RoleNode)selected ).Parent != null )
				tabKey = "UIRoles";
			else if ( selected is ComponentRoleInfo )
				tabKey = "ComponentRoles";

			this.propertyEditor.SetSelectedObject( this.selectedStyleSet, selected, tabKey, true );
		}

		#endregion // Private

		#endregion // Methods

		#region Event handlers

		private void roleExplorer_RoleSelected( object sender, EventArgs e )
		{
			this.ShowSelectedObject();
			this.OnSelectedRoleChanged();
		}

		private void propertyEditor_RolePropertyChanged( object sender, RolePropertyChangedEventArgs e )
		{
			this.SetDirty( true );

			if ( this.roleExplorer != null )
				this.roleExplorer.UpdateUsedStateOfSelectedRoleNode();

			this.OnStyleChanged( new StyleChangedEventArgs( e.PropertyName ) );
		}

		private void propertyEditor_ComponentRolePropertyChanged( object sender, RolePropertyChangedEventArgs e )
		{
			this.SetDirty( true );
			this.UpdateComponentsEnabled();

			if ( this.roleExplorer != null )
			{
				this.roleExplorer.RefreshFilterList();
				this.roleExplorer.UpdateUsedStateOfAllRoles();
			}

			this.OnComponentChanged( new StyleChangedEventArgs( e.PropertyName ) );
		}

		#endregion // Event handlers

		#region Events

		public event StyleChangedEventHandler StyleChanged;
		public event StyleChangedEventHandler ComponentChanged;
		public event EventHandler FileNameChanged;
		public event EventHandler SelectedStyleSetChanged;
		public event EventHandler SelectedRoleChanged;
		public event EventHandler DirtyChanged;
		public event StyleLibraryOpenedEventHandler StyleLibraryOpened;
		public event StyleLibrarySavedEventHandler StyleLibrarySaved;

		protected virtual void OnStyleChanged( StyleChangedEventArgs e )
		{
			if ( this.StyleChanged != null )
				this.StyleChanged( this, e );
		}

		protected virtual void OnComponentChanged( StyleChangedEventArgs e )
		{
			if ( this.ComponentChanged != null )
				this.ComponentChanged( this, e );
		}

		protected virtual void OnFileNameChanged()
		{
			if ( this.FileNameChanged != null )
				this.FileNameChanged( this, EventArgs.Empty );
		}

		protected virtual void OnSelectedStyleSetChanged()
		{
			if ( this.SelectedStyleSetChanged != null )
				this.SelectedStyleSetChanged( this, EventArgs.Empty );
		}

		protected virtual void OnSelectedRoleChanged()
		{
			if ( this.SelectedRoleChanged != null )
				this.SelectedRoleChanged( this, EventArgs.Empty );
		}

		protected virtual void OnDirtyChanged()
		{
			if ( this.DirtyChanged != null )
				this.DirtyChanged( this, EventArgs.Empty );
		}

		protected virtual void OnStyleLibraryOpened( StyleLibraryOpenedEventArgs e )
		{
			if ( this.StyleLibraryOpened != null )
				this.StyleLibraryOpened( this, e );
		}

		protected virtual void OnStyleLibrarySaved( StyleLibrarySavedEventArgs e )
		{
			if ( this.StyleLibrarySaved != null )
				this.StyleLibrarySaved( this, e );
		}

		#endregion // Events

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( this.propertyEditor != null )
					this.propertyEditor.Dispose();
				if ( this.roleExplorer != null )
					this.roleExplorer.Dispose();
				if ( this.styleSetListDropDown != null )
					this.styleSetListDropDown.Dispose();
			}
			base.Dispose( disposing );
		}
	}

	#endregion // AppStylistSupport
}
