using System.Web.UI;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// Script references of the framework's embedded scripts.
	/// </summary>
	public static class ControlRunBot
	{
		/// <summary>
		/// The script name embedded in this assembly in folder. The scripts are embedded once, as
		/// readable scripts, so the release folder names the same script.
		/// </summary>
		public static ScriptReference ResolveScriptReference(string folder, string releaseFolder, string name)
		{
			return new ScriptReference(folder + "." + name, typeof(ControlRunBot).Assembly.FullName);
		}
	}
}
