/*
 * Description attribute whose argument is a resource key, replaced by its SR lookup on the first
 * read of Description; a missing key yields an empty description.
 */
using System;
using System.ComponentModel;

namespace Infragistics.Web.UI.jQuery.Design
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
	public sealed class LocalizedDescriptionAttribute : DescriptionAttribute 
	{
		private bool loaded; // false

		public LocalizedDescriptionAttribute(string description) : base(description) 
		{
		}

		public override string Description 
		{
			get 
			{
				if (!loaded) 
				{
					loaded = true;
					DescriptionValue = SR.GetString(base.Description);
				}
				return base.Description;
			}
		}
	}
}
