using System;
using System.ComponentModel;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport.Design
{
	/// <summary>
	/// LocalizedCategoryAttribute is used to indicate properties which display 
	/// a custom category that isn't in the framework CategoryAttribute. 
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
	internal sealed class LocalizedCategoryAttribute : CategoryAttribute
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="LocalizedCategoryAttribute" /> class.
		/// </summary>
		/// <param name="category">The name of the property category.</param>
		public LocalizedCategoryAttribute(string category)	: base(category)
		{
		}

		#endregion // Constructor

		#region Base class overrides
		/// <summary>Gets the localized string.</summary>
		/// <param name="value">The default display name of the property category.</param>
		/// <returns>				
		/// A localized version of the category name, or <see langword="null"/> if the localized version is not found
		/// </returns>
		protected override string GetLocalizedString	(string	value)
		{
			// The category text given to the attribute is used as the resource key. A missing key
			// yields an empty string, not null, so an empty category name is shown instead of
			// falling back to the key.
			return SR.GetUncustomizedString(null, value);
		}
		#endregion // Base class overrides
	}
}
