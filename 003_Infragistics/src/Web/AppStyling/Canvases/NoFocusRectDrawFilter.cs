using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.Web.AppStyling.Canvases
{
	/// <summary>
	/// Draw filter that suppresses only focus rectangle painting on the elements it is attached to.
	/// </summary>
	internal class NoFocusRectDrawFilter : IUIElementDrawFilter
	{
		#region IUIElementDrawFilter Members

		/// <summary>
		/// Method  for IUIElementDrawFilter interface 
		/// </summary>
		/// <param name="drawPhase">The draw phase</param>
		/// <param name="drawParams">The UI element's draw parameters.</param>
		/// <returns>true to suppress painting the element.</returns>
		public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
		{
			return true;		// Don't paint. This prevents the focus rect from being painted.
			
		}

		/// <summary>
		/// Method  for IUIElementDrawFilter interface 
		/// </summary>
		/// <param name="drawParams">The UI element's draw parameters.</param>
		/// <returns>The DrawPhase flags for which the element object should be called.</returns>
		public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
		{
			// Only this phase is requested, so returning true in DrawElement affects focus drawing
			// and nothing else.
			return DrawPhase.BeforeDrawFocus;		// We only want to be called at this phase so win forms won't draw the focus rect.
		}

		#endregion
	}

}
