namespace Infragistics.WebUI.WebDropDown
{
	using System;
	using System.ComponentModel;

	/// <summary>
	/// A category given as a key of the schedule's string resources.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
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
}
