using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Infragistics.Web.AppStyling
{
    #region AppStylistOptions
    internal class AppStylistOptions : AppOptions
    {
        ArrayList recentFiles = null;

        // Key Name to distinguish between default data.
        string DefaultLibraryKey = "DefaultLibrary2";

        #region Constructor

        /// <summary>
        /// All options live under this path in HKEY_CURRENT_USER.
        /// </summary>
        public AppStylistOptions() : base( @"Software\Infragistics\WebAppStylist" )
        {
            // Each option added here must be read through the same section and key, since lookups
            // by any other pair return null.
            this.Add( "RecentFiles", "MaxRecentFiles", 8 );

            this.Add( "RecentFiles", "WebRecentFiles", string.Empty );

            this.Add( null, DefaultLibraryKey, string.Empty );

            this.Add( null, "ShowSplashScreen", true );

            this.Add( null, "DocType", 0 );
            
        }		

        #endregion constructor

        #region Methods
		/// <summary>
		/// Method for adding a recent file onto the list of recent files.
		/// </summary>
		/// <param name="fileName"></param>
		internal void AddRecentFile(string fileName)
		{
			// add the new item to the beginning of the recent file list
			this.RecentFiles.Insert(0,fileName);

			//remove all the entries that match the most recenty opened file
			//(skipping the first entry, which is the file we just opened)
			for (int i = this.RecentFiles.Count - 1 ; i >= 1; i--)
			{
				// Comparison is case-sensitive, so the same path in different case stays as two
				// entries.
				if ( fileName == (string)this.RecentFiles[i] )
					this.RecentFiles.RemoveAt(i);
			}	
			
			//verify all of the recent files are valid
			this.VerifyRecentFiles();
		}

        /// <summary>
        /// Removes files that we can no longer access.        
        /// </summary>
        internal void VerifyRecentFiles()
        {
            //loop through our recent files and make sure they still exist            
            for (int i = this.RecentFiles.Count - 1; i >= 0; i--)
            {
                FileInfo info = null;
                
                string fileName = (string)this.RecentFiles[i];					

                // This also drops the empty entry that splitting an empty stored string yields.
                if (!File.Exists(fileName))
                {					
                    this.RecentFiles.RemoveAt(i);					
                }
                else
                {
                    try
                    {
                        info = new System.IO.FileInfo(fileName);
                    }
                    catch { }

                    if (info == null || !info.Exists)
                    {
                        this.RecentFiles.RemoveAt(i);
                    }
                }
            }


            //then remove anything that's out of range
            while (this.RecentFiles.Count > this.MaxRecentFiles)
            {
                // Trimming from the end drops the oldest files; with a maximum of 8 and 10 valid
                // files, the last two go.
                this.RecentFiles.RemoveAt(this.RecentFiles.Count - 1);
            }

            //finally, save off the strings
            StringBuilder builder = new StringBuilder();

            foreach (string file in this.RecentFiles)
            {
                if (builder.Length != 0)
                    builder.Append(";");

                builder.Append(file);
            }

            // Only the option's Value is updated; the registry is written on Save.
            this["RecentFiles", "WebRecentFiles"].Value = builder.ToString();



        }
        #endregion Methods

        #region Properties

        /// <summary>
        /// Maximum number of recent files to display in the menu
        /// </summary>
        public int MaxRecentFiles
        {
            get
            {
                return (int)this["RecentFiles", "MaxRecentFiles"].ValueResolved;
            }
            set
            {
                this["RecentFiles", "MaxRecentFiles"].Value = value;
            }
        }

		/// <summary>
		/// ArrayList of recent files we store
		/// </summary>
		public ArrayList RecentFiles
		{
			get
			{
				if (recentFiles == null)
				{
					recentFiles = new ArrayList();	

					// Reads the raw Value, so this throws if the option was never loaded or was
					// reset to a non-string.
					string recentFilesCsv = (string)this["RecentFiles", "WebRecentFiles"].Value;

					string [] appRecentFiles = recentFilesCsv.Split(';');
				
					foreach (string fileName in appRecentFiles)
					{
						recentFiles.Add(fileName);
					}
				}

				return recentFiles;
			}
		}

        /// <summary>
        /// Show or hide the splash screen.
        /// </summary>
        public bool ShowSplashScreen
        {
            get
            {
                AppOption option = this[null, "ShowSplashScreen"];
                return option.GetValueAsBool();
            }
            set
            {
                AppOption option = this[null, "ShowSplashScreen"];
                option.Value = value;
            }
        }
        
        /// <summary>
        /// Indicates the default ASP.NET Document Type being used.
        /// </summary>
        public DocType DocType
        {
            get
            {
                return (DocType)(int)this[null, "DocType"].ValueResolved;
            }
            set
            {
                this[null, "DocType"].Value = (int)value;
            }
        }

        /// <summary>
        /// Returns the filename of the default library (the library that comes with the product) if it exists.        
        /// </summary>
        public string DefaultLibrary
        {
            get
            {                
                // First check for this value to see if it exits. If it does that means
                // that the user has changed the value manually and we should go with
                // that value. 
                //
                string libraryFile = (string)this[null, this.DefaultLibraryKey].ValueResolved;
                if (File.Exists(libraryFile))
                    return libraryFile;
                
                string libraryResource = "";
                string uiType = "CLR2x";
                // Both keys are opened under HKEY_CLASSES_ROOT for version 11.1; the product
                // folder key is read whenever the assets key exists, without its own null check.
                RegistryKey AssetsLocationKey = Registry.ClassesRoot.OpenSubKey(@"Infragistics\NetAdvantage\Net\Full\" + uiType + @"\Version11.1\AssetsLocation");
                RegistryKey ProductFolderNameKey = Registry.ClassesRoot.OpenSubKey(@"Infragistics\NetAdvantage\Net\Full\" + uiType + @"\Version11.1\ProductFolderName");
                if (AssetsLocationKey != null)
                {

                    libraryResource = (string)AssetsLocationKey.GetValue("");
                    libraryResource += (string)ProductFolderNameKey.GetValue("");
                    // The path is assets folder plus product folder name plus this fixed tail,
                    // joined with no separator between the first two.
                    libraryResource += @"\ASP.NET\StyleLibraries\InfragisticsStyleLibrary.wsl";
                }
                

                // If that file doesn't exist then say there are none.
                //
                if (File.Exists(libraryResource))
                    return libraryResource;

                // An empty string means no library file was found at either place.
                return "";
            }
            set
            {
                this[null, this.DefaultLibraryKey].Value = value;
            }
        }

        #endregion Properties

        #region Method Overriden

        /// <summary>
        /// Loads the options from the registry
        /// </summary>
        public override void Load()
        {
            base.Load();

            // Clears the cached list so it is rebuilt from the freshly loaded value.
            recentFiles = null;
        }

        public override void Save()
        {

            // Writes the trimmed, existing recent files back into their option before the base
            // class saves every option.
            this.VerifyRecentFiles();

            base.Save();
						            
        }

        #endregion Method Overriden

    } // class AppStylistOptions
    #endregion
}
