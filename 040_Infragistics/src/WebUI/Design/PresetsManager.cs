namespace Infragistics.WebUI.Design
{
	using System;
	using System.IO;

	/// <summary>
	/// Where the presets of each control type are kept: a folder per platform and type under the
	/// user's application data.
	/// </summary>
	public class PresetsManager
	{
		/// <summary>
		/// The folder of the type's presets; made when create is set.
		/// </summary>
		public DirectoryInfo GetPresetsFolderForType(string typeName, PresetsPlatform platform, bool create)
		{
			string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WebUI.Design");
			DirectoryInfo folder = new DirectoryInfo(Path.Combine(Path.Combine(Path.Combine(root, "Presets"), platform.ToString()), typeName));
			if (create && !folder.Exists)
				folder.Create();
			return folder;
		}
	}
}
