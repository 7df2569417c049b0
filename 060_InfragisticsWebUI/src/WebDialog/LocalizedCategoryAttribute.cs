/*
 * Designer category attribute that turns its category key into a localized string through SR.
 */
namespace Infragistics.WebUI.WebDialog
{
	using System;
    using System.ComponentModel;

	[AttributeUsage(AttributeTargets.All)]
	internal sealed class LocalizedCategoryAttribute : CategoryAttribute {

		public LocalizedCategoryAttribute(string category) : base (category) {
		}

		protected override string GetLocalizedString(string value) {
			// If the key is not found, the key comes back unchanged.
			return SR.GetString(value);
		}
	}
}
