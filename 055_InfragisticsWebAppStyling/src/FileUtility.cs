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
	}

	#endregion	// FileUtility
}
