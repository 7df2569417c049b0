// Stands in for the document library's font handling: finds the TrueType files of the fonts a report names.
using System;
using System.Collections.Generic;
using System.IO;
using PdfSharp.Fonts;

namespace Infragistics.Documents.Reports.Report
{
	/// <summary>
	/// The TrueType files in the font folders, by name. A family is matched by file name (Arial:
	/// arial.ttf, arialbd.ttf; DejaVu Sans: DejaVuSans.ttf, DejaVuSans-Bold.ttf); a family with no
	/// file falls back to a common sans serif. A missing bold or italic face is simulated.
	/// </summary>
	internal sealed class FontCatalog : IFontResolver
	{
		private static readonly object gate = new object();
		private static readonly Dictionary<string, string> files = new Dictionary<string, string>();
		private static readonly Dictionary<string, byte[]> loaded = new Dictionary<string, byte[]>();
		private static readonly HashSet<string> scanned = new HashSet<string>();
		private static FontCatalog instance;

		private static readonly string[] fallbacks = { "DejaVu Sans", "Liberation Sans", "Arial", "FreeSans" };
		private static readonly string[] regularSuffixes = { "", "regular", "book", "roman" };
		private static readonly string[] boldSuffixes = { "bold", "bd", "b" };
		private static readonly string[] italicSuffixes = { "italic", "oblique", "i" };
		private static readonly string[] boldItalicSuffixes = { "bolditalic", "boldoblique", "bi", "z" };

		/// <summary>
		/// Makes the catalogue the PDF writer's font resolver, with the given folder searched before
		/// the system's.
		/// </summary>
		internal static void Use(string directory)
		{
			lock (gate)
			{
				if (instance == null)
				{
					instance = new FontCatalog();
					if (GlobalFontSettings.FontResolver == null)
						GlobalFontSettings.FontResolver = instance;
					Scan(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), false);
					Scan("/usr/share/fonts", false);
					Scan("/usr/local/share/fonts", false);
					Scan(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".fonts"), false);
				}
				if (!string.IsNullOrEmpty(directory))
					Scan(directory, true);
			}
		}

		private static void Scan(string directory, bool first)
		{
			if (string.IsNullOrEmpty(directory) || !Directory.Exists(directory) || !scanned.Add(directory))
				return;
			foreach (string file in Directory.GetFiles(directory, "*.*", SearchOption.AllDirectories))
			{
				string extension = Path.GetExtension(file).ToLowerInvariant();
				if (extension != ".ttf" && extension != ".otf")
					continue;
				string key = Normalize(Path.GetFileNameWithoutExtension(file));
				if (first || !files.ContainsKey(key))
					files[key] = file;
			}
		}

		private static string Normalize(string name)
		{
			return name.Replace(" ", "").Replace("-", "").Replace("_", "").ToLowerInvariant();
		}

		/// <summary>
		/// The file for a family and face, and whether bold or italic must be simulated.
		/// </summary>
		internal static string Find(string family, bool bold, bool italic, out bool simulateBold, out bool simulateItalic)
		{
			lock (gate)
			{
				List<string> families = new List<string>();
				if (!string.IsNullOrEmpty(family))
					families.Add(family);
				families.AddRange(fallbacks);
				foreach (string name in families)
				{
					string stem = Normalize(name);
					string[] wanted = bold && italic ? boldItalicSuffixes : bold ? boldSuffixes : italic ? italicSuffixes : regularSuffixes;
					string file = Lookup(stem, wanted);
					if (file != null)
					{
						simulateBold = simulateItalic = false;
						return file;
					}
					if (bold && italic && (file = Lookup(stem, boldSuffixes)) != null)
					{
						simulateBold = false;
						simulateItalic = true;
						return file;
					}
					if ((file = Lookup(stem, regularSuffixes)) != null)
					{
						simulateBold = bold;
						simulateItalic = italic;
						return file;
					}
				}
				foreach (string file in files.Values)
				{
					simulateBold = bold;
					simulateItalic = italic;
					return file;
				}
				throw new InvalidOperationException("No TrueType font file was found in the font folders.");
			}
		}

		private static string Lookup(string stem, string[] suffixes)
		{
			foreach (string suffix in suffixes)
			{
				string file;
				if (files.TryGetValue(stem + suffix, out file))
					return file;
			}
			return null;
		}

		/// <summary>
		/// The bytes of a font file, read once.
		/// </summary>
		internal static byte[] Load(string file)
		{
			lock (gate)
			{
				byte[] bytes;
				if (!loaded.TryGetValue(file, out bytes))
					loaded[file] = bytes = File.ReadAllBytes(file);
				return bytes;
			}
		}

		public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
		{
			bool simulateBold, simulateItalic;
			string file = Find(familyName, isBold, isItalic, out simulateBold, out simulateItalic);
			return new FontResolverInfo(file, simulateBold, simulateItalic);
		}

		public byte[] GetFont(string faceName)
		{
			return Load(faceName);
		}
	}
}
