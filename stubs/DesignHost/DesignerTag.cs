// Stands in for the web forms designer's tag of a control (the control's markup attributes and whether the designer marked it changed) and the services of a smart tag.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Reflection;
using System.Web.UI.Design;
using HarmonyLib;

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
		/// <summary>
		/// Patches of framework members Mono implements with bodies that do nothing (so they are
		/// not found as throwing): a smart tag's services are its component's.
		/// </summary>
		static DesignPatches()
		{
			new Harmony("DesignHost.Services").Patch(typeof(DesignerActionList).GetMethod("GetService", new[] { typeof(Type) }),
				new HarmonyMethod(typeof(DesignPatches).GetMethod("ActionListService", BindingFlags.Static | BindingFlags.NonPublic)));
		}

		/// <summary>A smart tag's service: its component's site's.</summary>
		static bool ActionListService(DesignerActionList __instance, Type serviceType, ref object __result)
		{
			IComponent component = __instance.Component;
			__result = component == null || component.Site == null ? null : component.Site.GetService(serviceType);
			return false;
		}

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
