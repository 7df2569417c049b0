/*
 * Description attribute that swaps its resource key for the SR lookup the first time the
 * description is read.
 */
namespace Infragistics.WebUI.WebDialog {

	using System.ComponentModel;
	using System;

	[AttributeUsage(AttributeTargets.All)]
	internal sealed class LocalizedDescriptionAttribute : DescriptionAttribute {
		private bool replaced;

		public LocalizedDescriptionAttribute(string description) : base(description) {}

		public override string Description {
			get { 
				// The flag makes the lookup run only once, and later reads return the stored text.
				if (!replaced) {
					replaced = true;
					DescriptionValue = SR.GetString(base.Description);
				}
				return base.Description;
			}
		}
	}
}
