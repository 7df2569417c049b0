// Stands in for the web forms designer's tag of a control: the control's markup attributes and whether the designer marked it changed.
using System.Collections.Generic;
using System.Web.UI.Design;

namespace DesignHost
{
	/// <summary>
	/// The tag of a designed control in the document: attributes set on it, its content, and the
	/// dirty mark a designer sets when the markup must be written again.
	/// </summary>
	public class DesignerTag : IControlDesignerTag
	{
		readonly Dictionary<string, string> attributes = new Dictionary<string, string>();
		string content = string.Empty;

		public bool IsDirty { get; private set; }

		public string GetAttribute(string name)
		{
			string value;
			return attributes.TryGetValue(name, out value) ? value : null;
		}

		public string GetContent()
		{
			return content;
		}

		public string GetOuterContent()
		{
			return content;
		}

		public void RemoveAttribute(string name)
		{
			attributes.Remove(name);
		}

		public void SetAttribute(string name, string value)
		{
			attributes[name] = value;
		}

		public void SetContent(string content)
		{
			this.content = content ?? string.Empty;
		}

		public void SetDirty(bool dirty)
		{
			IsDirty = dirty;
		}
	}

	public static partial class DesignPatches
	{
		/// <summary>Each designer's tag, made once and kept.</summary>
		static bool Tag(object __instance, ref object __result)
		{
			object tag = Held(__instance, "Tag");
			if (tag == null)
				Bag(__instance)["Tag"] = tag = new DesignerTag();
			__result = tag;
			return false;
		}
	}
}
