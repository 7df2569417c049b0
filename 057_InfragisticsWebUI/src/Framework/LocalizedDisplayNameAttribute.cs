using System;
using System.ComponentModel;

namespace Infragistics.Web.UI
{
	/// <summary>
	/// A display name read from the string resources under its key.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	internal sealed class LocalizedDisplayNameAttribute : DisplayNameAttribute
	{
		private bool _localized;

		public LocalizedDisplayNameAttribute(string key)
			: base(key)
		{
		}

		public override string DisplayName
		{
			get
			{
				if (!_localized)
				{
					_localized = true;
					string text = SR.GetString(this.DisplayNameValue);
					if (!string.IsNullOrEmpty(text))
						this.DisplayNameValue = text;
				}
				return this.DisplayNameValue;
			}
		}
	}
}
