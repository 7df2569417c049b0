using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using Infragistics.WebUI.Design;

namespace Infragistics.WebUI.Util.Serialization
{
	/// <summary>
	/// Writes a control's settings to a preset and reads them back: an XML document of the
	/// control's properties that are set, by name, as invariant text, with the nested objects
	/// (styles, layouts) as elements of their own.
	/// </summary>
	public class Serializer
	{
		private const int MaxDepth = 6;

		#region Save

		public static void SavePreset(object control, string filePath, string name, string desc, PresetType presetType)
		{
			using (StreamWriter writer = new StreamWriter(filePath, false, Encoding.UTF8))
				SavePreset(control, writer, name, desc, presetType);
		}

		public static void SavePreset(object control, Stream stream, string name, string desc, PresetType presetType)
		{
			StreamWriter writer = new StreamWriter(stream, Encoding.UTF8);
			SavePreset(control, writer, name, desc, presetType);
			writer.Flush();
		}

		/// <summary>
		/// Writes the preset: a "Preset" element with the name, description, type and control
		/// class, holding a "Property" element (Name, Value) for each property set and an "Object"
		/// element for each nested object that holds any.
		/// </summary>
		public static void SavePreset(object control, TextWriter textWriter, string name, string desc, PresetType presetType)
		{
			XmlDocument document = new XmlDocument();
			XmlElement root = document.CreateElement("Preset");
			root.SetAttribute("Name", name == null ? string.Empty : name);
			root.SetAttribute("Description", desc == null ? string.Empty : desc);
			root.SetAttribute("Type", presetType.ToString());
			root.SetAttribute("Control", control.GetType().Name);
			document.AppendChild(root);
			WriteObject(root, control, string.Empty, GetExcluded(control), GetFlags(control), presetType, 0);
			XmlTextWriter xml = new XmlTextWriter(textWriter);
			xml.Formatting = Formatting.Indented;
			document.Save(xml);
			xml.Flush();
		}

		private static void WriteObject(XmlElement parent, object value, string path, Hashtable excluded, PresetSerializationFlags flags, PresetType presetType, int depth)
		{
			foreach (PropertyDescriptor property in GetProperties(value, path, excluded, flags))
			{
				if (property.SerializationVisibility == DesignerSerializationVisibility.Content)
				{
					object nested = property.GetValue(value);
					if (nested == null || depth >= MaxDepth)
						continue;
					XmlElement element = parent.OwnerDocument.CreateElement("Object");
					element.SetAttribute("Name", property.Name);
					WriteObject(element, nested, path + property.Name + ".", excluded, flags, presetType, depth + 1);
					if (element.HasChildNodes)
						parent.AppendChild(element);
				}
				else if (!property.IsReadOnly && property.ShouldSerializeValue(value) && InType(property, presetType)
					&& property.Converter.CanConvertTo(typeof(string)) && property.Converter.CanConvertFrom(typeof(string)))
				{
					XmlElement element = parent.OwnerDocument.CreateElement("Property");
					element.SetAttribute("Name", property.Name);
					element.SetAttribute("Value", property.Converter.ConvertToInvariantString(property.GetValue(value)));
					parent.AppendChild(element);
				}
			}
		}

		#endregion Save

		#region Load

		public static void LoadPreset(object control, string filePath, bool reset)
		{
			using (StreamReader reader = new StreamReader(filePath))
				LoadPreset(control, reader, reset);
		}

		public static void LoadPreset(object control, Stream stream, bool reset)
		{
			LoadPreset(control, new StreamReader(stream), reset);
		}

		/// <summary>
		/// Sets the control's properties from a preset; with reset (and the control's Method flag)
		/// the properties a preset may hold go back to their defaults first.
		/// </summary>
		public static void LoadPreset(object control, TextReader reader, bool reset)
		{
			XmlDocument document = new XmlDocument();
			document.XmlResolver = null;
			document.Load(reader);
			Hashtable excluded = GetExcluded(control);
			PresetSerializationFlags flags = GetFlags(control);
			if (reset && (flags & PresetSerializationFlags.Method) != 0)
				ResetObject(control, string.Empty, excluded, flags, 0);
			ReadObject(document.DocumentElement, control, string.Empty, excluded, flags);
		}

		private static void ResetObject(object value, string path, Hashtable excluded, PresetSerializationFlags flags, int depth)
		{
			foreach (PropertyDescriptor property in GetProperties(value, path, excluded, flags))
			{
				if (property.SerializationVisibility == DesignerSerializationVisibility.Content)
				{
					object nested = property.GetValue(value);
					if (nested != null && depth < MaxDepth)
						ResetObject(nested, path + property.Name + ".", excluded, flags, depth + 1);
				}
				else if (!property.IsReadOnly && property.CanResetValue(value))
					property.ResetValue(value);
			}
		}

		private static void ReadObject(XmlNode node, object value, string path, Hashtable excluded, PresetSerializationFlags flags)
		{
			PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(value);
			foreach (XmlNode child in node.ChildNodes)
			{
				XmlAttribute name = child.Attributes == null ? null : child.Attributes["Name"];
				if (name == null || excluded.ContainsKey(path + name.Value))
					continue;
				PropertyDescriptor property = properties.Find(name.Value, false);
				if (property == null)
					continue;
				if (child.Name == "Object")
				{
					object nested = property.GetValue(value);
					if (nested != null)
						ReadObject(child, nested, path + property.Name + ".", excluded, flags);
				}
				else if (child.Name == "Property" && !property.IsReadOnly && child.Attributes["Value"] != null)
					property.SetValue(value, property.Converter.ConvertFromInvariantString(child.Attributes["Value"].Value));
			}
		}

		#endregion Load

		#region Helpers

		/// <summary>
		/// The properties a preset may hold: browsable, not hidden from serialization, not design
		/// only, not left out by the filter and, without the Event flag, not client event handlers.
		/// </summary>
		private static ArrayList GetProperties(object value, string path, Hashtable excluded, PresetSerializationFlags flags)
		{
			ArrayList result = new ArrayList();
			foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(value))
			{
				if (!property.IsBrowsable || property.DesignTimeOnly
					|| property.SerializationVisibility == DesignerSerializationVisibility.Hidden
					|| excluded.ContainsKey(path + property.Name))
					continue;
				if ((flags & PresetSerializationFlags.Event) == 0 && property.Attributes[typeof(ClientSideEventArgumentsAttribute)] != null)
					continue;
				result.Add(property);
			}
			return result;
		}

		private static bool InType(PropertyDescriptor property, PresetType presetType)
		{
			if (presetType == PresetType.All)
				return true;
			return string.Equals(property.Category, presetType.ToString(), StringComparison.OrdinalIgnoreCase);
		}

		private static PresetSerializationFlags GetFlags(object control)
		{
			PresetSerializationFlagsAttribute attribute = (PresetSerializationFlagsAttribute)TypeDescriptor.GetAttributes(control)[typeof(PresetSerializationFlagsAttribute)];
			return attribute == null ? PresetSerializationFlags.None : attribute.Flags;
		}

		/// <summary>
		/// The property paths the control's filter document names, when its flags say to leave them out.
		/// </summary>
		private static Hashtable GetExcluded(object control)
		{
			Hashtable excluded = new Hashtable();
			ISupportPresetSerialization presets = control as ISupportPresetSerialization;
			if (presets == null || (GetFlags(control) & PresetSerializationFlags.ExcludeProperties) == 0)
				return excluded;
			XmlDocument filter = presets.FilterDocument;
			if (filter == null)
				return excluded;
			foreach (XmlNode node in filter.GetElementsByTagName("Exclude"))
				if (node.Attributes["Name"] != null)
					excluded[node.Attributes["Name"].Value] = true;
			return excluded;
		}

		#endregion Helpers
	}
}
