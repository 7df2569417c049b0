/*
 * Makes descriptions localizable: the constructor argument is a resource key, and the first read
 * of Description replaces it with the looked-up text, which later reads return unchanged.
 */
using System;
using System.ComponentModel;

namespace Infragistics.WebUI.WebSchedule.Design
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
	internal sealed class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		bool loaded = false;

		public LocalizedDescriptionAttribute(string description)
			: base(description)
		{
		}

		public override string Description
		{
			get
			{
				if (!loaded)
				{
					loaded = true;

					DescriptionValue = SR.GetString(base.Description );
				}
				return base.Description;
			}
		}
	}
}
