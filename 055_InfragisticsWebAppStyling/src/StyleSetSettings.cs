using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using Infragistics.WebUI.Shared.AppStyling;

namespace  Infragistics.Web.AppStyling
{
	/// <summary>
	/// 
	/// </summary>
	public class StyleSetSettings
	{
		StyleFileCollection styleFiles;
		string name;
		ApplicationStyleLibrary library;
		WslStyleSet wslStyleSet;
		string tempOldName;

		string resetLocation = "";
		string defaultStyleSetName;

		/// <summary>
		/// 
		/// </summary>
		public StyleSetSettings( ApplicationStyleLibrary library,
			string styleSetName,
			WslStyleSet wslStyleSet,
			string originalPath,
			string nameToChange )
		{
			resetLocation = originalPath;

			if ( styleSetName == null )
			{
				// A null name means the default set; spaces become underscores so the name can be
				// used in folder and class names.
				styleSetName = this.DefaultStyleSetName;
			}

			styleSetName = styleSetName.Replace( " ", "_" );

			this.styleFiles = new StyleFileCollection( this );

			// save a reference back to the parent library
			//
			this.library = library;

			// Save the name locally
			this.name = styleSetName;
			
			// Get the ultimate location for the new set
			//
			string path = this.ActualLocation;

			// A newly created folder means every component file is extracted from embedded
			// resources below.
			bool newSet = false;

			// Create or validate that the directories exist
			//
			if ( !Directory.Exists( path ) )
			{
				Directory.CreateDirectory( path );
				newSet = true;
			}

			// Check & create the images folder
			if ( !Directory.Exists( path + "\\images" ) )
			{
				Directory.CreateDirectory( path + "\\images" );
			}

			// Check each of the css files - if they don't exist
			// we need to either create the new ones in the directory
			// or add empty ones
			//
			styleSetName = this.StyleSetNameResolved;
			AppStyleInfoHelper helper = null;

			foreach( ComponentRoleInfo cri in this.library.ComponentRoles )
			{
				helper = cri.StyleInfoHelper;

				// check to see if the cssFile doesn't exist
				//
				if ( !File.Exists( path + "\\" + helper.CssFileName ) )
				{
					if ( newSet )
					{
						// if we've created a new set, we need to create the new stylesheets using the embedded resources
						// and turning the text into the files.
						CreateAddStyleFile( helper );
					} else if ( helper.CssFileName == "ig_grid.css" && File.Exists(path + "\\" + helper.CssFileName.Replace( ".css", "_opt.css" ) ) )
					{
						//Add for ig_grid only
						AddStyleFile( helper );
					}
				}
				else
				{
					AppStyleInfoHelper currentStyleHelper = cri.StyleInfoHelper;

					// Pass the directory to the new file
					//
					LoadStyleFile( cri.StyleInfoHelper, path + "\\" + currentStyleHelper.CssFileName, nameToChange );
				}
			}
			if ( wslStyleSet == null )
			{
				this.wslStyleSet = new WslStyleSet( this.name );
				this.wslStyleSet.DisplayName = this.name;
			}
			else
			{				
				this.wslStyleSet = wslStyleSet;
			}
		}


		internal string DefaultStyleSetName
		{
			get
			{
				if ( this.defaultStyleSetName == null )
				{
					this.defaultStyleSetName = AppStylistSupport.DefaultStyleSetName;
				}

				return this.defaultStyleSetName;
			}
		}
			
		/// <summary>
		/// 
		/// </summary>
		public string Name
		{
			get
			{
				return this.name;
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		public StyleFileCollection RoleStyles
		{
			get 
			{
				if ( this.styleFiles == null )
				{
					this.styleFiles = new StyleFileCollection( this );
				}

				return this.styleFiles;
			}
		}

		/// <summary>
		/// Returns the root directory of the style set
		/// </summary>
		public string ActualLocation
		{
			get
			{
				if ( this.library.ActualLocation == null || this.library.ActualLocation.Length == 0 )
				{					
					return this.library.BackupLocation + "\\" + this.name;
				}

				return this.library.ActualLocation + "\\" + this.name;
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		public WslStyleSet WslStyleSet
		{
			get { return this.wslStyleSet; }
		}

		/// <summary>
		/// Keep track of the oldName when we make changes.
		/// </summary>
		public string OldName
		{
			get { return this.tempOldName; }
			set { this.tempOldName = value; }
		}

		/// <summary>
		/// 
		/// </summary>
		public string OriginalLocation
		{
			get { return this.resetLocation; }
			set { this.resetLocation = value; }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public string StyleSetNameResolved
		{
			get 
			{
				// The default set resolves to "" so its class names carry no set name.
				if ( this.name.ToLower() == this.DefaultStyleSetName.ToLower() )
				{
					return "";
				}

				return this.name;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="newName"></param>
		public void RenameStyleSet( string newName )
		{
			// The default directory name doesn't change if we have a custom root location.
			newName = newName.Replace( " ", "_" );
			// Both paths use ActualLocationResolved while the set's own files use ActualLocation.
			string newDirectory = this.library.ActualLocationResolved + "\\" + newName;

			string currentDirectory = this.library.ActualLocationResolved + "\\" + name;

			// if we're doing a re-naming that doesn't just involve the case change,
			// we need to ensure we create the new folder and move over the images.
			if ( this.name.ToLower() != newName.ToLower() )
			{
				this.tempOldName = name;

				Directory.CreateDirectory( newDirectory );
				Directory.Move( currentDirectory + "\\images", newDirectory + "\\images" );
			}

			string oldName = this.name;
			this.name = newName;

			// Rename the classes inside the css file itself
			foreach( StyleFile styleFile in this.RoleStyles )
			{
				// Runs after this.name changes, so each file's FullPath and resolved names already
				// use the new name.
				styleFile.ChangeName( oldName, newName, newDirectory );
			}

			// Now, remove the old directory
			if ( oldName.ToLower() != newName.ToLower() )
			{
				Directory.Delete( currentDirectory, true );
			}

			this.wslStyleSet.Name = this.name;
		}
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="helper"></param>
		public void CreateAddStyleFile( AppStyleInfoHelper helper )
		{
			// extract the file
			System.IO.Stream fs = helper.GetEmbeddedCssFileStream();


            if (fs != null)
            {
				FileStream newStream = new FileStream( this.ActualLocation + "\\" +
					helper.CssFileName, FileMode.Create);

				StreamReader sr = new StreamReader(fs);
				string ss = sr.ReadToEnd();
				sr.Close();
					
				StreamWriter sw = new StreamWriter(newStream);
				sw.Write( ss);
				sw.Flush();
				sw.Close();
				fs.Close();
				newStream.Close();

				// We need to make sure that as new stylefiles are added, we reset the path so that the
				// css class is not thought to be modified. Therefore call the second loadstylefile overload
				// with the default stylesetname which will resolve back to the empty string.
				//
				LoadStyleFile( helper, this.ActualLocation + "\\" + helper.CssFileName, this.defaultStyleSetName );

				// Reset background images.
				if ( helper.BackgroundImages != null && helper.BackgroundImages.Length > 0 )
				{
					//Need to replace the background images for the controls
					// check to see if the images directory already exists - if not 
					// create it.
					string imageDestinationFilePath = this.ActualLocation + "\\images\\";
					FileUtility.CreateDirectory( imageDestinationFilePath );

					System.Drawing.Image image;
					foreach( string fileName in helper.BackgroundImages )
					{
						// Make sure there's not a filename that already exists.
						if ( !File.Exists( imageDestinationFilePath + fileName ))
						{
							fs = helper.GetEmbeddedBGImageStream( fileName );
    
							if ( fs != null )
							{
								image = System.Drawing.Image.FromStream( fs );

								image.Save( imageDestinationFilePath + fileName );
							}
						}
					}
				}
			}
			else
			{
				// No embedded CSS: an in-memory sheet is built from the roles and saved.
				AddStyleFile( helper );
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="helper"></param>
		public void AddStyleFile( AppStyleInfoHelper helper )
		{
			this.RoleStyles.Add( new StyleFile( this, helper, null, null ) );
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="fileName"></param>
		/// <returns></returns>
		public bool Save( string fileName )
		{
			StyleFile styleFile = this.RoleStyles[fileName];

			if ( styleFile != null )
			{
				styleFile.Save( styleFile.FullPath );
			}

			return true;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="helper"></param>
		/// <param name="styleFileName"></param>
		/// <param name="nameToChange"></param>
		/// <returns></returns>
		private StyleFile LoadStyleFile( AppStyleInfoHelper helper,
			string styleFileName, 
			string nameToChange )
		{
			FileInfo fi = new FileInfo( styleFileName );

			return this.RoleStyles.Add( new StyleFile( this, helper, styleFileName, nameToChange ) );
		}
	}
}
