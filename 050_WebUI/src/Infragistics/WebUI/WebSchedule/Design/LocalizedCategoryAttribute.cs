/*
 * Makes category names localizable: the constructor argument is a resource key that SR resolves
 * when the category text is requested.
 */
using System;
using System.ComponentModel;

namespace Infragistics.WebUI.WebSchedule.Design
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
	internal sealed class LocalizedCategoryAttribute : CategoryAttribute
	{
		public LocalizedCategoryAttribute(string category)
			: base(category)
		{
		}

		protected override string GetLocalizedString(string value)
		{
			return SR.GetString(value);
		}
	}
}
