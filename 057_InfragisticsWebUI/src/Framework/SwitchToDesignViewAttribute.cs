using System;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// Marks a client event property whose editor switches the designer to its design view once a
	/// handler is chosen.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class SwitchToDesignViewAttribute : Attribute
	{
		private readonly bool _switchToDesignView;

		/// <summary>
		/// Creates the attribute.
		/// </summary>
		/// <param name="switchToDesignView">True when the designer switches to its design view.</param>
		public SwitchToDesignViewAttribute(bool switchToDesignView)
		{
			_switchToDesignView = switchToDesignView;
		}

		/// <summary>
		/// Gets whether the designer switches to its design view.
		/// </summary>
		public bool SwitchToDesignView
		{
			get { return _switchToDesignView; }
		}
	}
}
