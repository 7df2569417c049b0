/*
 * Category and description attributes whose constructor argument is a resource key; the displayed
 * text is looked up through SR, so property grids show the localized string.
 */
using System;
using System.ComponentModel;
using System.Resources;

namespace Infragistics.WebUI.UltraWebTab.Design {
	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
	internal sealed class LocalizedCategoryAttribute : CategoryAttribute
	{
		public LocalizedCategoryAttribute(string category) : base(category)
		{
		}

		protected override string GetLocalizedString(string value)
		{
			return SR.GetString(value);
		}
	}
	
	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
	internal sealed class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		private bool loaded;

		public LocalizedDescriptionAttribute(string description) : base(description)
		{
		}

		public override string Description
		{
			get
			{
				if (!loaded)
				{
					// Set before the lookup so later reads return the stored DescriptionValue at
					// once; a key missing from the resources can leave it null.
					loaded = true;
					DescriptionValue = SR.GetString(base.Description);
				}
				return base.Description;
			}
		}
	}
}
