/*
 * Keeps the AppStylist's user settings as named options grouped into sections, each one an
 * AppOption that pairs a stored value with a default. AppStylistOptions registers every option and
 * its default in its constructor, then exposes typed properties that read through AppOption's
 * conversion helpers, so a missing or empty stored value falls back to the default. AppOption.Load
 * and AppOption.Save move one value between the object and a registry key, using a subkey named
 * after the section when there is one. The recent-files list is cached as an ArrayList parsed from
 * one semicolon-separated option. VerifyRecentFiles must run to write list edits back into that
 * option, and Save runs it first.
 */
using System;
using System.Text;
using System.IO;
using System.Collections;
using Microsoft.Win32;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;
using Infragistics.Win.UltraMessageBox;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle;

namespace Infragistics.Win
{
	/// <summary>
	/// Options are addressed by section and name; a null section puts the value directly under the
	/// root key passed to the base constructor.
	/// </summary>
	internal class AppStylistOptions : AppOptions
	{
		/// <summary>
		/// Cached list parsed from the stored RecentFiles string; null means RecentFiles rebuilds
		/// it on next access, which Load forces.
		/// </summary>
		private ArrayList	recentFiles			= null;
		
		/// <summary>
		/// Caches for install folders looked up in the registry; string.Empty is cached when the
		/// lookup fails, but a null result is looked up again next time.
		/// </summary>
		private string defaultIslGeneratorTemplateFolder = null;
		private string defaultIslGeneratorPaletteFolder = null;
		private string defaultIslGeneratorLibraryFolder = null;
		/// <summary>
		/// The placeholders are the CLR version, the product major and minor version, and the value
		/// name; e.g. CLR "2", product 10.3 and AppStylingTemplateDir give
		/// ...\\CLR2x\\Version10.3\\AppStylingTemplateDir.
		/// </summary>
		private string islGeneratorRegKeyTemplate = "Infragistics\\NetAdvantage\\Net\\Full\\WinForms\\CLR{0}x\\Version{1}.{2}\\{3}";

		//if you add, modify or delete
		//a property here, please make
		//sure that you also update
		//OptionsDialogCs.Load() and
		//OptionsDialogCs.Save()

        public AppStylistOptions() : base( "Software\\Infragistics\\AppStylist" )
		{
			//RecentFiles Section
			this.Add( "RecentFiles", "MaxRecentFiles", 8 );
			// Stored as one semicolon-separated string; RecentFiles parses it and
			// VerifyRecentFiles rebuilds it.
			this.Add( "RecentFiles", "RecentFiles", string.Empty );

			// A null section means these values sit directly under the root key rather than in a
			// subkey.
			this.Add( null, "ShowSplashScreen", true );
			this.Add( null, "RoleSelectionToolTipsEnabled", true );

			this.Add( "NewStyleSets", "PromptToTurnOffThemes", true );
			this.Add( "NewStyleSets", "TurnOffThemes", true );

			this.Add( null, "PreviewChunkVisibleInRoleEditor", DefaultableBoolean.Default );
			this.Add( null, "Office2007ColorScheme", Office2007ColorScheme.Black );
			// These defaults come from the registry, so constructing the options reads
			// HKEY_CLASSES_ROOT for each folder.
			this.Add( "InstallFolders", "TemplateFolder", DefaultIslGeneratorTemplateFolder );
			this.Add( "InstallFolders", "PaletteFolder", DefaultIslGeneratorPaletteFolder );
			this.Add( "InstallFolders", "LibraryFolder", DefaultIslGeneratorLibraryFolder );

			//DefaultGrid Section
			this.Add( "GridCanvas", "View", "Flat" );
			this.Add( "GridCanvas", "ShowEmptyRows", false );
			this.Add( "GridCanvas", "ShowErrors", false );
			this.Add( "GridCanvas", "ShowGroupByBox", true );
			this.Add( "GridCanvas", "ShowFixedHeaders", false );
			this.Add( "GridCanvas", "ShowRowPrompts", false );
			this.Add( "GridCanvas", "ShowColScrollRegion", false );
			this.Add( "GridCanvas", "ShowRowScrollRegion", false );
			this.Add( "GridCanvas", "AllowFiltering", true );			
			this.Add( "GridCanvas", "FilterType", FilterUIType.HeaderIcons );
			this.Add( "GridCanvas", "AllowSummaries", false );
			this.Add( "GridCanvas", "SummaryType", SummaryDisplayAreas.Top );
			this.Add( "GridCanvas", "ShowSummaryIcon", false );		
			this.Add( "GridCanvas", "AllowAddRow", true );			
			this.Add( "GridCanvas", "AddRowType", AllowAddNew.Yes );
			this.Add( "GridCanvas", "ShowAddNewBox", true );
			this.Add( "GridCanvas", "StretchColumnsToFill", true );
			this.Add( "GridCanvas", "HeaderCheckBoxVisibility", HeaderCheckBoxVisibility.Default );
			this.Add( "GridCanvas", "UseFilterProvider", true );
			this.Add( "GridCanvas", "ShowGroupHeader", false);


			//NavigationCanvas Section
			this.Add( "NavigationCanvas", "ExplorerBarStyle", UltraExplorerBarStyle.Default );
			this.Add( "NavigationCanvas", "ListViewStyle", UltraListViewStyle.Details );
			this.Add( "NavigationCanvas", "TreeViewStyle", ViewStyle.Default );

			//RibbonCanvas Section
			this.Add( "RibbonCanvas", "FileMenuStyle", FileMenuStyle.ApplicationMenu );

			//TabCanvas Secion
			this.Add( "TabCanvas", "TabStyle", UltraTabControlStyle.Default );
			this.Add( "TabCanvas", "TabCloseButtonLocation", TabCloseButtonLocation.None );
			this.Add( "TabCanvas", "TabCloseButtonVisibility", TabCloseButtonVisibility.Default );

			//SplitterCanvas Section
			this.Add( "SplitterCanvas", "ShowCollapseButtons", false );
			this.Add( "SplitterCanvas", "Extent", 6 );

			//Messages Section
			this.Add( "MessagesCanvas", "Messages_MessageBoxStyle", MessageBoxStyle.Default );
			this.Add( "MessagesCanvas", "Messages_ShowHeader", true );
			this.Add( "MessagesCanvas", "Messages_ShowIcon", true );
			this.Add( "MessagesCanvas", "Messages_ShowFooter", true );
		}

		/// <summary>
		/// Puts the file first, then scans from the end down to index 1 and removes any other entry
		/// equal to it ignoring case, so a reopened file moves to the top instead of appearing
		/// twice. VerifyRecentFiles then drops missing files, trims to MaxRecentFiles and writes
		/// the list back into its option.
		/// </summary>
		internal void AddRecentFile( string fileName )
		{
			RecentFiles.Insert( 0, fileName );
			
			for( int i = RecentFiles.Count - 1; i >= 1; i-- )
				if( string.Compare( fileName, (string)RecentFiles[ i ], true ) == 0 )
					RecentFiles.RemoveAt( i );

			VerifyRecentFiles();
		}

		
		/// <summary>
		/// Fills the {0} slot of the registry key template.
		/// </summary>
		private string CLR
		{
			get
			{
				return "2";
                }
		}
		
		/// <summary>
		/// Cached after the first non-null lookup; the result is only the default for
		/// TemplateFolder, and a stored user value takes precedence over it.
		/// </summary>
		private string DefaultIslGeneratorTemplateFolder
		{
			get
			{
				if (this.defaultIslGeneratorTemplateFolder == null)
					this.defaultIslGeneratorTemplateFolder = this.GetIslGeneratorFolder("AppStylingTemplateDir");

				return this.defaultIslGeneratorTemplateFolder;
			}
		}

		private string DefaultIslGeneratorPaletteFolder
		{
			get
			{
				if (this.defaultIslGeneratorPaletteFolder == null &&
					this.defaultIslGeneratorPaletteFolder == null)
					this.defaultIslGeneratorPaletteFolder = this.GetIslGeneratorFolder("AppStylingPaletteDir");

				return this.defaultIslGeneratorPaletteFolder;
			}
		}

		private string DefaultIslGeneratorLibraryFolder
		{
			get
			{
				if (this.defaultIslGeneratorLibraryFolder == null)
					this.defaultIslGeneratorLibraryFolder = this.GetIslGeneratorFolder("AppStylingLibraryDir");

				return this.defaultIslGeneratorLibraryFolder;
			}
		}

		/// <summary>
		/// Builds the key from the running product's major and minor version and reads that key's
		/// unnamed default value under HKEY_CLASSES_ROOT. Returns string.Empty when the key is
		/// absent or a registry error occurs, and null when the key exists but its default value is
		/// missing or not a string.
		/// </summary>
		private string GetIslGeneratorFolder( string key )
		{					
			Version v = new Version( Application.ProductVersion );

			string regKey = string.Format( this.islGeneratorRegKeyTemplate, this.CLR, v.Major, v.Minor, key );
			
			try
			{				
				RegistryKey folderKey = Registry.ClassesRoot.OpenSubKey( regKey );

				if ( folderKey != null )
				{
					string folderPath = folderKey.GetValue( null ) as string;

					return folderPath;
				}
			}
			catch ( System.Exception )
			{
			}

			return string.Empty;
		}


		#region MaxRecentFiles

		/// <summary>
		/// Cast directly from ValueResolved, so the stored value must already be an int, as the
		/// integer default and a DWORD registry value are.
		/// </summary>
		public int MaxRecentFiles
		{
			get
			{
				return (int)this[ "RecentFiles", "MaxRecentFiles" ].ValueResolved;
			}
			set
			{
				this[ "RecentFiles", "MaxRecentFiles" ].Value = value;
			}
		}

		#endregion
	
		#region Grid

		/// <summary>
		/// Unlike the other string options, this returns ValueResolved.ToString(), so an empty
		/// stored value yields the default "Flat".
		/// </summary>
		public string Grid_View
		{
			get
			{
				return (string)this[ "GridCanvas", "View" ].ValueResolved.ToString();
			}
			set
			{
				this[ "GridCanvas", "View" ].Value = value;
			}
		}

		/// <summary>
		/// Like the other Boolean options, this reads through GetValueAsBool, so a value loaded
		/// from the registry as text such as "True" is parsed back into a bool.
		/// </summary>
		public bool Grid_ShowEmptyRows
		{
			get
			{
				AppOption o = this[ "GridCanvas", "ShowEmptyRows" ];
				return o.GetValueAsBool();
			}
			set
			{
				this[ "GridCanvas", "ShowEmptyRows" ].Value = value;
			}
		}

		public bool Grid_ShowErrors
		{
			get
			{
				AppOption o = this[ "GridCanvas", "ShowErrors" ];
				return o.GetValueAsBool();
			}
			set
			{
				this[ "GridCanvas", "ShowErrors" ].Value = value;
			}
		}

		public bool Grid_ShowGroupByBox
		{
			get
			{
				AppOption o = this[ "GridCanvas", "ShowGroupByBox" ];
				return o.GetValueAsBool();
			}
			set
			{
				this[ "GridCanvas", "ShowGroupByBox" ].Value = value;
			}
		}

		public bool Grid_ShowFixedHeaders
		{
			get
			{
				AppOption o = this[ "GridCanvas", "ShowFixedHeaders" ];
				return o.GetValueAsBool();
			}
			set
			{
				this[ "GridCanvas", "ShowFixedHeaders" ].Value = value;
			}
		}

		public bool Grid_ShowRowPrompts
		{
			get
			{
				AppOption o = this[ "GridCanvas", "ShowRowPrompts" ];
				return o.GetValueAsBool();
			}
			set
			{
				this[ "GridCanvas", "ShowRowPrompts" ].Value = value;
			}
		}
		
		public bool Grid_ShowColScrollRegion
		{
			get
			{
				AppOption o = this[ "GridCanvas", "ShowColScrollRegion" ];
				return o.GetValueAsBool();
			}
			set
			{
				this[ "GridCanvas", "ShowColScrollRegion" ].Value = value;
			}
		}

		public bool Grid_ShowRowScrollRegion
		{
			get
			{
				AppOption o = this[ "GridCanvas", "ShowRowScrollRegion" ];
				return o.GetValueAsBool();
			}
			set
			{
				this[ "GridCanvas", "ShowRowScrollRegion" ].Value = value;
			}
		}
		
		public bool Grid_AllowFiltering
		{
			get
			{
				AppOption o = this[ "GridCanvas", "AllowFiltering" ];
				return o.GetValueAsBool();
			}
			set
			{
				this[ "GridCanvas", "AllowFiltering" ].Value = value;
			}
		}
		
		/// <summary>
		/// Enum options depend on the type of the registered default: GetValueAsEnum() uses it to
		/// turn a stored name back into a FilterUIType.
		/// </summary>
		public FilterUIType Grid_FilterType
		{
			get
			{
				return (FilterUIType)this[ "GridCanvas", "FilterType" ].GetValueAsEnum();
			}
			set
			{
				this[ "GridCanvas", "FilterType" ].Value = value;
			}
		}

		public bool Grid_AllowSummaries
		{
			get
			{
				AppOption o = this[ "GridCanvas", "AllowSummaries" ];
				return o.GetValueAsBool();
			}
			set
			{
				this[ "GridCanvas", "AllowSummaries" ].Value = value;
			}
		}

		public SummaryDisplayAreas Grid_SummaryType
		{
			get
			{
				return (SummaryDisplayAreas)this[ "GridCanvas", "SummaryType" ].GetValueAsEnum();
			}
			set
			{
				this[ "GridCanvas", "SummaryType" ].Value = value;
			}
		}

		public bool Grid_ShowSummaryIcon
		{
			get
			{
				AppOption o = this[ "GridCanvas", "ShowSummaryIcon" ];
				return o.GetValueAsBool();
			}
			set
			{
				this[ "GridCanvas", "ShowSummaryIcon" ].Value = value;
			}
		}		
		
		public bool Grid_AllowAddRow
		{
			get
			{
				AppOption o = this[ "GridCanvas", "AllowAddRow" ];
				return o.GetValueAsBool();
			}
			set
			{
				this[ "GridCanvas", "AllowAddRow" ].Value = value;
			}
		}					

		public AllowAddNew Grid_AddRowType
		{
			get
			{
				return (AllowAddNew)this[ "GridCanvas", "AddRowType" ].GetValueAsEnum();
			}
			set
			{
				this[ "GridCanvas", "AddRowType" ].Value = value;
			}
		}

		public bool Grid_ShowAddNewBox
		{
			get
			{
				AppOption o = this[ "GridCanvas", "ShowAddNewBox" ];
				return o.GetValueAsBool();
			}
			set
			{
				this[ "GridCanvas", "ShowAddNewBox" ].Value = value;
			}
		}

		public bool Grid_StretchColumnsToFill
		{
			get
			{
				AppOption o = this[ "GridCanvas", "StretchColumnsToFill" ];
				return o.GetValueAsBool();
			}
			set
			{
				this[ "GridCanvas", "StretchColumnsToFill" ].Value = value;
			}
		}	

		public HeaderCheckBoxVisibility Grid_HeaderCheckBoxVisibility
		{
			get
			{
				return (HeaderCheckBoxVisibility)this[ "GridCanvas", "HeaderCheckBoxVisibility" ].GetValueAsEnum();
			}
			set
			{
				this["GridCanvas", "HeaderCheckBoxVisibility"].Value = value;
			} 
		}

		public bool Grid_ShowGroupHeader {
			get {
				return (bool)this["GridCanvas", "ShowGroupHeader"].GetValueAsBool();
			}
			set {
				this["GridCanvas", "ShowGroupHeader"].Value = value;
			}
		}

		public bool Grid_UseFilterProvider
		{
			get
			{
				AppOption o = this[ "GridCanvas", "UseFilterProvider" ];
                return o.GetValueAsBool();
			}
			set
			{
				this[ "GridCanvas", "UseFilterProvider" ].Value = value;
			}
		}									
		#endregion
		
		#region Navigation
		
		public UltraExplorerBarStyle ExplorerBarStyle
		{
			get
			{
				return (UltraExplorerBarStyle)this[ "NavigationCanvas", "ExplorerBarStyle" ].GetValueAsEnum();
			}
			set
			{
				this[ "NavigationCanvas", "ExplorerBarStyle" ].Value = value;
			}
		}
		
		public UltraListViewStyle ListViewStyle
		{
			get
			{
				return (UltraListViewStyle)this[ "NavigationCanvas", "ListViewStyle" ].GetValueAsEnum();
			}
			set
			{
				this[ "NavigationCanvas", "ListViewStyle" ].Value = value;
			}
		}
		
		public ViewStyle TreeViewStyle
		{
			get
			{
				return (ViewStyle)this[ "NavigationCanvas", "TreeViewStyle" ].GetValueAsEnum();
			}
			set
			{
				this[ "NavigationCanvas", "TreeViewStyle" ].Value = value;
			}
		}
		
		#endregion
		
		#region RibbonCanvas
		
		public FileMenuStyle RibbonFileMenuStyle
		{
			get
			{
				return (FileMenuStyle)this[ "RibbonCanvas", "FileMenuStyle" ].GetValueAsEnum();
			}
			set
			{
				this[ "RibbonCanvas", "FileMenuStyle" ].Value = value;
			}
		}
		#endregion
		
		#region TabCanvas
		
		public TabCloseButtonLocation TabCloseButtonLocation
		{
			get
			{
				return (TabCloseButtonLocation)this[ "TabCanvas", "TabCloseButtonLocation" ].GetValueAsEnum();
			}
			set
			{
				this[ "TabCanvas", "TabCloseButtonLocation" ].Value = value;
			}
		}
		
		public TabCloseButtonVisibility TabCloseButtonVisibility
		{
			get
			{
				return (TabCloseButtonVisibility)this[ "TabCanvas", "TabCloseButtonVisibility" ].GetValueAsEnum();
			}
			set
			{
				this[ "TabCanvas", "TabCloseButtonVisibility" ].Value = value;
			}
		}
		
		public UltraTabControlStyle TabStyle
		{
			get
			{
				return (UltraTabControlStyle)this[ "TabCanvas", "TabStyle" ].GetValueAsEnum();
			}
			set
			{
				this[ "TabCanvas", "TabStyle" ].Value = value;
			}
		}
		
		#endregion

		#region Misc.	

		/// <summary>
		/// Parsed once and then edited in place; changes only reach the option when
		/// VerifyRecentFiles runs. It reads Value rather than ValueResolved, so the option must
		/// have been loaded or set first. An empty string splits into one empty entry, which
		/// VerifyRecentFiles later drops because no such file exists.
		/// </summary>
		public ArrayList RecentFiles
		{
			get
			{
				if ( recentFiles == null )
				{
					recentFiles = new ArrayList();

					string r = (string)this[ "RecentFiles", "RecentFiles" ].Value;

					string[] fileRecords = r.Split( ';' );

					foreach ( string fileRecord in fileRecords )
					{
						recentFiles.Add( fileRecord );
					}
				}

				return recentFiles;
			}
		}	

		public bool ShowSplashScreen
		{
			get
			{
				AppOption o = this[ null, "ShowSplashScreen" ];
				return o.GetValueAsBool();
			}
			set
			{
				AppOption o = this[ null, "ShowSplashScreen" ];

				o.Value = value;
			}
		}

		public bool RoleSelectionToolTipsEnabled
		{
			get
			{
				AppOption o = this[ null, "RoleSelectionToolTipsEnabled" ];
				return o.GetValueAsBool();
			}
			set
			{
				AppOption o = this[ null, "RoleSelectionToolTipsEnabled" ];

				o.Value = value;
			}
		}

		public bool PromptToTurnOffThemesOnNewStyleSets
		{
			get
			{
				AppOption o = this[ "NewStyleSets", "PromptToTurnOffThemes" ];
				return o.GetValueAsBool();
			}
			set
			{
				AppOption o = this[ "NewStyleSets", "PromptToTurnOffThemes" ];

				o.Value = value;
			}
		}

		public bool TurnOffThemesOnNewStyleSets
		{
			get
			{
				AppOption o = this[ "NewStyleSets", "TurnOffThemes" ];
				return o.GetValueAsBool();
			}
			set
			{
				AppOption o = this[ "NewStyleSets", "TurnOffThemes" ];

				o.Value = value;
			}
		}

		/// <summary>
		/// A three-state DefaultableBoolean rather than a bool, so it goes through enum parsing.
		/// </summary>
		public DefaultableBoolean PreviewChunkVisibleInRoleEditor
		{
			get
			{
				AppOption o = this[ null, "PreviewChunkVisibleInRoleEditor" ];
				return (DefaultableBoolean)o.GetValueAsEnum();
			}
			set
			{
				AppOption o = this[ null, "PreviewChunkVisibleInRoleEditor" ];
				o.Value = value;
			}
		}

		/// <summary>
		/// Passes the enum type explicitly instead of relying on the default's type; the result is
		/// the same while the default is an Office2007ColorScheme.
		/// </summary>
		public Office2007ColorScheme Office2007_ColorScheme
		{
			get
			{
				return (Office2007ColorScheme)this[ null, "Office2007ColorScheme" ].GetValueAsEnum( typeof( Office2007ColorScheme ) );
			}
			set
			{
				this[ null, "Office2007ColorScheme" ].Value = value;
			}
		}

		/// <summary>
		/// Falls back to the registry-derived default when no folder has been stored.
		/// </summary>
		public string IslGeneratorTemplateFolder
		{
			get
			{
				AppOption o = this[ "InstallFolders", "TemplateFolder" ];
				return o.GetValueAsString();
			}
			set
			{
				AppOption o = this[ "InstallFolders", "TemplateFolder" ];
				o.Value = value;
			}
		}


		public string IslGeneratorPaletteFolder
		{
			get
			{
				AppOption o = this[ "InstallFolders", "PaletteFolder" ];
				return o.GetValueAsString();
			}
			set
			{
				AppOption o = this[ "InstallFolders", "PaletteFolder" ];
				o.Value = value;
			}
		}

		public string IslGeneratorLibraryFolder
		{
			get
			{
				AppOption o = this[ "InstallFolders", "LibraryFolder" ];
				return o.GetValueAsString();
			}
			set
			{
				AppOption o = this[ "InstallFolders", "LibraryFolder" ];
				o.Value = value;
			}
		}		
		#endregion

		#region Splitter

		public bool Splitter_ShowCollapseButtons
		{
			get
			{
				AppOption o = this[ "SplitterCanvas", "ShowCollapseButtons" ];
				return o.GetValueAsBool();
			}
			set
			{
				this[ "SplitterCanvas", "ShowCollapseButtons" ].Value = value;
			}
		}

		/// <summary>
		/// GetValueAsInt accepts an int or any value whose text parses as one, and otherwise
		/// returns the default 6.
		/// </summary>
		public int Splitter_Extent
		{
			get
			{
				AppOption o = this[ "SplitterCanvas", "Extent" ];
				return o.GetValueAsInt();
			}
			set
			{
				this[ "SplitterCanvas", "Extent" ].Value = value;
			}
		}

		#endregion

		#region Messages

		public MessageBoxStyle Messages_MessageBoxStyle
		{
			get
			{
				return (MessageBoxStyle)this[ "MessagesCanvas", "Messages_MessageBoxStyle" ].GetValueAsEnum();
			}
			set
			{
				this[ "MessagesCanvas", "Messages_MessageBoxStyle" ].Value = value;
			}
		}

		public bool Messages_ShowIcon
		{
			get
			{
				return (bool)this[ "MessagesCanvas", "Messages_ShowIcon" ].GetValueAsBool();
			}
			set
			{
				this[ "MessagesCanvas", "Messages_ShowIcon" ].Value = value;
			}
		}

		public bool Messages_ShowHeader
		{
			get
			{
				return (bool)this[ "MessagesCanvas", "Messages_ShowHeader" ].GetValueAsBool();
			}
			set
			{
				this[ "MessagesCanvas", "Messages_ShowHeader" ].Value = value;
			}
		}

		public bool Messages_ShowFooter
		{
			get
			{
				return (bool)this[ "MessagesCanvas", "Messages_ShowFooter" ].GetValueAsBool();
			}
			set
			{
				this[ "MessagesCanvas", "Messages_ShowFooter" ].Value = value;
			}
		}
		#endregion
		
		/// <summary>
		/// Clears the cached list after the base reload, so the next RecentFiles access re-parses
		/// the freshly loaded string instead of keeping stale entries.
		/// </summary>
		public override void Load()
		{
			base.Load();

			this.recentFiles = null;
		}

		/// <summary>
		/// Verification runs first so that the pruned and trimmed list is written into its option
		/// before the base class saves.
		/// </summary>
		public override void Save()
		{
			VerifyRecentFiles();
			base.Save();
		}
		
		/// <summary>
		/// Walks backwards so that RemoveAt does not shift entries still waiting to be checked. A
		/// path is dropped if File.Exists is false, or if a FileInfo cannot be built from it or
		/// reports it missing.
		/// </summary>
		internal void VerifyRecentFiles()
		{
			// Remove Files which are no longer there.
			//
			for ( int i = this.RecentFiles.Count - 1; i >= 0; i-- )
			{
				FileInfo fileInfo = null;

					string filePath = (string)this.RecentFiles[ i ];

					if ( !File.Exists( filePath ) )
					{
						this.RecentFiles.RemoveAt( i );
						continue;
					}						

					// FileInfo throws for some malformed paths; that case is treated the same as a
					// missing file.
					try
					{						
						fileInfo = new FileInfo( filePath );
					}
					catch
					{
					}

					if ( fileInfo == null || !fileInfo.Exists )
						this.RecentFiles.RemoveAt( i );
			}

			// Trims from the end, where the oldest entries sit because new ones go in at index 0;
			// e.g. with MaxRecentFiles 8 and ten entries, the last two are removed.
			while( this.RecentFiles.Count > this.MaxRecentFiles )
				this.RecentFiles.RemoveAt( this.RecentFiles.Count - 1 );

			// Joins with ';' and no trailing separator: entries a, b, c become "a;b;c", which
			// RecentFiles splits back into the same three.
			StringBuilder sb = new StringBuilder();

			foreach ( string s in this.RecentFiles )
			{
				if ( sb.Length != 0 )
					sb.Append( ";" );

				sb.Append( s );
			}

			this[ "RecentFiles", "RecentFiles" ].Value = sb.ToString();
		}
	}

	/// <summary>
	/// One named setting with a current value and a default; the value stays null until Load, Reset
	/// or the setter assigns it.
	/// </summary>
	public class AppOption
	{
		private string	key;
		private string	section;
		private object	m_value;
		private object	defaultValue;

		public AppOption( string section, string key, object defaultValue )
		{
			this.key = key;
			this.section = section;
			this.defaultValue = defaultValue;
		}

		/// <summary>
		/// A null or empty section means the value lives directly under the key passed to Load and
		/// Save.
		/// </summary>
		public bool HasSection
		{
			get
			{
				return section != null && section.Length > 0;
			}
		}

		public string Key
		{
			get
			{
				return this.key;
			}
		}

		public string Section
		{
			get
			{
				return this.section;
			}
		}

		public object Value
		{
			get
			{
				return this.m_value;
			}
			set
			{
				this.m_value = value;
			}
		}

		/// <summary>
		/// Null, or any value whose text is empty, resolves to the default; every typed getter
		/// except GetValueAsEnum builds on this.
		/// </summary>
		public object ValueResolved
		{
			get
			{
				return 	(	this.Value == null 
						|| this.Value.ToString().Length == 0 )
						? this.DefaultValue : this.Value;
			}
		}

		public object DefaultValue
		{
			get
			{
				return this.defaultValue;
			}
			set
			{
				this.defaultValue = value;
			}
		}

		/// <summary>
		/// E.g. section "GridCanvas" and key "View" give "GridCanvas\\View"; without a section it
		/// is just the key.
		/// </summary>
		public string SectionAndKey
		{
			get
			{
				return this.HasSection ? this.section + "\\" + this.key : this.key;
			}
		}

		/// <summary>
		/// Writes the resolved value, so an unset option stores its default, and creates the
		/// section subkey if needed. RegistryKey.SetValue stores an int as a DWORD and other
		/// objects such as bools and enums as their text, which is why the getters parse strings.
		/// Errors are swallowed.
		/// </summary>
		public void Save( RegistryKey regKey )
		{
			try
			{
				if ( this.HasSection )
					regKey = regKey.CreateSubKey( this.section );

				regKey.SetValue( this.key, this.ValueResolved );
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// A null root or a missing section subkey sets the default; otherwise the registry value
		/// is read, or the default if that value name is absent. If reading throws, the previous
		/// value is kept.
		/// </summary>
		public void Load( RegistryKey regKey )
		{
			try
			{
				if ( regKey == null )
				{
					this.m_value = this.defaultValue;
					return;
				}


				if ( this.HasSection )
					regKey = regKey.OpenSubKey( this.section );

				if ( regKey == null )
				{
					this.m_value = this.defaultValue;
					return;
				}

				this.m_value = regKey.GetValue( this.key, this.defaultValue );
			}
			catch (Exception)
			{
			}
		}		

		public void Reset()
		{
			this.Value = this.DefaultValue;
		}

		/// <summary>
		/// A bool is returned as is. A string goes through bool.Parse, which accepts "True" or
		/// "false" in any case; other text throws, since that call sits outside the try. Any other
		/// type goes through Convert.ToBoolean, e.g. int 1 gives true, and if that conversion fails
		/// the default is cast to bool.
		/// </summary>
		public bool GetValueAsBool()
		{
			object v = this.ValueResolved;

			if ( v is bool )
				return (bool)v;

			if ( v is string )
			{
				string s = (string)v;

				return bool.Parse( s );
			}

			try
			{
				return Convert.ToBoolean( v );
			}
			catch
			{ }			

			return (bool)this.defaultValue;
		}

		/// <summary>
		/// Only usable when the default is an enum, whose type drives the parse; otherwise throws
		/// InvalidOperationException.
		/// </summary>
		public Enum GetValueAsEnum()
		{
			if ( this.defaultValue.GetType().IsEnum )
			{
				Type enumType = this.defaultValue.GetType();
				return GetValueAsEnum( enumType );
			}

			throw new InvalidOperationException( "The Default Value of this AppOption is not an enum, so you must pass in an enum type to GetValueAsEnum" );
		}

		/// <summary>
		/// Works on Value, not ValueResolved. Null gives the default, and an enum value is returned
		/// without checking its type against enumType. A string is parsed as a name ignoring case,
		/// e.g. "headericons"; an int is first mapped to its name. An undefined int, an unknown
		/// name or any other type makes Enum.Parse throw, and the default is returned.
		/// </summary>
		public Enum GetValueAsEnum( Type enumType )
		{
			if ( this.Value == null )
				return (Enum)this.defaultValue;

			if ( this.Value.GetType().IsEnum )
				return (Enum)this.Value;

			string enumName = string.Empty;

			if ( this.Value is string )
			{
				enumName = (string)this.Value;

			}

			else if ( this.Value is int )
			{
				enumName = Enum.GetName( enumType, this.Value );
			}

			Enum e;
			try
			{
				
				e = (Enum)Enum.Parse( enumType, enumName, true );

				return e;
            }
			catch
			{			
				return (Enum)this.defaultValue;			
			}
		}

		/// <summary>
		/// Non-string values are converted with ToString; the default is reached only when the
		/// resolved value is null, which means the default itself is null.
		/// </summary>
		public string GetValueAsString()
		{
			object v = this.ValueResolved;

			if ( v is string )
				return (string)v;

			if ( v != null )
				return v.ToString();

			return (string)this.defaultValue;
		}

		/// <summary>
		/// An int is returned directly; anything else is parsed from its text, e.g. the string "6"
		/// gives 6. Text that does not parse falls back to the default, cast to int.
		/// </summary>
		public int GetValueAsInt()
		{
			object v = this.ValueResolved;

			if ( v is int )
				return (int)v;

			if ( v != null )
			{
				int iVal;

				bool success = Int32.TryParse( v.ToString(), out iVal );

				if ( success )
					return iVal;
			}				

			return (int)this.defaultValue;
		}
	}
}
