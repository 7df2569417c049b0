/*
 * Holds the string constants this assembly uses to name its design-time assemblies, its string
 * resource base name and its embedded script, stylesheet and image resources. The resource names
 * are built from directory prefixes at compile time.
 */
namespace Infragistics.WebUI.WebSpellChecker
{
	internal class AssemblyRef
	{
		/// <summary>
		/// Full strong names: name, version, culture and public key token must all match the
		/// assembly that is loaded.
		/// </summary>
		public const string WebSpellCheckerDesigner = "Midenix.WebUI.WebSpellChecker.v12.1.Design, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
		public const string Design = "Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
		public const string BaseResourceName = "Infragistics.WebUI.WebSpellChecker.Strings";
		/// <summary>
		/// Assembly-qualified type name: the type's full name, then the strong name of its
		/// assembly.
		/// </summary>
		public const string ClientSideEventEditor = "Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

		/// <summary>
		/// Ends with a dot so appending a file name yields a full resource name such as
		/// ResJavaScriptDirectory + "ig_spellchecker.js".
		/// </summary>
		internal const string ResJavaScriptDirectory = "Infragistics.WebUI.WebSpellChecker.Js.";
		internal const string ResWebSpellCheckerJavaScript = ResJavaScriptDirectory + "ig_spellchecker.js";
		internal const string ResWebSpellCheckerDialogJavaScript = ResJavaScriptDirectory + "ig_spellcheckerdialog.js";

		internal const string ResCssDefaultDirectory = "Infragistics.WebUI.WebSpellChecker.ResCss.";
		internal const string ResDialogCssDefault = ResCssDefaultDirectory + "ig_spellcheckerdialog.css";

		internal const string ResImageDirectory = "Infragistics.WebUI.WebSpellChecker.Images.";
		internal const string ResBackgroundImage = ResImageDirectory + "page_bg.jpg";
		internal const string ResButtonBackgroundImage = ResImageDirectory + "button_bg.jpg";
		internal const string ResButtonHoverImage = ResImageDirectory + "button_hover.jpg";

		public AssemblyRef()
		{
		}
	}
}
