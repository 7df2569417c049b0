// Stands in for the WinForms control suite's tree override: settings of the tree's nodes (or of one node's children).
using System.ComponentModel;
using System.Drawing;

namespace Infragistics.Win.UltraWinTree
{
	public partial class Override
	{
		private Appearance nodeAppearance;

		public DefaultableBoolean HotTracking { get; set; }

		public Size ImageSize { get; set; }

		public int NodeSpacingAfter { get; set; }

		public int NodeSpacingBefore { get; set; }

		public SelectType SelectionType { get; set; }

		public Appearance NodeAppearance
		{
			get { return this.nodeAppearance ?? (this.nodeAppearance = new Appearance()); }
			set { this.nodeAppearance = value; }
		}

		/// <summary>
		/// The editor the nodes' text is shown and edited with (a formatted link label makes the
		/// nodes links).
		/// </summary>
		public Component EditorComponent { get; set; }

		/// <summary>
		/// The columns the nodes show.
		/// </summary>
		public UltraTreeColumnSet ColumnSet { get; set; }
	}
}
