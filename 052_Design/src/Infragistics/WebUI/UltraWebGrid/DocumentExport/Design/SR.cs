namespace Infragistics.WebUI.UltraWebGrid.DocumentExport.Design
{
	using System;
	using System.ComponentModel;

	/// <summary>
	/// LocalizedCategoryAttribute can be applied to properties to provide a localized category name.
	/// </summary>
	/// <seealso cref="System.ComponentModel.CategoryAttribute"/>
	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
	internal sealed class LocalizedCategoryAttribute : CategoryAttribute 
	{
		/// <summary>
		/// Initializes a new instance of the LocalizedCategoryAttribute class.
		/// </summary>
		/// <param name="category">The resource name of the category.</param>
		public LocalizedCategoryAttribute(string category) : base(category)
		{
		}

		/// <summary>
		/// Looks up the localized name of a given category.
		/// </summary>
		/// <param name="value">The resource name of the category.</param>
		/// <returns>returns the localized category name, or an empty string if no localization is available.</returns>
		protected override string GetLocalizedString(string value) 
		{
			// The category text is treated as a resource key, and customized strings are skipped.
			return SR.GetUncustomizedString(null, value);
		}
	}

	/// <summary>
	/// LocalizedDescriptionAttribute can be applied to properties to provide a resource based description.
	/// </summary>
	/// <seealso cref="System.ComponentModel.DescriptionAttribute"/>
	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)] 
	internal sealed class LocalizedDescriptionAttribute : DescriptionAttribute 
	{
		private bool loaded;

		/// <summary>
		/// Initializes a new instance of the LocalizedDescriptionAttribute class.
		/// </summary>
		/// <param name="description">The resource name of the description.</param>
		public LocalizedDescriptionAttribute(string description) : base(description)
		{
		}

		/// <summary>
		/// Returns the localized description.
		/// </summary>
		public override string Description 
		{
			get 
			{
				// The flag is set before the lookup, so the resource is read at most once per
				// attribute, even if the lookup yields an empty string.
				if (!loaded) 
				{
					loaded = true;
					// Replaces the stored resource key with the localized text, so later reads
					// return the text without looking it up again.
					DescriptionValue = SR.GetUncustomizedString(null, base.Description);
				}
				return base.Description; 
			}
		}
	}
}
