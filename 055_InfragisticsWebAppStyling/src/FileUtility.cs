using System.IO;

namespace Infragistics.Web.AppStyling
{
	#region FileUtility

	/// <summary>
	/// Static helpers only, and the private constructor stops anyone creating an instance.
	/// </summary>
	public sealed class FileUtility
	{
        #region Constructor (private)

        private FileUtility() { }

        #endregion // Constructor (private)

		#region DeleteFile

		public static void DeleteFile(string file)
		{
			if (File.Exists(file))
			{
				// Setting only Archive clears read-only, because File.Delete throws on a read-only
				// file.
				File.SetAttributes(file, FileAttributes.Archive);
			    File.Delete(file);
			}
		}

		#endregion // DeleteFile

		#region DeleteFolder

		/// <summary>
		/// Deletes a folder and everything in it, read-only files too; a missing folder is no
		/// error.
		/// </summary>
		public static void DeleteFolder(string folder)
		{
			DeleteDirectory(folder);
		}

		#endregion // DeleteFolder

		#region CreateDirectory

		/// <summary>
		/// Creates the folder (and the folders above it) unless it exists.
		/// </summary>
		public static void CreateDirectory(string directory)
		{
			if (!Directory.Exists(directory))
				Directory.CreateDirectory(directory);
		}

		#endregion // CreateDirectory

		#region DeleteDirectory

		/// <summary>
		/// Deletes the folder with everything in it, read-only files too; a missing folder is no
		/// error.
		/// </summary>
		public static void DeleteDirectory(string directory)
		{
			if (directory == null || !Directory.Exists(directory))
				return;

			RemoveReadOnlyFromDirectory(directory);
			Directory.Delete(directory, true);
		}

		#endregion // DeleteDirectory

		#region GetDirectoryFromFilePath

		/// <summary>
		/// The folder a file is in, for example "C:\Lib\Blue.wsl" gives "C:\Lib".
		/// </summary>
		public static string GetDirectoryFromFilePath(string filePath)
		{
			return Path.GetDirectoryName(Path.GetFullPath(filePath));
		}

		#endregion // GetDirectoryFromFilePath

		#region RemoveReadOnlyFromDirectory

		/// <summary>
		/// Clears the read-only flag of every file in the folder and its subfolders.
		/// </summary>
		public static void RemoveReadOnlyFromDirectory(string directory)
		{
			foreach (string file in Directory.GetFiles(directory, "*", SearchOption.AllDirectories))
				RemoveReadOnlyFromFile(file);
		}

		#endregion // RemoveReadOnlyFromDirectory

		#region RemoveReadOnlyFromFile

		/// <summary>
		/// Clears the file's read-only flag, keeping its other attributes.
		/// </summary>
		public static void RemoveReadOnlyFromFile(string file)
		{
			if (!File.Exists(file))
				return;

			FileAttributes attributes = File.GetAttributes(file);
			if ((attributes & FileAttributes.ReadOnly) != 0)
				File.SetAttributes(file, attributes & ~FileAttributes.ReadOnly);
		}

		#endregion // RemoveReadOnlyFromFile

		#region GetShortPath

		/// <summary>
		/// The path shortened to at most maxLength characters for display: its start, "..." and
		/// its end (the file name kept whole where it fits).
		/// </summary>
		public static string GetShortPath(string path, int maxLength)
		{
			if (path == null || path.Length <= maxLength)
				return path;

			const string ellipsis = "...";
			string fileName = Path.GetFileName(path);
			if (fileName.Length + ellipsis.Length >= maxLength)
				return ellipsis + path.Substring(path.Length - (maxLength - ellipsis.Length));

			int head = maxLength - ellipsis.Length - fileName.Length - 1;
			return path.Substring(0, head) + ellipsis + path.Substring(path.Length - fileName.Length - 1);
		}

		#endregion // GetShortPath

		#region CopyDirectory

		/// <summary>
		/// Copies a folder with its files and subfolders, replacing files of the same name.
		/// </summary>
		internal static void CopyDirectory(string source, string destination)
		{
			CreateDirectory(destination);

			foreach (string file in Directory.GetFiles(source))
			{
				string target = Path.Combine(destination, Path.GetFileName(file));
				RemoveReadOnlyFromFile(target);
				File.Copy(file, target, true);
			}

			foreach (string folder in Directory.GetDirectories(source))
				CopyDirectory(folder, Path.Combine(destination, Path.GetFileName(folder)));
		}

		#endregion // CopyDirectory
	}

	#endregion	// FileUtility
}
