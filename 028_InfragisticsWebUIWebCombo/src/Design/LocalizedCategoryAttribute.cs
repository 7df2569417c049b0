using System;
using System.ComponentModel;

namespace Infragistics.WebUI.WebCombo.Design
{
	/// <summary>
	/// This class provides an attribute which allows Categories to be localized
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
	internal sealed class LocalizedCategoryAttribute : CategoryAttribute
	{
		public LocalizedCategoryAttribute(string category) : base(category)
		{
		}

		/// <summary>
		/// The category text passed in is used as a resource name and looked up in this assembly's
		/// strings.
		/// </summary>
		protected override string GetLocalizedString(string value)
		{
			return SR.GetString(value);
		}
	}
}
