// Stands in for the WinForms control suite's application styling manager: loads a style library (.isl) and tells the controls the style changed.
using System;
using System.IO;
using System.Xml;

namespace Infragistics.Win.AppStyling
{
	public static partial class StyleManager
	{
		/// <summary>
		/// Raised after a library is loaded or styling is reset.
		/// </summary>
		public static event StyleChangedEventHandler StyleChanged;

		/// <summary>
		/// The file of the library in use, or null.
		/// </summary>
		public static string LibraryFileName { get; private set; }

		/// <summary>
		/// The names of the style sets of the library in use.
		/// </summary>
		public static string[] StyleSetNames { get; private set; }

		/// <summary>
		/// Loads a style library: an XML document whose root is styleLibrary, holding styleSet
		/// elements with a name attribute. Throws when the file is no style library.
		/// </summary>
		public static void Load(string fileName)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(fileName);
			if (doc.DocumentElement == null || doc.DocumentElement.LocalName != "styleLibrary")
				throw new InvalidDataException(fileName + " is not a style library.");

			XmlNodeList sets = doc.DocumentElement.SelectNodes("styleSets/styleSet|styleSet");
			string[] names = new string[sets.Count];
			for (int i = 0; i < names.Length; i++)
				names[i] = ((XmlElement)sets[i]).GetAttribute("name");

			LibraryFileName = Path.GetFullPath(fileName);
			StyleSetNames = names;
			OnStyleChanged();
		}

		/// <summary>
		/// Drops the library in use.
		/// </summary>
		public static void Reset()
		{
			LibraryFileName = null;
			StyleSetNames = new string[0];
			OnStyleChanged();
		}

		private static void OnStyleChanged()
		{
			if (StyleChanged != null)
				StyleChanged(null, new StyleChangedEventArgs());
		}
	}
}
