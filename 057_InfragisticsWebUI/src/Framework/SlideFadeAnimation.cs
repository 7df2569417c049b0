using System.ComponentModel;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// How a drop-down list of a control shows and hides: slide, fade or both, over a duration.
	/// Its values are kept in the control's bot under the animation's name.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class SlideFadeAnimation
	{
		private readonly RunBot _runBot;
		private readonly string _name;

		public SlideFadeAnimation(RunBot runBot, string name)
		{
			_runBot = runBot;
			_name = name;
		}

		/// <summary>
		/// The animation's duration in milliseconds.
		/// </summary>
		[DefaultValue(300)]
		[NotifyParentProperty(true)]
		public int Duration
		{
			get { return _runBot.GetValue(_name + "D", 300); }
			set { _runBot.SetValue(_name + "D", value == 300 ? (object)null : value); }
		}

		/// <summary>
		/// Whether the list slides and fades (false: it only slides).
		/// </summary>
		[DefaultValue(true)]
		[NotifyParentProperty(true)]
		public bool Fade
		{
			get { return _runBot.GetValue(_name + "F", true); }
			set { _runBot.SetValue(_name + "F", value ? (object)null : false); }
		}

		[Browsable(false)]
		public bool IsEmpty
		{
			get { return this.Duration == 300 && this.Fade; }
		}

		public void Reset()
		{
			this.Duration = 300;
			this.Fade = true;
		}

		public override string ToString()
		{
			return this.IsEmpty ? string.Empty : SR.GetString("LD_HasData") ?? "(Has Data)";
		}
	}
}
