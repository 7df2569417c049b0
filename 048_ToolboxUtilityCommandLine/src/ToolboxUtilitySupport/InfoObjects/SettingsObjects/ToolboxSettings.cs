using System;
using System.IO;

namespace ToolboxUtilitySupport.InfoObjects.SettingsObjects
{
	/// <summary>
	/// Loads the utility's settings
	/// </summary>
	public static class ToolboxSettings
	{
		#region Members

		/// <summary>
		/// The settings file shipped beside the program
		/// </summary>
		public const string FileName = "ToolboxSettings.xml";

		static Settings instance;

		#endregion // Members

		#region Properties

		/// <summary>
		/// The settings shipped beside the program, loaded on first use
		/// </summary>
		public static Settings Instance
		{
			get
			{
				if ( instance == null )
					instance = LoadSettingsFile( Path.Combine( Path.GetDirectoryName( typeof( ToolboxSettings ).Assembly.Location ), FileName ) );
				return instance;
			}
		}

		#endregion // Properties

		#region Methods

		/// <summary>
		/// Loads a settings file; a relative path is taken from the current directory
		/// </summary>
		public static Settings LoadSettingsFile( string path )
		{
			return UtilityFunctions.LoadConfigFile<Settings>( Path.GetFullPath( path ) );
		}

		#endregion // Methods
	}
}
