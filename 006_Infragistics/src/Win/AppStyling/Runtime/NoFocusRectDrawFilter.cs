namespace Infragistics.Win.AppStyling.Runtime
{
	/// <summary>
	/// A draw filter that keeps a control from drawing its focus rectangle.
	/// </summary>
	internal class NoFocusRectDrawFilter : IUIElementDrawFilter
	{
		/// <summary>
		/// Asks only for the focus phase.
		/// </summary>
		public DrawPhase GetPhasesToFilter( ref UIElementDrawParams drawParams )
		{
			return DrawPhase.BeforeDrawFocus;
		}

		/// <summary>
		/// Returning true tells the control the focus rectangle is done, so it draws none.
		/// </summary>
		public bool DrawElement( DrawPhase drawPhase, ref UIElementDrawParams drawParams )
		{
			return drawPhase == DrawPhase.BeforeDrawFocus;
		}
	}
}
