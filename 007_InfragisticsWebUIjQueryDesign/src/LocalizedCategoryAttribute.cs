/*
 * Category attribute whose argument is a resource key; CategoryAttribute resolves it through
 * GetLocalizedString, which asks SR.
 */
using System;
using System.ComponentModel;

namespace Infragistics.Web.UI.jQuery.Design
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
	public sealed class LocalizedCategoryAttribute : CategoryAttribute 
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
