namespace Infragistics.WebUI.WebNavBar.Design
{
    using System;
    using System.ComponentModel;

	/// <summary>
	/// Represents the category in the property grid that depends on the
	/// current local settings
	/// </summary>
	[AttributeUsage( AttributeTargets.All )]
	sealed class LocalizedCategoryAttribute : CategoryAttribute
	{
		/// <summary>
		/// Instantiates a new LocalizedCategoryAttribute
		/// </summary>
		/// <param name="category">Category name.</param>
		public LocalizedCategoryAttribute(string category) : base(category)
		{
		}

		/// <summary>
		/// Retrieves the localized category name.
		/// </summary>
		/// <param name="value">Default name.</param>
		/// <returns>A localized category name.</returns>
		protected override string GetLocalizedString(string value)
		{
            // The category name is used as a resource key; a missing key gives null, and
            // CategoryAttribute then keeps the original name.
            return SR.GetString(value);
        }
	}
}
