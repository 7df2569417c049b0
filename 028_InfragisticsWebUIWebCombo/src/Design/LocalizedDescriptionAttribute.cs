using System;
using System.ComponentModel;

namespace Infragistics.WebUI.WebCombo.Design
{
	/// <summary>
	/// This class provides an attribute which allows Description to be localized
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
	internal sealed class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		private bool loaded = false;

		public LocalizedDescriptionAttribute(string description) : base(description)
		{
		}

		/// <summary>
		/// Looks the description up as a resource name on first read only and caches the result in
		/// DescriptionValue.
		/// </summary>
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
