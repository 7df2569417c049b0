/*
 * Applies XML posted from the client to server-side objects by walking the XML tree recursively.
 * When the target is a list, each child element's name is read from its first digit onward as an
 * index, which for Tabs is first mapped through ConvertTabIndexToCollectionIndex, and the matching
 * item is processed in turn. For any other object, each attribute is URL-decoded and assigned to
 * the property of the same name, and each child element descends into the value of the property of
 * the same name. Names with no matching property and indexes out of range are skipped.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml;
using System.Web;

namespace Infragistics.WebUI.WebSchedule.UltraWebTab
{
	/// <summary>
	/// Parses XML data posted from client.
	/// </summary>
	internal class ClientStateXmlParser
	{
		/// <summary>
		/// Processes XML data posted from client.
		/// </summary>
		/// <param name="node">XmlNode containing client data</param>
		/// <param name="obj">Object representing collection or object where client data need to be assigned</param>
		internal static void ProcessXmlData(XmlNode node, object obj)
		{
			if (node == null || obj == null)
				return;

			if (obj is IList)
			{
				string name;
				int i, len;

				foreach (XmlNode n in node.ChildNodes)
				{
					name = n.Name;
					i = -1;
					len = (name == null ? 0 : name.Length);
					// Finds the first digit in the name. For "T12", i stops at 1 and "12" gives
					// index 12. For "a1b2", "1b2" throws FormatException, so i becomes -1 and the
					// element is skipped.
					while (++i < len)
					{
						if (Char.IsDigit(name[i]))
							break;
					}
					if (i < len)
					{
						try{ i = Convert.ToInt32(name.Substring(i)); }
						catch (ArgumentException){ i = -1;}
						catch (FormatException){ i = -1;}

						if (obj is Tabs)
							i = ((Tabs)obj).ConvertTabIndexToCollectionIndex(i);
						if (i >= 0 && i < ((IList)obj).Count)
							ProcessXmlData(n, ((IList)obj)[i]);
					}
				}
			}
			else
			{
				PropertyDescriptor pd;
				if (node.Attributes != null)
				{
					object v;
					foreach (XmlAttribute att in node.Attributes)
					{
						pd = TypeDescriptor.GetProperties(obj).Find(att.Name, false);
						if (pd != null)
						{
							v = HttpUtility.UrlDecode(att.Value);
							// If the property's converter cannot read strings, the decoded string
							// is still assigned, but only when the property is typed as object.
							// Otherwise the attribute is ignored.
							if (pd.Converter.CanConvertFrom(typeof(string)))
								v = pd.Converter.ConvertFromString((string)v);
							else if (pd.PropertyType != typeof(object))
							{
								continue;
							}
							pd.SetValue(obj, v);
						}
					}
				}
				if (node.ChildNodes != null)
				{
					foreach (XmlNode n in node.ChildNodes)
					{
						pd = TypeDescriptor.GetProperties(obj).Find(n.Name, false);
						if (pd != null)
							ProcessXmlData(n, pd.GetValue(obj));
					}
				}
			}
		}
	}
}
