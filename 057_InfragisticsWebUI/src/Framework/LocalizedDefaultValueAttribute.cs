using System;
using System.ComponentModel;

namespace Infragistics.Web.UI
{
	/// <summary>
	/// A default value that is the string resource under its key, for properties whose default
	/// text is localized.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	internal sealed class LocalizedDefaultValueAttribute : DefaultValueAttribute
	{
		public LocalizedDefaultValueAttribute(string key)
			: base(SR.GetString(key))
		{
		}
	}
}
