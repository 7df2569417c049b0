// Stands in for the WinForms control suite's grid-bag constraint: a control's cell, weights, fill and anchor.
namespace Infragistics.Win.Layout
{
	public class GridBagConstraint
	{
		/// <summary>
		/// Relative: the cell after the previous control's.
		/// </summary>
		public const int Relative = -1;

		public int OriginX { get; set; } = Relative;

		public int OriginY { get; set; } = Relative;

		public int SpanX { get; set; } = 1;

		public int SpanY { get; set; } = 1;

		public float WeightX { get; set; }

		public float WeightY { get; set; }

		public FillType Fill { get; set; }

		public AnchorType Anchor { get; set; }
	}
}
