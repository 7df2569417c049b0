// Stands in for the settings of a data menu group: its orientation and the animation it opens with.
using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.NavigationControls
{
	public class DataMenuGroupSettings : ObjectBase
	{
		[DefaultValue(Orientation.Horizontal)]
		[NotifyParentProperty(true)]
		public Orientation Orientation
		{
			get { return this.GetValue("Orientation", Orientation.Horizontal); }
			set { this.SetValue("Orientation", value); }
		}

		[DefaultValue(true)]
		[NotifyParentProperty(true)]
		public bool EnableAnimation
		{
			get { return this.GetValue("EnableAnimation", true); }
			set { this.SetValue("EnableAnimation", value); }
		}

		/// <summary>
		/// How long the opening animation runs, in milliseconds.
		/// </summary>
		[DefaultValue(0)]
		[NotifyParentProperty(true)]
		public int AnimationDuration
		{
			get { return this.GetValue("AnimationDuration", 0); }
			set { this.SetValue("AnimationDuration", value); }
		}

		[DefaultValue(AnimationType.Linear)]
		[NotifyParentProperty(true)]
		public AnimationType AnimationType
		{
			get { return this.GetValue("AnimationType", AnimationType.Linear); }
			set { this.SetValue("AnimationType", value); }
		}

		[DefaultValue(AnimationEquationType.Linear)]
		[NotifyParentProperty(true)]
		public AnimationEquationType AnimationEquationType
		{
			get { return this.GetValue("AnimationEquationType", AnimationEquationType.Linear); }
			set { this.SetValue("AnimationEquationType", value); }
		}
	}
}
