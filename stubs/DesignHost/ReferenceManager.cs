// Stands in for the web forms designer's reference manager: the tag prefixes registered for the page's control types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.Design;

namespace DesignHost
{
	/// <summary>
	/// The Register directives of the page: a tag prefix per namespace and assembly of the control
	/// types designers register (cc1, cc2, ... in order); no type registers nothing.
	/// </summary>
	public class ReferenceManager : WebFormsReferenceManager
	{
		readonly Dictionary<string, string> prefixes = new Dictionary<string, string>();

		static string Key(Type type)
		{
			return type.Namespace + ", " + type.Assembly.GetName().Name;
		}

		public override ICollection GetRegisterDirectives()
		{
			return prefixes.Select(p => "<%@ Register TagPrefix=\"" + p.Value + "\" Namespace=\"" + p.Key.Split(',')[0] + "\" Assembly=\"" + p.Key.Split(',')[1].Trim() + "\" %>").ToArray();
		}

		public override string GetTagPrefix(Type objectType)
		{
			string prefix;
			return objectType != null && prefixes.TryGetValue(Key(objectType), out prefix) ? prefix : null;
		}

		public override Type GetType(string tagPrefix, string tagName)
		{
			return null;
		}

		public override string GetUserControlPath(string tagPrefix, string tagName)
		{
			return null;
		}

		public override string RegisterTagPrefix(Type objectType)
		{
			if (objectType == null)
				return null;
			string prefix = GetTagPrefix(objectType);
			if (prefix == null)
				prefixes[Key(objectType)] = prefix = "cc" + (prefixes.Count + 1);
			return prefix;
		}
	}
}
