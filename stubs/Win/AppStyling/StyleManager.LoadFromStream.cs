// Stands in for the WinForms control suite's application styling manager: loading a style library from a stream (a library embedded in an assembly).
using System.IO;
using System.Xml;

namespace Infragistics.Win.AppStyling
{
	public static partial class StyleManager
	{
		/// <summary>
		/// Loads a style library read from the stream; it has no file. Throws when the stream holds no
		/// style library.
		/// </summary>
		public static void Load(Stream stream)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(stream);
			if (doc.DocumentElement == null || doc.DocumentElement.LocalName != "styleLibrary")
				throw new InvalidDataException("The stream holds no style library.");
			XmlNodeList sets = doc.DocumentElement.SelectNodes("styleSets/styleSet|styleSet");
			string[] names = new string[sets.Count];
			for (int i = 0; i < names.Length; i++)
				names[i] = ((XmlElement)sets[i]).GetAttribute("name");
			LibraryFileName = null;
			StyleSetNames = names;
			OnStyleChanged();
		}
	}
}
