using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using ToolboxUtilitySupport;
using ToolboxUtilitySupport.Loggers;
using ToolboxUtility.ResourcesManager;
using ToolboxUtilitySupport.InfoObjects.ProductObjects;
using ToolboxUtilitySupport.InfoObjects.ToolboxObjects;
using ToolboxUtilitySupport.InfoObjects.SettingsObjects;
using ToolboxUtilityCommandLine.InfoObjects.ConfigObjects;

namespace ToolboxUtilityCommandLine
{
	#region Enums

	/// <summary>
	/// The different types of command lines a user can input to the Toolbox Utility
	/// </summary>
	public enum CommandLineType
	{
		/// <summary>
		/// Invalid command line entered by the user
		/// </summary>
		Invalid = 0,

		/// <summary>
		/// Install products
		/// </summary>
		Install = 1,

		/// <summary>
		/// Uninstall products
		/// </summary>
		Uninstall = 2,

		/// <summary>
		/// Config file is being used
		/// </summary>
		ConfigFile = 3,

		/// <summary>
		/// Help menu is being displayed
		/// </summary>
		DisplayHelpMenu = 4
	}

	#endregion // Enums

	/// <summary>
	/// Entry point for the command-line version of the Toolbox Utility.
	/// </summary>
	public class Program
	{
		#region Member Variables

		// The arguments that are read from the command line
		static StringDictionary parameters = new StringDictionary();

		#endregion // Member Variables

		#region Methods

		#region Main

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			// Set-up counter to track which products were run successfully and unsuccessfully 
			int successes = 0;
			int errors = 0;

			// Initialize command line settings - will be updated as we execute
			CommandLineSettings settings = new CommandLineSettings();

			try
			{
				// Make sure there isn't already an instance of the Toolbox Utility
				// running before doing anything else.  
				Process thisProcess = Process.GetCurrentProcess( );
				string executableName = Path.GetFileName( Application.ExecutablePath );
				if ( UtilityFunctions.IsProcessRunning( executableName, thisProcess.Id ) == true )
				{
					// This is thrown before any logger is added.
					throw new AlreadyRunningException( );
				}

				// Now, initialize the logging functionality bundled with the Toolbox
				// Utility.  
				Environment.CurrentDirectory = Application.StartupPath;
				FileLogger logger = new FileLogger( DiagnosticLoggingLevel.Informational );
				MessageLoggerManager.AddLogger( logger );
				MessageLoggerManager.AddLogger( new ConsoleLogger( DiagnosticLoggingLevel.Debug ) );

				// Log system, file, and user information
				UtilityFunctions.LogSystemInformation();

				// Log command-line input
				MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Informational, "TBU_CommandLineInput" );
				foreach ( string param in args )
				{
					MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Informational, param );
				}

				// Log command line processing
				MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Informational, "TBU_ProcessParameters" );

				// Process command line parameters
				parameters = GetParameters( args );
				foreach ( string key in parameters.Keys )
				{
					MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Informational, key + ": " + parameters[ key ] );
				}

				#region Main Loop:  Execution of Products Begins Here

				try
				{
					// Setup manager class that handles tab modifications and the necessary settings
					ToolboxManager manager = new ToolboxManager( );
					// The settings file is loaded before the parameters are checked. When
					// /settings is absent, the shared ToolboxSettings.Instance supplies the
					// supported VS versions.
					Settings toolboxSettings = !string.IsNullOrEmpty( parameters[ "settings" ] )
						? ToolboxSettings.LoadSettingsFile( parameters[ "settings" ] )
						: ToolboxSettings.Instance;

					// The type of command-line will action that will be processed
					CommandLineType commandLineType;

					#region Parameter Checking

					// Check command-line parameters to determine what process to run
					commandLineType = CheckRequiredParameters( );

					// Decide how we should buildup our main ConfigurationSettings object, which represents all
					// the products and supplemental information used during execution
					// NOTE: Currently, installs and uninstalls are locked to the specified version. The command 
					// line no longer specifies which VS versions are supported, only the template, product name and volume.
					switch ( commandLineType )
					{
						// Unrecognized parameter - display usage
						case CommandLineType.Invalid:
						{
							MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, "TBU_InvalidCommandLineEntered" );
							DisplayMenu( );
							break;
						}

						// Display usage
						case CommandLineType.DisplayHelpMenu:
						{
							DisplayMenu( );
							break;
						}

						// Utilize a config file to grab all products 
						case CommandLineType.ConfigFile:
						{
							settings = LoadCommandLineSettingsFile( parameters[ "config" ] );
							break;
						}

						// Utilize the command-line arguments to build one product
						case CommandLineType.Install:
						case CommandLineType.Uninstall:
						{
							settings = LoadCommandLineSettingsFromParameters( );
							break;
						}
					}

					// See if we should continue processing
					bool bQuietMode = string.Equals( parameters[ "q" ], "true", StringComparison.InvariantCultureIgnoreCase ) ? true : false;
					// The Invalid and DisplayHelpMenu cases also reach this check, with settings
					// still as constructed at the top of Main. Returning here still runs the
					// finally block, which writes the summary and disposes the loggers.
					if ( IsVisualStudioRunning( bQuietMode ) == true )
						return;

					#endregion

					// Loop through the products that need to be executed
					foreach ( IgProduct productToInstall in settings.Products )
					{
						// Find all tabs that should be added to VS
						TemplateToolbox toolbox = manager.LoadTemplate( productToInstall.Template );
						List<VisualStudioVersion> supportedVisualStudioVersions = toolboxSettings.SupportedVSVersions.VisualStudioVersions;
						// Find returns null when no supported version has this product's target.
						VisualStudioVersion visualStudioVersion = supportedVisualStudioVersions.Find( v => v.Target == productToInstall.VisualStudioVersion );
						if ( visualStudioVersion == null )
						{
							MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, "TBU_VisualStudioNotInstalled", productToInstall.VisualStudioVersion );
							productToInstall.Success = false;
							errors++;
							continue;
						}

						// If the user didn't ask for uninstall, try to add them
						if ( string.IsNullOrEmpty( parameters[ "u" ] ) )
						{
							// We are only trying to add for a specific VS version, we don't need to check
							// if support is there as we are adding them regardless
							if ( commandLineType != CommandLineType.ConfigFile )
							{
								// The && short-circuits, so CreateTabs is never called for a
								// product whose setup is invalid. Such a product is counted as an
								// error.
								productToInstall.Success = UtilityFunctions.IsValidSetup( productToInstall ) &&
									manager.CreateTabs( visualStudioVersion.ProgId, toolbox, productToInstall );
							}
							else
							{
								// If the version of VS is not installed, skip it
								if ( !UtilityFunctions.IsVisualStudioVersionInstalled( productToInstall.VisualStudioVersion ) )
								{
									MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, "TBU_VisualStudioNotInstalled", productToInstall.VisualStudioVersion );
									productToInstall.Success = false;
								}
								else
								{
									productToInstall.Success = manager.CreateTabs( visualStudioVersion.ProgId, toolbox, productToInstall );
								}
							}
						}
						// Otherwise they asked for uninstall, so try the removal process
						else
						{
							// Since all tabs are added under the same process, it makes sense that
							// when removing them, we would also do batch removal.  This method
							// returns true or false depending on if ANY tabs were removed successfully
							productToInstall.Success = manager.UninstallTabs( visualStudioVersion.ProgId, toolbox, productToInstall );
						}

						/* COMPLETION STATE */
						if ( productToInstall.Success )
							successes++;
						else
							errors++;
					}

					#endregion // Main Loop

					// Generate configuration file from the command-line inputs if there was 
					// an install and the user asked to create one from the command line
					if ( commandLineType == CommandLineType.Install || commandLineType == CommandLineType.Uninstall )
						ManageCommandLineSettingsFiles( settings );
				}
				// Errors while processing the products
				catch ( Exception ex )
				{
					MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, ex.Message );
					MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, ex.StackTrace );

					// Point the user to the log file unless running quietly
					if ( string.IsNullOrEmpty( parameters[ "q" ] ) )
					{
						CustomMessageBox errorMessageBox = new CustomMessageBox( );
						errorMessageBox.ShowDialog( logger.LogFileName );
						errorMessageBox.Dispose( );
					}
				}
			}

			// Error processing of command line arguments
			catch ( ArgumentException ae )
			{
				MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, ae.Message );
				MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, ae.StackTrace );

				// Something is wrong with the command line, display the menu
				DisplayMenu( );
			}

			// Errors for the entire application
			catch ( Exception ex )
			{
				MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, ex.Message );
				MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, ex.StackTrace );
			}

			/*Finally, printout whether or not the execution was successful.*/
			finally
			{
				// This runs even after an early return or an exception. It reports on whatever
				// products were marked before processing stopped.
				if ( successes > 0 )
				{
					MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Standard, string.Empty );
					MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Standard, "TBU_SuccessfulProducts" );
					MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Standard, string.Empty );

					foreach ( IgProduct ssProduct in settings.Products )
					{
						if ( ssProduct.Success )
						{
							// Install - Successful
							if ( string.IsNullOrEmpty( parameters[ "u" ] ) )
							{
								MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Standard, "TBU_SuccessfulRun",
									UtilityFunctions.GetProperProductName( ssProduct.Name ), ssProduct.Volume,
									ssProduct.CLR, UtilityFunctions.GetVisualStudioVersionByTarget( ssProduct.VisualStudioVersion ).Name );
							}
							// Uninstall - Successful
							else
							{
								MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Standard, "TBU_SuccessfulUninstall",
									ssProduct.Template, ssProduct.Volume, UtilityFunctions.GetVisualStudioVersionByTarget( ssProduct.VisualStudioVersion ).Name );
							}
						}
					}
				}

				if ( errors > 0 )
				{
					MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, string.Empty );
					MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, "TBU_UnsuccessfulProducts" );
					MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, string.Empty );

					foreach ( IgProduct ssProduct in settings.Products )
					{
						if ( !ssProduct.Success )
						{
							// Install - Unsuccessful
							if ( string.IsNullOrEmpty( parameters[ "u" ] ) )
							{
								MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, "TBU_UnsuccessfulRun",
								UtilityFunctions.GetProperProductName( ssProduct.Name ), ssProduct.Volume,
								ssProduct.CLR, UtilityFunctions.GetVisualStudioVersionByTarget( ssProduct.VisualStudioVersion ).Name );
							}
							// Uninstall - Unsuccessful
							else
							{
								MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, "TBU_UnsuccessfulUninstall",
									ssProduct.Template, ssProduct.Volume, UtilityFunctions.GetVisualStudioVersionByTarget( ssProduct.VisualStudioVersion ).Name );
							}
						}
					}
				}

				// Shut down the loggers
				MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Debug, "TBU_Finished" );
				// The loggers are disposed before waiting for a key, so the log is complete even
				// if the console is closed at the prompt.
				MessageLoggerManager.Dispose( );

				if ( !string.IsNullOrEmpty( parameters[ "prompt" ] ) )
				{
					Console.WriteLine( SR.GetString( "TBU_PressAnyKey" ) );
					Console.ReadKey( true );
				}
			}

		} // Main()

		#endregion // Main

		#region LoadCommandLineSettingsFromParameters

		/// <summary>
		/// Loads CommandLineSettings object from the parameters passed in
		/// </summary>
		/// <returns></returns>
		public static CommandLineSettings LoadCommandLineSettingsFromParameters( )
		{
			CommandLineSettings configSettings = new CommandLineSettings( );
			IgProduct product = new IgProduct
			{
				CLR = parameters[ "clr" ],
				Name = parameters[ "productname" ],
				Volume = parameters[ "productversion" ],
				Template = parameters[ "template" ]
			};

			// If no target was specified, then add the product for every supported VS version
			// that is installed and supports the requested CLR.
			IgProduct vsProduct;
			if ( string.IsNullOrEmpty( parameters[ "target" ] ) )
			{
				foreach ( VisualStudioVersion vsVersion in ToolboxSettings.Instance.SupportedVSVersions.VisualStudioVersions )
				{
					if ( UtilityFunctions.IsVisualStudioVersionInstalled( vsVersion.Target ) &&
						UtilityFunctions.IsClrSupportedInVisualStudioVersion( vsVersion, parameters[ "clr" ] ) )
					{
						// Each installed VS version that supports the CLR gets its own clone, so
						// VisualStudioVersion and BinFolders are set per copy. If no version
						// matches, the product list stays empty and no run record is written.
						vsProduct = ( IgProduct ) product.Clone( );
						vsProduct.VisualStudioVersion = vsVersion.Target;
						// SetBinFolders must follow the VisualStudioVersion assignment, because
						// the fallback lookup uses that version.
						SetBinFolders( parameters[ "binfolder" ], vsProduct );
						configSettings.Products.Add( vsProduct );
					}
				}
			}
			else
			{
				// If the user overrode the VisualStudioVersion, then just add the requested version
				product.VisualStudioVersion = parameters[ "target" ];
				vsProduct = ( IgProduct ) product.Clone( );
				SetBinFolders( parameters[ "binfolder" ], vsProduct );
				configSettings.Products.Add( vsProduct );
			}

			return configSettings;
		} // LoadCommandLineSettingsFromParameters()

		#endregion // LoadCommandLineSettingsFromParameters	
	
		#region LoadCommandLineSettingsFile

		/// <summary>
		/// Loads CommandLineSettings object from the config file
		/// </summary>
		/// <returns></returns>
		public static CommandLineSettings LoadCommandLineSettingsFile( string pathToConfig )
		{
			return UtilityFunctions.LoadConfigFile<CommandLineSettings>( Path.GetFullPath( pathToConfig ) );
		} // LoadCommandLineSettingsFile()

		#endregion // LoadCommandLineSettingsFile

		#region ManageCommandLineSettingsFiles

		/// <summary>
		/// Since there would be a 'ton' of config files created if we created one for each
		/// command line run, we limit the amount of them created to 10 by default and rotate 
		/// them on and off
		/// </summary>
		public static void ManageCommandLineSettingsFiles( CommandLineSettings cmdLineSettings )
		{
			// An empty list ends the method here. This also guards the Products[0] reads below.
			if ( cmdLineSettings.Products.Count == 0 )
			{
				MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Warning, "SkipCreateConfigurationFile" );
				return;
			}

			// Records are kept under the user's Documents folder, which is created on first use.
			string basePath = Environment.GetFolderPath( Environment.SpecialFolder.Personal );
			basePath = Path.Combine( basePath, @"Infragistics\Tools\Toolbox Utility\CommandLine Settings" );

			DirectoryInfo runConfigDir = new DirectoryInfo( basePath );
			if ( !runConfigDir.Exists )
				runConfigDir.Create( );

			int currRunCount = 1;
			FileInfo[] decisionFiles = runConfigDir.GetFiles( "*.xml" );

			// Grab the 'next' file number
			if ( decisionFiles.Length > 0 )
			{
				try
				{
					// The newest file is picked by CreationTime, not by name. Its run number is
					// the second "_" part, so "Run_7_..." gives 8.
					FileInfo mostRecentFile = decisionFiles[ 0 ];
					for ( int i = 1; i <= decisionFiles.Length - 1; i++ )
					{
						if ( decisionFiles[ i ].CreationTime > mostRecentFile.CreationTime )
							mostRecentFile = decisionFiles[ i ];
					}

					string fileNameNoExt = Path.GetFileNameWithoutExtension( mostRecentFile.FullName );
					currRunCount = int.Parse( fileNameNoExt.Split( '_' )[ 1 ] ) + 1;
				}
				// Exceptions will arise because there isn't a guarantee of file name structure
				// if the user goes in and changes the file names after creation
				catch ( Exception ex )
				{
					MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, "TBU_ExceptionMostRecentRunNumber" );
					MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, ex.Message );
					MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, ex.StackTrace );
					// A name that does not follow the "Run_<n>_" pattern resets numbering to 1.
					currRunCount = 1;
				}
			}

			// Since we have 10 files now, erase the oldest one
			if ( decisionFiles.Length >= 10 )
			{
				FileInfo oldestFile = decisionFiles[ 0 ];
				for ( int i = 1; i <= decisionFiles.Length - 1; i++ )
				{
					if ( decisionFiles[ i ].CreationTime < oldestFile.CreationTime )
						oldestFile = decisionFiles[ i ];
				}

				oldestFile.Delete();
			}

			// Set-up file name
			string fileNameDecision = "Run_" + currRunCount.ToString() + "_" + cmdLineSettings.Products[ 0 ].Volume;

			// We don't save them in config v1
			if ( !string.IsNullOrEmpty( cmdLineSettings.Products[ 0 ].Name ) )
				fileNameDecision += "_" + cmdLineSettings.Products[ 0 ].Name;

			if ( !string.IsNullOrEmpty( cmdLineSettings.Products[ 0 ].CLR ) )
				fileNameDecision += "_" + cmdLineSettings.Products[ 0 ].CLR;

			fileNameDecision += "_VSVersion_" + cmdLineSettings.Products[ 0 ].VisualStudioVersion;
			
			if ( !string.IsNullOrEmpty( parameters [ "u" ] ) )
				fileNameDecision += "_Uninstall";

			fileNameDecision = fileNameDecision + ".xml";
			basePath = Path.Combine( basePath, fileNameDecision );

			// Save the file
			UtilityFunctions.SaveConfigFile( cmdLineSettings, basePath );
		} // ManageCommandLineSettingsFiles()

		#endregion // ManageCommandLineSettingsFiles

		#region GetParameters

		/// <summary>
		/// Replaces the static parameters dictionary, which the other methods read directly. Every
		/// argument must start with "/", and an unknown type throws ArgumentException.
		/// </summary>
		public static StringDictionary GetParameters( String[] args )
		{
			parameters = new StringDictionary( );
			if ( args == null || args.Length == 0 )
			{
				return parameters;
			}

			for ( int i = 0; i < args.Length; i++ )
			{
				string parameter = args[ i ];

				if ( !parameter.StartsWith( "/" ) )
				{
					throw new ArgumentException( SR.GetString( "TBU_UnexpectedArgument", parameter ) );
				}

				string parameter_Type;
				if ( parameter.IndexOf( ":" ) != -1 )
				{
					// The type is the text between the leading "/" and the first ":". Only the
					// first colon splits, so a value may itself contain colons, as in
					// "/template:C:\t.xml" giving type "template" and value "C:\t.xml".
					parameter_Type = parameter.Substring( 1, parameter.IndexOf( ":" ) - 1 );
				}
				else
				{
					parameter_Type = parameter.Substring( 1, parameter.Length - 1 );
				}

				// If the display menu parameter was sent in
				if ( String.Compare( parameter_Type, "?", true ) == 0 && parameter.Length == 2 )
				{
					// StringDictionary.Add throws ArgumentException when a key repeats, and keys
					// are case-insensitive. So "/u /U" is rejected, and Main's ArgumentException
					// handler shows the menu.
					parameters.Add( "?", "true" );
				}
					// If the uninstall command was sent in
				else if ( String.Compare( parameter_Type, "u", true ) == 0 && parameter.Length == 2 )
				{
					parameters.Add( "u", "true" );
				}
					// If the quiet command was sent in
				else if ( String.Compare( parameter_Type, "q", true ) == 0 && parameter.Length == 2 )
				{
					parameters.Add( "q", "true" );
				}
					// If the prompt command was sent in
				else if ( String.Compare( parameter_Type, "prompt", true ) == 0 )
				{
					parameters.Add( "prompt", "true" );
				}
					// Target Visual Studio version
				else if ( String.Compare( parameter_Type, "target", true ) == 0 )
				{
					string temp2010 = parameter.Substring( parameter.IndexOf( ":" ) + 1 );
					// A target with no dot gets ".0" appended, so "10" becomes "10.0" and "10.0"
					// stays as it is. This matches the dotted form used for
					// VisualStudioVersion.Target.
					if ( temp2010.IndexOf( '.' ) == -1 )
					{
						temp2010 += ".0";
					}
					parameters.Add( "target", temp2010 );
				}
					// Product name
				else if ( String.Compare( parameter_Type, "productname", true ) == 0 )
				{
					string productName = parameter.Substring( parameter.IndexOf( ":" ) + 1 );
					parameters.Add( "productname", productName );
				}
					// CLR Version
				else if ( String.Compare( parameter_Type, "clr", true ) == 0 )
				{
					string clr = parameter.Substring( parameter.IndexOf( ":" ) + 1 );
					parameters.Add( "clr", clr );
				}
					// Path to the Template file
				else if ( String.Compare( parameter_Type, "template", true ) == 0 )
				{
					string tempXML = parameter.Substring( parameter.IndexOf( ":" ) + 1 );
					// Quotes are stripped before GetFullPath, because a quote character is not
					// valid in a path and GetFullPath would throw on it.
					tempXML = tempXML.Replace( "\"", String.Empty );
					tempXML = Path.GetFullPath( tempXML );
					parameters.Add( "template", tempXML );
				}
					// Path to the config file
				else if ( String.Compare( parameter_Type, "config", true ) == 0 )
				{
					string tempConfig = parameter.Substring( parameter.IndexOf( ":" ) + 1 );
					tempConfig = tempConfig.Replace( "\"", String.Empty );
					tempConfig = Path.GetFullPath( tempConfig );
					parameters.Add( "config", tempConfig );
				}
				else if ( String.Compare( parameter_Type, "binfolder", true ) == 0 )
				{
					string binFolder = parameter.Substring( parameter.IndexOf( ":" ) + 1 );
					binFolder = binFolder.Replace( "\"", String.Empty );
					binFolder = Path.GetFullPath( binFolder );
					parameters.Add( "binfolder", binFolder );
				}
					// Product Version
				else if ( String.Compare( parameter_Type, "productversion", true ) == 0 )
				{
					string tempVersion = parameter.Substring( parameter.IndexOf( ":" ) + 1 );
					parameters.Add( "productversion", tempVersion );
				}
				else if ( String.Compare( parameter_Type, "settings", true ) == 0 )
				{
					// Unlike the other path options, this value is stored as typed. It is resolved
					// later against the current directory, which Main has set to the startup
					// folder.
					string filePath = parameter.Substring( parameter.IndexOf( ":" ) + 1 );
					parameters.Add( "settings", filePath );
				}
				else
				{
					throw new ArgumentException( SR.GetString( "TBU_UnexpectedArgument", parameter_Type ) );
				}
			}

			return parameters;

		} // GetParameters()

		#endregion //GetParameters

		#region DisplayMenu

		/// <summary>
		/// Writes the usage text to the console. Option names are literal, and descriptions come
		/// from localized resources.
		/// </summary>
		public static void DisplayMenu( )
		{
			StringBuilder strMenu = new StringBuilder( );

			strMenu.AppendLine( );
			strMenu.AppendLine( SR.GetString( "TBU_Usage1" ) );

			/* Installation Information
			 * 
			 * All lines are added in call to function + AppendLine for
			 * easier localization.
			 */
			strMenu.AppendLine( );
			strMenu.AppendLine( SR.GetString( "TBU_Usage2" ) );

			strMenu.AppendLine( );
			strMenu.AppendLine( SR.GetString( "TBU_Usage3" ) );

			strMenu.AppendLine( );
			strMenu.AppendLine( SR.GetString( "TBU_Usage4" ) );

			strMenu.AppendLine( );
			strMenu.AppendLine( SR.GetString( "TBU_Usage5" ) );

			strMenu.AppendLine( );
			strMenu.AppendLine();
			strMenu.AppendLine( SR.GetString( "TBU_Usage6" ) );
			
			/* Command Information
			 * 
			 * All lines are added in call to function + AppendLine for
			 * easier localization.
			 */
			strMenu.AppendLine( );
			strMenu.AppendLine(@"    /?");
			strMenu.AppendLine( SR.GetString( "TBU_Usage7" ) );

			strMenu.AppendLine( );
			strMenu.AppendLine( @"    /u" );
			strMenu.AppendLine( SR.GetString( "TBU_Usage8" ) );

			strMenu.AppendLine( );
			strMenu.AppendLine( @"    /prompt" );
			strMenu.AppendLine( SR.GetString( "TBU_Usage9" ) );

			strMenu.AppendLine( );
			strMenu.AppendLine( SR.GetString( "TBU_Usage10" ) );

			strMenu.AppendLine( @"    " + SR.GetString( "TBU_Usage11" ) );

			strMenu.AppendLine( "    " + SR.GetString( "TBU_Usage12" ) );

			strMenu.AppendLine( );
			strMenu.AppendLine( SR.GetString( "TBU_Usage13" ) );

			strMenu.AppendLine( "    " + SR.GetString( "TBU_Usage14" ) );

			strMenu.AppendLine( "    " + SR.GetString( "TBU_Usage15" ) );

			strMenu.AppendLine( );
			strMenu.AppendLine( SR.GetString( "TBU_Usage16" ) );
		
			strMenu.AppendLine( "    " + SR.GetString( "TBU_Usage17" ) );
			
			strMenu.AppendLine( "    " + SR.GetString( "TBU_Usage18" ) );

			strMenu.AppendLine( );
			strMenu.AppendLine( SR.GetString( "TBU_Usage19" ) );
			
			strMenu.AppendLine( "    " + SR.GetString( "TBU_Usage20" ) );

			strMenu.AppendLine( "    " + SR.GetString( "TBU_Usage21" ) );

			strMenu.AppendLine( );
			strMenu.AppendLine( SR.GetString( "TBU_Usage22" ) );

			strMenu.AppendLine( "    " + SR.GetString( "TBU_Usage23" ) );

			strMenu.AppendLine( "    " + SR.GetString( "TBU_Usage24" ) );

			strMenu.AppendLine( );
			strMenu.AppendLine( SR.GetString( "TBU_Usage25" ) );

			strMenu.AppendLine( "    " + SR.GetString( "TBU_Usage26" ) );
			
			strMenu.AppendLine( "    " + SR.GetString( "TBU_Usage27" ) );

			strMenu.AppendLine( );
			strMenu.AppendLine( SR.GetString( "TBU_Usage28" ) );

			strMenu.AppendLine( "    " + SR.GetString( "TBU_Usage29" ) );
			
			strMenu.AppendLine( "    " + SR.GetString( "TBU_Usage30" ) );
		
			Console.WriteLine( strMenu.ToString( ) );

		} // DisplayMenu()

		#endregion //DisplayMenu

		#region CheckRequiredParameters

		/// <summary>
		/// Makes sure that the arguments passed into the script by the
		/// user were done so correctly and determines which process to run.
		/// </summary>
		/// <returns>The type of command line that was entered; Invalid if the parameters do not meet minimum requirements</returns>
		public static CommandLineType CheckRequiredParameters( )
		{
			// Precedence is help, then config, then uninstall, then install. Install is the
			// default and needs productversion, productname and template. Every missing one is
			// logged before Invalid is returned, so the user sees all the problems at once.
			CommandLineType commandLineType = CommandLineType.Install;

			// Display Help
			if ( !string.IsNullOrEmpty( parameters[ "?" ] ) )
			{
				return CommandLineType.DisplayHelpMenu;
			}

			// Config File
			if ( !string.IsNullOrEmpty( parameters[ "config" ] ) )
			{
				return CommandLineType.ConfigFile;
			}

			// Uninstall 
			if ( !string.IsNullOrEmpty( parameters[ "u" ] ) )
			{
				// Uninstall needs only productversion and template. The product name is not
				// required.
				if ( string.IsNullOrEmpty( parameters[ "productversion" ] ) || string.IsNullOrEmpty( parameters[ "template" ] ) )
				{
					MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, "TBU_ImproperUninstallCommand_1" );
					MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, "TBU_ImproperUninstallCommand_2" );
					return CommandLineType.Invalid;
				}

				return CommandLineType.Uninstall;
			}

			// Product Version
			if ( string.IsNullOrEmpty( parameters[ "productversion" ] ) )
			{
				MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, "TBU_VersionNumberNotDefined" );
				commandLineType = CommandLineType.Invalid;
			}

			// Product Name
			if ( string.IsNullOrEmpty( parameters[ "productname" ] ) )
			{
				MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, "TBU_ProductNameNotDefined" );
				commandLineType = CommandLineType.Invalid;
			}

			// Template
			if ( string.IsNullOrEmpty( parameters[ "template" ] ) )
			{
				MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, "TBU_TemplateNotDefined" );
				commandLineType = CommandLineType.Invalid;
			}

			return commandLineType;
		} // CheckRequiredParameters()

		#endregion //CheckRequiredParameters

		#region IsVisualStudioRunning
		/// <summary>
		/// Makes sure that Visual Studio is not running before we attempt modifications to the Toolbox
		/// </summary>
		/// <param name="quietMode">Indicates whether we should display UI</param>
		/// <returns>Returns a boolean indicating whether Visual Studio is running</returns>
		public static bool IsVisualStudioRunning( bool quietMode )
		{
			// In quiet mode no dialog is shown and displayResult stays Cancel, so the method
			// returns true on the first check without waiting.
			bool vsIsRunning = UtilityFunctions.IsProcessRunning( "devenv.exe" );

			// While we have VS open, prevent the program from continuing
			while ( vsIsRunning )
			{
				DialogResult displayResult = DialogResult.Cancel;

				if ( !quietMode )
				{
					displayResult = MessageBox.Show( SR.GetString( "TBU_CloseVS_Dialog_Text" ), SR.GetString( "TBU_CloseVS_Dialog_Title" ), MessageBoxButtons.RetryCancel );
				}

				// If the user says cancel, or we are in quiet mode then we need to exit prematurely
				if ( displayResult == DialogResult.Cancel )
				{
					MessageLoggerManager.LogMessage( DiagnosticLoggingLevel.Error, "TBU_CloseVS" );
					return true;
				}

				// Recheck is the user said retry 
				vsIsRunning = UtilityFunctions.IsProcessRunning( "devenv.exe" );
			}

			return false;
		} // IsVisualStudioRunning()
		#endregion //IsVisualStudioRunning

		#region SetBinFolders
		/// <summary>
		/// Sets up the bin folders of the incomming product
		/// </summary>
		/// <param name="binFolders"></param>
		/// <param name="product"></param>
		private static void SetBinFolders( string binFolders, IgProduct product )
		{
			if ( !string.IsNullOrEmpty( binFolders ) )
			{
				product.BinFolders = new StringCollection( );
				// The value is split on ';' exactly as given. Empty segments are kept, so "a;;b"
				// yields three entries.
				foreach ( string binFolder in binFolders.Split( ';' ) )
				{
					product.BinFolders.Add( binFolder );
				}
			}
			else
			{
				// With no /binfolder, the folders are looked up from the product's VS version,
				// name, volume and CLR, so all four should be set before this call.
				product.BinFolders = UtilityFunctions.GetBinFoldersForProduct( product.VisualStudioVersion,
					product.Name, product.Volume, product.CLR );
			}
		} 
		#endregion //SetBinFolders

		#endregion
		
	} // Program
} // ToolboxUtilityCommandLine
