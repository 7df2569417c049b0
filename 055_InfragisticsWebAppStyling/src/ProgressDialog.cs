using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Infragistics.Shared;

namespace Infragistics.Web.AppStyling
{
	#region ProgressDialog

	/// <summary>
	/// Loads, saves and restores a style library, showing how far it has got in a small window
	/// over the owner while it works. The library's backup folder holds the library as it was
	/// last opened or saved: loading and saving fill it, restoring puts it back.
	/// </summary>
	internal partial class ProgressDialog : Form
	{
		private Label lblStep;
		private ProgressBar progressBar;

		#region Constructor

		internal ProgressDialog( string title )
		{
			this.Text = title;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ControlBox = false;
			this.ShowInTaskbar = false;
			this.ClientSize = new Size( 360, 70 );

			this.lblStep = new Label();
			this.lblStep.SetBounds( 12, 10, 336, 18 );
			this.progressBar = new ProgressBar();
			this.progressBar.SetBounds( 12, 34, 336, 20 );

			this.Controls.Add( this.lblStep );
			this.Controls.Add( this.progressBar );
		}

		#endregion // Constructor

		#region Progress

		/// <summary>
		/// Opens the window over owner; without an owner the work runs without one.
		/// </summary>
		private static ProgressDialog Open( IWin32Window owner, string titleKey )
		{
			if ( owner == null )
				return null;

			ProgressDialog dialog = new ProgressDialog( SR.GetString( titleKey ) );
			dialog.Show( owner );
			return dialog;
		}

		private static void Step( ProgressDialog dialog, string text, int done, int count )
		{
			if ( dialog == null )
				return;

			dialog.lblStep.Text = text;
			dialog.progressBar.Maximum = Math.Max( 1, count );
			dialog.progressBar.Value = Math.Min( done, dialog.progressBar.Maximum );
			dialog.Refresh();
		}

		private static void Close( ProgressDialog dialog )
		{
			if ( dialog == null )
				return;

			dialog.Close();
			dialog.Dispose();
		}

		#endregion // Progress

		#region LoadStyleSets

		/// <summary>
		/// Adds every style set of the library index to the library. A set already on disk is
		/// backed up first, and its backup is where its classes are restored from.
		/// </summary>
		internal static void LoadStyleSets( IWin32Window owner, ApplicationStyleLibrary library, WslObject wsl )
		{
			ProgressDialog dialog = Open( owner, "ProgressDialog_OpenLibrary_Title" );
			try
			{
				int done = 0;
				foreach ( WslStyleSet wslStyleSet in wsl.StyleSets )
				{
					Step( dialog, SR.GetString( "ProgressDialog_LoadingStyleSet", wslStyleSet.Name ), done++, wsl.StyleSets.Count );

					string backup = library.BackupLocation + "\\" + wslStyleSet.Name;
					string folder = library.ActualLocationResolved + "\\" + wslStyleSet.Name;

					if ( library.ActualLocation != null && library.ActualLocation.Length > 0 && Directory.Exists( folder ) )
					{
						FileUtility.DeleteDirectory( backup );
						FileUtility.CopyDirectory( folder, backup );
					}

					StyleSetSettings styleSet = library.AddStyleSet( wslStyleSet, backup );

					if ( library.CurrentStyleSet == null )
						library.CurrentStyleSet = styleSet;
				}
			}
			finally
			{
				Close( dialog );
			}
		}

		#endregion // LoadStyleSets

		#region SaveStyleLibrary

		/// <summary>
		/// Writes the library to the folder of filePath: its style set folders (copied there when
		/// the library lives elsewhere) and its index, named after filePath. The library then
		/// lives there, and its backup holds what was saved. Returns the index file's path.
		/// </summary>
		internal static string SaveStyleLibrary( IWin32Window owner, ApplicationStyleLibrary library, WslObject wsl, string filePath )
		{
			ProgressDialog dialog = Open( owner, "ProgressDialog_SaveLibrary_Title" );
			try
			{
				string directory = FileUtility.GetDirectoryFromFilePath( filePath );
				string name = Path.GetFileNameWithoutExtension( filePath );
				string from = library.ActualLocationResolved;
				bool moving = !SameFolder( from, directory );

				FileUtility.CreateDirectory( directory );

				wsl.LibraryName = name;
				library.Name = name;
				wsl.StyleSets.Clear();

				int done = 0;
				foreach ( StyleSetSettings styleSet in library.StyleSets )
				{
					Step( dialog, SR.GetString( "ProgressDialog_SavingStyleSet", styleSet.Name ), done++, library.StyleSets.Count );

					wsl.StyleSets.Add( styleSet.WslStyleSet );

					if ( moving )
					{
						FileUtility.DeleteDirectory( directory + "\\" + styleSet.Name );
						FileUtility.CopyDirectory( from + "\\" + styleSet.Name, directory + "\\" + styleSet.Name );
					}
				}

				library.ActualLocation = directory;
				string wslFile = wsl.Save( directory );

				// What was saved is what a later restore goes back to.
				FileUtility.CreateDirectory( library.BackupLocation );
				foreach ( StyleSetSettings styleSet in library.StyleSets )
				{
					string backup = library.BackupLocation + "\\" + styleSet.Name;
					FileUtility.DeleteDirectory( backup );
					FileUtility.CopyDirectory( directory + "\\" + styleSet.Name, backup );
				}
				foreach ( string oldIndex in Directory.GetFiles( library.BackupLocation, "*.wsl" ) )
					FileUtility.DeleteFile( oldIndex );
				File.Copy( wslFile, library.BackupLocation + "\\" + Path.GetFileName( wslFile ), true );

				return wslFile;
			}
			finally
			{
				Close( dialog );
			}
		}

		#endregion // SaveStyleLibrary

		#region RestoreLibrary

		/// <summary>
		/// Puts the library where it lives back as its backup holds it: the style set folders
		/// added since are removed, the backed-up ones copied back, and the index too.
		/// </summary>
		internal static void RestoreLibrary( IWin32Window owner, ApplicationStyleLibrary library )
		{
			ProgressDialog dialog = Open( owner, "ProgressDialog_RestoreLibrary_Title" );
			try
			{
				string actual = library.ActualLocation;
				string backup = library.BackupLocation;

				foreach ( StyleSetSettings styleSet in library.StyleSets )
				{
					if ( !Directory.Exists( backup + "\\" + styleSet.Name ) )
						FileUtility.DeleteDirectory( actual + "\\" + styleSet.Name );
				}

				string[] folders = Directory.Exists( backup ) ? Directory.GetDirectories( backup ) : new string[ 0 ];
				int done = 0;
				foreach ( string folder in folders )
				{
					string name = Path.GetFileName( folder );
					Step( dialog, SR.GetString( "ProgressDialog_RestoringStyleSet", name ), done++, folders.Length );

					FileUtility.DeleteDirectory( actual + "\\" + name );
					FileUtility.CopyDirectory( folder, actual + "\\" + name );
				}

				if ( Directory.Exists( backup ) )
				{
					foreach ( string index in Directory.GetFiles( backup, "*.wsl" ) )
					{
						string target = actual + "\\" + Path.GetFileName( index );
						FileUtility.RemoveReadOnlyFromFile( target );
						File.Copy( index, target, true );
					}
				}
			}
			finally
			{
				Close( dialog );
			}
		}

		#endregion // RestoreLibrary

		private static bool SameFolder( string a, string b )
		{
			if ( a == null || b == null )
				return false;

			return string.Equals( Path.GetFullPath( a.Replace( '\\', Path.DirectorySeparatorChar ) ).TrimEnd( Path.DirectorySeparatorChar ),
				Path.GetFullPath( b.Replace( '\\', Path.DirectorySeparatorChar ) ).TrimEnd( Path.DirectorySeparatorChar ),
				StringComparison.OrdinalIgnoreCase );
		}
	}

	#endregion // ProgressDialog
}
