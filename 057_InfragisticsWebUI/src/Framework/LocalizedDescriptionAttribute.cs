using System;
using System.ComponentModel;

namespace Infragistics.Web.UI
{
	/// <summary>
	/// A description read from the string resources under its key.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	internal sealed class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		private bool _localized;

		public LocalizedDescriptionAttribute(string key)
			: base(key)
		{
		}

		public override string Description
		{
			get
			{
				// The key is looked up once; a key without a string stays as the description.
				if (!_localized)
				{
					_localized = true;
					string text = SR.GetString(this.DescriptionValue);
					if (!string.IsNullOrEmpty(text))
						this.DescriptionValue = text;
				}
				return this.DescriptionValue;
			}
		}
	}
}
