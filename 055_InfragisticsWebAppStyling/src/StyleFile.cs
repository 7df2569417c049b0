using System;
using System.IO;
using System.Collections;
using System.Drawing.Design;

using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.AppStyling;
using Infragistics.Web.AppStyling.CSS;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// 
	/// </summary>
	public class StyleFile
	{
		private string fileName;
		private StyleSetSettings styleSet;
		private bool isGrid;
		private bool newStyleSheet;
		private AppStyleInfoHelper styleInfo;
		StyleSheet styleSheet;
		StyleSheet optStyleSheet;
		ArrayList styleFileClassCollection;
		string defaultName;
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="styleSet"></param>
		/// <param name="styleInfoHelper"></param>
		/// <param name="fullPath"></param>
		/// <param name="nameToChange"></param>
		/// 
		public StyleFile( 
			StyleSetSettings styleSet,
			AppStyleInfoHelper styleInfoHelper,
			string fullPath, 
			string nameToChange )
		{
			// A null or empty path marks a new sheet; the grid keeps a second "_opt" sheet beside
			// the main one, so its paths below differ.
			this.InitMembers( styleSet, styleInfoHelper, fullPath );

			if ( !this.isGrid )
			{
				if ( this.newStyleSheet )
				{
					this.CreateNewStyleSheet();
				}
				else
				{
					this.LoadExistingStyleSheet( fullPath, nameToChange );
				}
			}
			else
			{
				// Handle Grid opt settings...
				ArrayList ril = this.styleInfo.RoleInfoList;

				if ( this.newStyleSheet )
				{
					// Two parallel lists per role: the plain prefix+set+role name for the main
					// sheet, and the selector form (or the same name when there is no selector)
					// for the opt sheet.
					string[] allRegClassNames = new string[ril.Count];
					string[] allResClassNames = new string[ril.Count];

					for ( int i = 0; i < ril.Count; i++ )
					{
						RoleInfoHelper ri = (RoleInfoHelper)ril[i];
						allRegClassNames[i] = this.ResolveClassName( ri.RoleName );

						if ( ri.Selector != null && ri.Selector.Length > 0 )
						{
							allResClassNames[i] = this.ResolveSelectorClassName( ri, this.StyleSet.StyleSetNameResolved );
						}
						else
						{
							allResClassNames[i] = allRegClassNames[i];
						}
					}

					this.styleSheet = new StyleSheet( allRegClassNames );

					if ( File.Exists( this.OptFullPath ) )
					{
						LoadExistingGridOptStyleSheet( this.OptFullPath, nameToChange );

						// An opt file already on disk holds the grid's edited rules, so they are
						// copied back into the fresh main sheet rather than the reverse.
						foreach( DictionaryEntry de in this.optStyleSheet.Classes )
						{
							this.SynchronizeGridStyleSheets( (CssClass)de.Value, false );
						}
					}
					else
					{
						this.optStyleSheet = new StyleSheet( allResClassNames );
					}
				}
				else
				{
					this.LoadExistingStyleSheet( fullPath, nameToChange );
					
					if ( File.Exists( this.OptFullPath ) )
					{
						LoadExistingGridOptStyleSheet( this.OptFullPath, nameToChange );
					}
					else
					{
						// No opt file yet: build it from the role list and fill it from the loaded
						// main sheet, then write it out.
						string[] allOptClassNames = new string[ril.Count];

						for ( int i = 0; i < ril.Count; i++ )
						{
							RoleInfoHelper ri = (RoleInfoHelper)ril[i];

							if ( ri.Selector != null && ri.Selector.Length > 0 )
							{
								allOptClassNames[i] = this.ResolveSelectorClassName( ri, this.StyleSet.StyleSetNameResolved );
							}
							else
							{							
								allOptClassNames[i] = this.ResolveClassName( ri.RoleName );
							}
						}

						this.optStyleSheet = new StyleSheet( allOptClassNames );

						foreach( DictionaryEntry de in this.styleSheet.Classes )
						{
							// If this was a new opt stylesheet, we need to copy everything from
							// the regular stylesheet
							//
							CssClass cssClassOpt = (CssClass)de.Value;

							SynchronizeGridStyleSheets( cssClassOpt, true );
						}

						// We need to write out the new opt file if it didn't already exist.
						//
						this.Save( this.OptFullPath );
					}
				}
			}
		}

		/// <summary>
		/// A null or empty path sets newStyleSheet; fileName is then whatever Path.GetFileName
		/// returns for it.
		/// </summary>
		private void InitMembers(
			StyleSetSettings styleSet,
			AppStyleInfoHelper styleInfo,
			string fullPath )
		{
			this.styleFileClassCollection = new ArrayList();
			this.styleSet = styleSet;

			if ( fullPath == null || fullPath.Length == 0 )
			{
				this.newStyleSheet = true;
			}

			this.fileName = Path.GetFileName( fullPath );
			this.styleInfo = styleInfo;
			// Held in lower case because the name comparisons in the ChangeName methods lower the
			// other side too.
			this.defaultName = AppStylistSupport.DefaultStyleSetName.ToLower();

			this.isGrid = ( this.styleInfo.StyleInfoName == 
				StyleInfoNames.Grid.ToString() );
		}


		private string ResolveSelectorClassName( RoleInfoHelper ri, string name )
		{
			// Only the placeholder is swapped; passing "" for the default set removes the set name
			// from the selector.
			return ri.Selector.Replace( StyleInfoCatalog.SelectorStyleSetNamePlaceHolder, name );
		}

		/// <summary>
		/// 
		/// </summary>
		private void CreateNewStyleSheet()
		{
			ArrayList allRoleInfos = this.styleInfo.RoleInfoList;
			string [] allClassNames = new string[ allRoleInfos.Count ];

			for ( int i = 0; i < allRoleInfos.Count; i++ )
			{
				RoleInfoHelper ri = (RoleInfoHelper)allRoleInfos[i];
				allClassNames[i] = this.ResolveClassName( ri.RoleName );
			}

			this.styleSheet = new StyleSheet( allClassNames );

			this.Save( this.FullPath );

		}

		/// <summary>
		/// Load an existing style sheet given the full path name.
		/// </summary>
		private void LoadExistingStyleSheet( 
			string path,
			string nameToChange )
		{
			// The class names are rewritten from the set's own name even when nameToChange is
			// empty, so each loaded file is saved once here.
			this.styleSheet = new StyleSheet( path );

			string name = Path.GetFileName( path );

			// Make sure the file name used for saving ends with .css.
			if ( ! name.ToLower().EndsWith( ".css" ) )
			{
				// A file without a .css name (such as the temp copy in RestoreClass keeps .css,
				// but other callers may not) is saved under the component's own file name instead.
				name = this.styleInfo.CssFileName;
			}

			if ( nameToChange != null && nameToChange.Length > 0 )
			{
				// if we're resetting style sets, the activelocation will still point to the temp one,
				// so we need to use the new path in order to access the images
				//
				this.ChangeName( nameToChange, this.StyleSet.Name, Path.GetDirectoryName( path ), name );

			}
			else
			{
				this.ChangeName( this.StyleSet.Name, this.StyleSet.Name, Path.GetDirectoryName( path ), name );
			}
			
			// Roles added since the file was written get empty classes, and the file is saved only
			// if any were added.
			this.EnsureAllClassesExist( path );
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="path"></param>
		private void EnsureAllClassesExist( string path )
		{
			ArrayList allRoleInfos = this.styleInfo.RoleInfoList;
			string name;
			CssClass cssClass;
			bool isDirty = false;

			foreach( RoleInfoHelper ri in allRoleInfos )
			{
				name = this.ResolveClassName( ri.RoleName );

				// Keys in Classes are the lower-cased class names; every lookup here must
				// lower-case too.
				cssClass = this.styleSheet.Classes[name.ToLower()] as CssClass;

				if ( cssClass == null )
				{
					isDirty = true;
					// New classes take the next index, so they sort after existing ones until
					// ReorderClasses runs on save.
					this.styleSheet.Classes.Add(
						name.ToLower(), 
						new CssClass( name, this.styleSheet.Classes.Count ) );
				}
			}

			if ( isDirty )
			{
				this.Save( path );
			}
		}

		private void LoadExistingGridOptStyleSheet( 
			string path,
			string nameToChange )
		{
			this.optStyleSheet = new StyleSheet( path );

			if ( nameToChange != null && nameToChange.Length > 0 )
			{
				// if we're resetting style sets, the activelocation will still point to the temp one,
				// so we need to use the new path in order to access the images
				//
				this.GridOptChangeName( nameToChange, this.StyleSet.Name, Path.GetDirectoryName( path ) );
			}
			
			this.EnsureAllOptClassesExist( path );
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="path"></param>
		private void EnsureAllOptClassesExist( string path )
		{
			ArrayList allRoleInfos = this.styleInfo.RoleInfoList;
			string name;
			CssClass cssClass;
			bool isDirty = false;

			foreach( RoleInfoHelper ri in allRoleInfos )
			{
				name = this.ResolveClassName( ri.RoleName );

				// Resolve the class name using the version
				// applicable for the grid.
				//
				if ( ri.Selector != null && ri.Selector.Length > 0 )
				{
					// For the opt sheet a role with a selector is keyed by the selector form, not
					// the plain name.
					name = this.ResolveSelectorClassName( ri, this.StyleSet.StyleSetNameResolved );
				}


				cssClass = this.optStyleSheet.Classes[name.ToLower()] as CssClass;

				if ( cssClass == null )
				{
					isDirty = true;
					this.optStyleSheet.Classes.Add(
						name.ToLower(), 
						new CssClass( name, this.optStyleSheet.Classes.Count ) );
				}
			}

			if ( isDirty )
			{
				this.Save( path );
			}
		}

		public void GridOptChangeName( string oldName, string newName, string newPath )
		{
			string newNameToUse = newName;

			// The default set carries no name in its class names, so it maps to "" on both sides
			// of the rename.
			if ( newName.ToLower() == this.defaultName )
			{
				newNameToUse = "";
			}

			if ( oldName.ToLower() == this.defaultName )
			{
				oldName = "";
			}

			// Renamed classes change their key, so a new table is built and swapped in after the
			// loop instead of editing h while enumerating it.
			Hashtable h = this.optStyleSheet.Classes;

			Hashtable hi = new Hashtable();
			
			foreach( DictionaryEntry de in h )
			{
				CssClass cssClass = (CssClass)de.Value;
				string cssClassName = cssClass.ClassName;

				// check to see if it's a class that will need to be resolved
				//
				if ( cssClass.ClassName.IndexOf( this.styleInfo.CssPrefix ) > -1 )
				{
					foreach( RoleInfoHelper ri in this.styleInfo.RoleInfoList )
					{
						if ( ri.Selector != null && ri.Selector.Length > 0 && this.ResolveSelectorClassName( ri, oldName ) == cssClassName )
						{
							cssClass.ClassName = this.ResolveSelectorClassName( ri, newNameToUse );
							break;
						}
						else if ( cssClassName == "." + this.styleInfo.CssPrefix + oldName + ri.RoleName )
						{
							// Strips dots, prefix and old name to leave the role name; e.g.
							// ".igg_BlueRow" with prefix "igg_" and old name "Blue" gives "Row".
							cssClassName = cssClassName.Replace( ".", "" ).Replace( this.styleInfo.CssPrefix, "" );

							if ( oldName.Length > 0 )
							{
								cssClassName = cssClassName.Replace( oldName, "" );
							}

							cssClass.ClassName = "." + this.styleInfo.CssPrefix + newNameToUse + cssClassName;
							break;
						}
					}
				}

				// Every class, renamed or not, is re-keyed by its current lower-cased name.
				hi[cssClass.ClassName.ToLower()] = de.Value;
			}

			this.optStyleSheet.Classes = hi;
		}

		/// <summary>
		/// Need to make sure we keep both opt and class definitions for each.
		/// This occurs when a user tries to modify an existing style which might already
		/// have an opt style class defined in the opt stylesheet.
		/// </summary>
		/// <param name="cssClass"></param>
		/// <param name="updateOptStyleSheet"></param>
		private void SynchronizeGridStyleSheets( CssClass cssClass, bool updateOptStyleSheet )
		{
			StyleSheet styleSheet = updateOptStyleSheet ? this.optStyleSheet : this.styleSheet;

			// Reduces the class to its role name by removing prefix, dots and set name, so it can
			// be matched against the role list.
			string cn = cssClass.ClassName.Replace( this.styleInfo.CssPrefix, "" ).Replace( ".", "" );

			// subtract the stylesetname from it
			if ( this.StyleSet.StyleSetNameResolved.Length > 0 )
			{
				cn = cn.Replace( this.StyleSet.StyleSetNameResolved, "" );
			}

			// At most one target class gets the CSS; the loop stops at the first role whose target
			// exists.
			foreach( RoleInfoHelper ri in StyleInfoHelper.RoleInfoList )
			{
				if ( cn == ri.RoleName )
				{
					string className = this.ResolveClassName( ri.RoleName );

					// for the opt sheet, it's possible that the class has a selector
					// in which case we need to use the selector.
					//
					if ( updateOptStyleSheet && ri.Selector != null && ri.Selector.Length > 0 )
					{
						className = this.ResolveSelectorClassName( ri, this.StyleSet.StyleSetNameResolved );
					}

					CssClass cssClassForGrid = (CssClass)styleSheet.Classes[className.ToLower()];
					if ( cssClassForGrid != null )
					{
						// Only the rule text is copied; the target keeps its own class name.
						cssClassForGrid.LoadCss( cssClass.GetCssString() );
						break;
					}
				}
			}
		}

		/// <summary>
		/// use this for new styles, to ensure that the first N classes match the 
		/// order of the roles in the component
		/// </summary>
		private void ReorderClasses()
		{
			int i = 0;

			// Roles take indexes 0..n-1 in role order; classes no role owns follow in enumeration
			// order of the hashtable.
			foreach( RoleInfoHelper ri in this.styleInfo.RoleInfoList )
			{
				CssClass cssClass = (CssClass)this.styleSheet.Classes[this.ResolveClassName( ri.RoleName ).ToLower()];

				if ( cssClass != null )
				{
					cssClass.TempIndex = i;
					i++;
				}
			}

			foreach( DictionaryEntry de in this.styleSheet.Classes )
			{
				CssClass cssClass = (CssClass)de.Value;

				// TempIndex of -1 marks a class not found by role above.
				if ( cssClass.TempIndex != -1 )
				{
					cssClass.Index = cssClass.TempIndex;
				}
				else
				{
					cssClass.Index = i;
					i++;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public string OptFullPath
		{
			// Replaces every ".css" in the path, not just the extension.
			get { return this.FullPath.Replace( ".css", "_opt.css" ); }
		}

		/// <summary>
		/// 
		/// </summary>
		public StyleSetSettings StyleSet
		{
			get { return this.styleSet; }
			set { this.styleSet = value; }
		}

		/// <summary>
		/// 
		/// </summary>
		public AppStyleInfoHelper StyleInfoHelper
		{
			get { return this.styleInfo; }
			set { this.styleInfo = value; }
		}

		/// <summary>
		/// 
		/// </summary>
		public string StyleInfoName
		{
			get
			{
				if ( this.styleInfo == null )
				{
					return null;
				}
				return this.styleInfo.StyleInfoName;
			}
		}


		/// <summary>
		/// 
		/// </summary>
		public string FileName
		{
			get { return this.fileName; }
			set { this.fileName = value; }
		}

		/// <summary>
		/// 
		/// </summary>
		public string FullPath
		{
			// Built from the set's current location, so it moves when the set is renamed.
			get { return  this.StyleSet.ActualLocation + "\\" + this.styleInfo.CssFileName; }
		}

		/// <summary>
		/// 
		/// </summary>
		public bool IsDirty
		{
			get { return false;	}
		}

		/// <summary>
		/// 
		/// </summary>
		public string Key
		{
			get { return this.StyleInfoName; }
		}

		/// <summary>
		/// 
		/// </summary>
		public bool Save( string path )
		{
			// A main-sheet path writes the main sheet and then its opt twin; an "_opt.css" path
			// writes only the opt sheet.
			if ( path.IndexOf("_opt.css") == -1 )
			{
				this.ReorderClasses();

				StreamWriter stream = new StreamWriter( path );
				stream.Write( this.styleSheet.ToString() );
				stream.Close();

				// For non-grid files optStyleSheet stays null, so no opt file is written.
				path = path.Replace( ".css", "_opt.css" );
			}

			if ( this.optStyleSheet != null )
			{
				StreamWriter stream = new StreamWriter( path );
				stream.Write( this.optStyleSheet.ToString() );
				stream.Close();
			}

			return true;
		}

		/// <summary>
		/// 
		/// </summary>
		public void Delete()
		{
			FileUtility.DeleteFile( this.FullPath );
			FileUtility.DeleteFile( this.OptFullPath );
		}

		/// <summary>
		/// 
		/// </summary>
		public void ChangeName( string oldName, string newName, string newPath )
		{
			this.ChangeName( oldName, newName, newPath, this.styleInfo.CssFileName );
		}

		/// <summary>
		/// 
		/// </summary>
		public void ChangeName( string oldName, string newName, string newPath, string fileName )
		{
			string newNameToUse = newName;

			if ( newName.ToLower() == this.defaultName )
			{
				newNameToUse = "";
			}

			if ( oldName.ToLower() == this.defaultName )
			{
				oldName = "";
			}
            
			Hashtable h = this.styleSheet.Classes;

			Hashtable hi = new Hashtable();

			// we could lose some references here inside the foreach loop because we might change the index of the class - instead
			// create a new hashtable
			//
			foreach( DictionaryEntry de in h )
			{
				CssClass cssClass = (CssClass)de.Value;

				// check to see if it's a class that will need to be resolved
				//
				if ( cssClass.ClassName.IndexOf( this.styleInfo.CssPrefix ) > -1 )
				{
					// A class entry may hold several space-separated selectors, each possibly a
					// chain like ".a.b"; each part containing the prefix is rebuilt as prefix +
					// new name + role.
					string [] arrClassNames = cssClass.ClassName.ToLower().Split(' ');
					string newClassName = "";
					string cssPrefix = this.styleInfo.CssPrefix;
					bool bNewClassNeeded = false;

					foreach ( string className in arrClassNames )
					{
						string temp = "";
						if ( className.IndexOf( cssPrefix ) > -1 )
						{
							string [] splitClass = className.Split('.');

							foreach( string splitName in splitClass )
							{								
								if ( splitName.IndexOf( cssPrefix ) > -1 )
								{
									string prefix,
										action = "",
										suffix;

									prefix = splitName.Replace( cssPrefix, "" );

									// With an old name of "" (default set) every prefixed part
									// gets the new name inserted.
									if ( oldName.Length == 0 || prefix.ToLower().IndexOf( oldName.ToLower() ) > -1 )
									{
										action = newNameToUse;
									}

									if ( oldName.Length > 0  )
									{
										prefix = prefix.Replace( oldName.ToLower(), "" );
									}

									// split off anything following a descendant or child combinator
									string roleName = prefix;
									string delimiter = string.Empty;
									suffix = string.Empty;

									int delimiterIndex = prefix.IndexOfAny( new char[] { ' ', '>' } );

									// Index 0 is not treated as a split, so a part starting with a
									// combinator keeps it in roleName.
									if ( delimiterIndex > 0 )
									{
										roleName = prefix.Substring( 0, delimiterIndex );
										delimiter = prefix.Substring( delimiterIndex, 1 );
										suffix = prefix.Substring( delimiterIndex + 1, prefix.Length - delimiterIndex - 1 );
									}

									foreach ( RoleInfoHelper roleInfo in this.styleInfo.RoleInfoList )
									{
										// Role names are matched lower-case and written back in
										// their declared casing; the class is only renamed if some
										// part matched a role.
										if ( roleInfo.RoleName.ToLower() == roleName )
										{
											roleName = roleInfo.RoleName;
											bNewClassNeeded = true;
											break;
										}
									}

									prefix = string.Format( "{0}{1}{2}", roleName, delimiter, suffix );

									temp += cssPrefix + action + prefix + ".";
								}
								else
								{
									temp += splitName + ".";
								}
							}
							
							// Drops the trailing "." added after the last part.
							temp = temp.Remove( temp.Length - 1, 1 );
						}
						else 
						{
							temp = className;
						}

						newClassName += temp + " ";
					}

					newClassName = newClassName.Remove( newClassName.Length - 1, 1 );

					if ( bNewClassNeeded )
					{
						cssClass.ClassName = newClassName;
					}
				}
				hi[cssClass.ClassName.ToLower()] = de.Value;
			}

			this.styleSheet.Classes = hi;
			
			// oldName here may already be "" for the default set; GridOptChangeName maps the
			// default name to "" too, so the result is the same.
			if ( this.isGrid && this.optStyleSheet != null )
			{
				this.GridOptChangeName( oldName, newName, newPath );
			}

			// Saves under the new directory, which also writes the opt file for a grid.
			this.Save( newPath + "\\" + fileName );
		}

		/// <summary>
		/// Specifies whether the property values should be persisted.
		/// </summary>
		public bool ShouldSerialize()
		{
			return this.IsDirty;
		}

		/// <summary>
		/// 
		/// </summary>
		public void ClearAll()
		{
			// clear the classes, but update those that the grid uses
			// with the correct defaults.
			foreach( DictionaryEntry de in this.styleSheet.Classes )
			{
				CssClass cssClass = (CssClass)de.Value;
				// Empties every class but keeps it in the sheet; for the grid the empty rule is
				// mirrored into the opt sheet.
				cssClass.LoadCss( "" );

				if ( this.isGrid )
				{
					this.SynchronizeGridStyleSheets( cssClass, true );
				}
			}

			// put here so that it fires only after all properties are set
			this.Save( this.FullPath );
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="cssClass"></param>
		public void Clear( CssClass cssClass )
		{
			UpdateClass( cssClass, "" );
		}

		/// <summary>
		/// 
		/// </summary>
		public void RestoreAll()
		{
			foreach( DictionaryEntry de in this.styleSheet.Classes )
			{
				this.RestoreClass( (CssClass)de.Value );
			}
		}

		/// <summary>
		/// Looks into the original location for the stylesheets to retrieve
		/// the default definition.
		/// </summary>
		/// <param name="cssClass"></param>
		public void RestoreClass( CssClass cssClass )
		{
			StyleSetSettings styleSet = this.StyleSet;
			string resetPath = styleSet.OriginalLocation;
			string css = "";

			if ( resetPath == null || resetPath.Length == 0 )
			{
				// look in the embedded resources
				System.IO.Stream stream = this.styleInfo.GetEmbeddedCssFileStream();
					
				if ( stream != null )
				{
					string path = styleSet.ActualLocation + "\\temp.css";
					FileUtility.DeleteFile( path );

					FileStream fileStream = new FileStream( path, FileMode.Create );

					System.IO.StreamReader sr = new StreamReader( stream );
					string ss = sr.ReadToEnd();
					sr.Close();
					
					System.IO.StreamWriter streamWriter = new StreamWriter( fileStream );
					streamWriter.Write( ss );
					streamWriter.Flush();

					streamWriter.Close();
					stream.Close();
					fileStream.Close();

					// create this styleset
					StyleFile sf = new StyleFile( 
						styleSet, 
						this.StyleInfoHelper, 
						path,
						this.defaultName );

					CssClass cssClassResolved = sf.GetCssClassFromClassName( cssClass.ClassName );
					if ( cssClassResolved != null )
					{
						css = cssClassResolved.GetCssString();
					}

					FileUtility.DeleteFile( path );
				}
			}
			else
			{
				string styleSetName = Path.GetFileName( resetPath );
				string originalCssPath = resetPath + "\\" + this.styleInfo.CssFileName;

				if (File.Exists(originalCssPath))
				{
					string path = styleSet.ActualLocation + "\\temp.css";
					// A temp.css left over from an earlier run is overwritten by the copy.
					File.Copy(originalCssPath, path, true);

					// create this styleset
					StyleFile sf = new StyleFile( 
						styleSet, 
						this.StyleInfoHelper, 
						path, null);

					// The original set's classes carry its folder name and are renamed to this
					// set's name before the lookup.
					if (styleSetName.ToLower() != this.StyleSet.Name.ToLower())
					{
						sf.ChangeName(styleSetName, this.StyleSet.Name, styleSet.ActualLocation);
					}

					CssClass cssClassResolved = sf.GetCssClassFromClassName( cssClass.ClassName );
					if ( cssClassResolved != null )
					{
						css = cssClassResolved.GetCssString();
					}

					FileUtility.DeleteFile( path );
				}
			}

			// A class not found in the original resolves to "", which clears it.
			cssClass.LoadCss( css );
			this.UpdateClass( cssClass, css );
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="className"></param>
		/// <returns></returns>
		public CssClass GetCssClassFromClassName( string className )
		{
			return (CssClass)this.styleSheet.Classes[className.ToLower()];
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="className"></param>
		/// <param name="css"></param>
		public void UpdateClass( string className, string css )
		{
			CssClass cssClass = (CssClass)this.styleSheet.Classes[className.ToLower()];
			this.UpdateClass( cssClass, css );
		}

		/// <summary>
		/// Assumed that for the grid, the changes have already been made to the class
		/// </summary>
		/// <param name="className"></param>
		public void UpdateClass( string className )
		{
			CssClass cssClass = (CssClass)this.styleSheet.Classes[className.ToLower()];

			if ( this.isGrid )
			{
				this.SynchronizeGridStyleSheets( cssClass, true );
			}

			this.Save( this.FullPath );
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="cssClass"></param>
		/// <param name="css"></param>
		public void UpdateClass( CssClass cssClass, string css )
		{
			cssClass.LoadCss( css );

			if ( this.isGrid )
			{
				this.SynchronizeGridStyleSheets( cssClass, true );
			}

			// put here so that it fires only after all properties are set
			this.Save( this.FullPath );
		}

		public string ResolveClassName( string roleName )
		{
			// E.g. prefix "igg_", set "Blue", role "Row" gives ".igg_BlueRow"; the default set
			// gives ".igg_Row".
			string className = "." + this.styleInfo.CssPrefix + this.StyleSet.StyleSetNameResolved + roleName;

			// Grid and NumericJumpList always use the plain form here; others use the role's
			// selector when it has one.
			if ( ( this.isGrid == false ) && (this.styleInfo.StyleInfoName != StyleInfoNames.NumericJumpList.ToString() ) )
			{
				RoleInfoHelper rh = this.styleInfo[roleName];

				if ( rh.Selector != null && rh.Selector.Length > 0 )
				{
					className = this.ResolveSelectorClassName( rh, this.StyleSet.StyleSetNameResolved );
				}
			}
			
			return className;
		}
	}
}
