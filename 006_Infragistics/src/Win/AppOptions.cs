/*
 * Keeps an ordered list of application options together with a hash table from each option's
 * SectionAndKey string to the option, so an option can be reached by position or by section and
 * key. Add and Remove update both structures. Save and Load walk the list in order against one
 * registry subkey under the current user and swallow any exception.
 */
using System;
using System.Collections;


namespace Infragistics.Win
{
	internal class AppOptions : CollectionBase
	{
		#region Private Members

		private string			rootKeyName;
		private	Hashtable		optionToKeyHashTable		= new Hashtable();

		#endregion Private Members
		
		#region Constructor

		public AppOptions( string rootKeyName ) : base( )
		{		
			this.rootKeyName = rootKeyName;
		}

		#endregion Constructor	

		#region Public Methods

		#region Property RegKeyName

		public string RootRegKeyName
		{
			get { return rootKeyName; }
		}

		#endregion Property RegKeyName
	
		#region Indexer

		public AppOption this[ int index ]
		{
			get
			{
				return ( List[ index ] as AppOption );
			}			
		}

		public AppOption this[ string section, string key ]
		{
			get
			{
				// A null or empty section means the key alone is looked up. Otherwise section
				// "Display" and key "Theme" give "Display\Theme", and the lookup succeeds only if
				// this equals the SectionAndKey the option had when it was added.
				string sectionAndKey = section != null && section.Length > 0 ? section + @"\" + key : key;
				return optionToKeyHashTable[ sectionAndKey ] as AppOption;
			}
		}

		#endregion Indexer

		#region Add
		
		public int Add( AppOption appOption )
		{
			// Hashtable.Add throws on a duplicate or null SectionAndKey before the list is
			// touched, so a rejected option never reaches the list.
			this.optionToKeyHashTable.Add( 
				appOption.SectionAndKey, 
				appOption );
			
			return List.Add( appOption ); 
		}

		public AppOption Add( string section, string key, object defaultValue )
		{
			AppOption newAppOption = new AppOption( section, key, defaultValue );

			this.optionToKeyHashTable.Add( 
				newAppOption.SectionAndKey, 
				newAppOption );
			
			List.Add( newAppOption );

			return newAppOption;
		}

		#endregion Add

		#region Remove

		public void Remove( AppOption appOption )
		{	
			this.optionToKeyHashTable.Remove( 
				appOption.SectionAndKey ); 
			
			List.Remove( appOption );
		}

		#endregion Remove		

		#region Save, Load		

        public virtual void Save() 
    	{
		    Microsoft.Win32.RegistryKey key=null;		

		    try
		    {  // "Software\Infragistics\AppStyling"
			    key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey( RootRegKeyName );

			    if ( null != key ) 
			    {
                    foreach ( AppOption appOption in List )
				    {
                        appOption.Save(key);
				    }
                } 
		    }
		    catch(System.Exception)
		    {
		    }
		    finally
		    {
                if ( key != null )
			    key.Close();
		    }
        }
        
        public virtual void Load() 
    	{
            Microsoft.Win32.RegistryKey key=null;		

		    try
		    {			
			    // OpenSubKey returns null when the subkey does not exist, and each option's Load
			    // is then called with null.
			    key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey( RootRegKeyName );
                
                // An exception from any option ends the loop and leaves later options unloaded;
                // Save behaves the same way.
                foreach ( AppOption appOption in List )
                {
                    appOption.Load( key );
                }
            }
		    catch(System.Exception)
		    {
            }
		    finally
		    {
                if ( key != null )
			    key.Close();
		    }
        }

		#endregion Save, Load

		#region ResetSection

		public void ResetSection( string sectionName )
		{
			foreach ( AppOption appOption in List )
			{				
				// String == compares ordinally and case-sensitively; a null sectionName matches
				// only options whose Section is null.
				if ( appOption.Section == sectionName )
					appOption.Reset();
			}
		}

		#endregion ResetSection

		#endregion Public Methods
	}	
}
