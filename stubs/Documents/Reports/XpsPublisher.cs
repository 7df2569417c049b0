// Stands in for the document library's XPS writer, over System.IO.Packaging.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Packaging;
using System.Text;
using System.Xml;

namespace Infragistics.Documents.Reports.Report
{
	/// <summary>
	/// Writes laid-out pages as an XPS package: a fixed document sequence of one fixed document,
	/// a fixed page per page (paths for the cell boxes, glyphs for the text lines) and the font
	/// files the pages use.
	/// </summary>
	internal static class XpsPublisher
	{
		private const string Namespace = "http://schemas.microsoft.com/xps/2005/06";
		private const string FixedRepresentation = "http://schemas.microsoft.com/xps/2005/06/fixedrepresentation";
		private const string RequiredResource = "http://schemas.microsoft.com/xps/2005/06/required-resource";
		private const float Scale = 96f / 72f;

		internal static byte[] Publish(List<LaidPage> pages)
		{
			MemoryStream stream = new MemoryStream();
			using (Package package = Package.Open(stream, FileMode.Create, FileAccess.ReadWrite))
			{
				Dictionary<string, Uri> fonts = new Dictionary<string, Uri>();
				StringBuilder document = new StringBuilder();
				for (int i = 0; i < pages.Count; i++)
				{
					Uri pageUri = new Uri("/Documents/1/Pages/" + (i + 1) + ".fpage", UriKind.Relative);
					PackagePart pagePart = package.CreatePart(pageUri, "application/vnd.ms-package.xps-fixedpage+xml");
					List<Uri> used = new List<Uri>();
					using (XmlWriter writer = XmlWriter.Create(pagePart.GetStream(FileMode.Create), new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
						WritePage(writer, pages[i], package, fonts, used);
					foreach (Uri font in used)
						pagePart.CreateRelationship(font, TargetMode.Internal, RequiredResource);
					document.Append("<PageContent Source=\"Pages/" + (i + 1) + ".fpage\"/>");
				}
				WriteXml(package, "/Documents/1/FixedDocument.fdoc", "application/vnd.ms-package.xps-fixeddocument+xml",
					"<FixedDocument xmlns=\"" + Namespace + "\">" + document + "</FixedDocument>");
				WriteXml(package, "/FixedDocumentSequence.fdseq", "application/vnd.ms-package.xps-fixeddocumentsequence+xml",
					"<FixedDocumentSequence xmlns=\"" + Namespace + "\"><DocumentReference Source=\"/Documents/1/FixedDocument.fdoc\"/></FixedDocumentSequence>");
				package.CreateRelationship(new Uri("/FixedDocumentSequence.fdseq", UriKind.Relative), TargetMode.Internal, FixedRepresentation);
			}
			return stream.ToArray();
		}

		private static void WriteXml(Package package, string uri, string contentType, string xml)
		{
			PackagePart part = package.CreatePart(new Uri(uri, UriKind.Relative), contentType);
			byte[] bytes = new UTF8Encoding(false).GetBytes(xml);
			using (Stream stream = part.GetStream(FileMode.Create))
				stream.Write(bytes, 0, bytes.Length);
		}

		private static void WritePage(XmlWriter writer, LaidPage page, Package package, Dictionary<string, Uri> fonts, List<Uri> used)
		{
			writer.WriteStartElement("FixedPage", Namespace);
			writer.WriteAttributeString("Width", Number(page.Width * Scale));
			writer.WriteAttributeString("Height", Number(page.Height * Scale));
			writer.WriteAttributeString("xml", "lang", null, "und");
			foreach (LaidBox box in page.Boxes)
			{
				if (box.Fill.IsEmpty && box.Stroke.IsEmpty)
					continue;
				float x = box.X * Scale, y = box.Y * Scale, w = box.Width * Scale, h = box.Height * Scale;
				writer.WriteStartElement("Path", Namespace);
				writer.WriteAttributeString("Data", "M " + Number(x) + "," + Number(y) + " L " + Number(x + w) + "," + Number(y) + " L " + Number(x + w) + "," + Number(y + h) + " L " + Number(x) + "," + Number(y + h) + " Z");
				if (!box.Fill.IsEmpty)
					writer.WriteAttributeString("Fill", Color(box.Fill));
				if (!box.Stroke.IsEmpty)
				{
					writer.WriteAttributeString("Stroke", Color(box.Stroke));
					writer.WriteAttributeString("StrokeThickness", Number(0.5f * Scale));
				}
				writer.WriteEndElement();
			}
			foreach (LaidText text in page.Texts)
			{
				Uri font;
				if (!fonts.TryGetValue(text.FontFile, out font))
				{
					font = new Uri("/Resources/Fonts/" + fonts.Count + Path.GetExtension(text.FontFile).ToLowerInvariant(), UriKind.Relative);
					PackagePart part = package.CreatePart(font, "application/vnd.ms-opentype");
					byte[] bytes = FontCatalog.Load(text.FontFile);
					using (Stream stream = part.GetStream(FileMode.Create))
						stream.Write(bytes, 0, bytes.Length);
					fonts[text.FontFile] = font;
				}
				if (!used.Contains(font))
					used.Add(font);
				writer.WriteStartElement("Glyphs", Namespace);
				writer.WriteAttributeString("Fill", Color(text.Color));
				writer.WriteAttributeString("FontUri", font.OriginalString);
				writer.WriteAttributeString("FontRenderingEmSize", Number(text.Size * Scale));
				writer.WriteAttributeString("OriginX", Number(text.X * Scale));
				writer.WriteAttributeString("OriginY", Number(text.Baseline * Scale));
				if (text.SimulateBold || text.SimulateItalic)
					writer.WriteAttributeString("StyleSimulations", text.SimulateBold && text.SimulateItalic ? "BoldItalicSimulation" : text.SimulateBold ? "BoldSimulation" : "ItalicSimulation");
				// A leading brace would start a markup extension; "{}" escapes it.
				writer.WriteAttributeString("UnicodeString", text.Text.StartsWith("{") ? "{}" + text.Text : text.Text);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}

		private static string Number(float value)
		{
			return value.ToString("0.##", CultureInfo.InvariantCulture);
		}

		private static string Color(Color color)
		{
			return "#" + color.A.ToString("X2") + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
		}
	}
}
