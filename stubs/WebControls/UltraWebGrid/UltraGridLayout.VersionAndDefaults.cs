// Stands in for the absent web grid control: the layout's version, images, frame style, sorting, selection and sizing defaults, and its agent.
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebControls;

namespace Infragistics.WebUI.UltraWebGrid
{
	public partial class UltraGridLayout : IParticipateInAppStyling
	{
		private readonly ImageUrlsEx images = new ImageUrlsEx();
		private readonly TableItemStyle frameStyle = new TableItemStyle();
		private WebAgent webAgent;

		/// <summary>
		/// The version of the grid the layout was designed with; none on a grid just put on a page.
		/// </summary>
		public string Version { get; set; }

		public ImageUrlsEx Images
		{
			get { return this.images; }
		}

		public TableItemStyle FrameStyle
		{
			get { return this.frameStyle; }
		}

		public AllowSorting AllowSortingDefault { get; set; }

		public HeaderClickAction HeaderClickActionDefault { get; set; }

		public SelectType SelectTypeColDefault { get; set; }

		public AllowSizing RowSizingDefault { get; set; }

		public FixedColumnScrollType FixedColumnScrollType { get; set; }

		/// <summary>
		/// The agent serving the grid's styles.
		/// </summary>
		object IParticipateInAppStyling.WebAgent
		{
			get { return this.webAgent ?? (this.webAgent = new WebAgent(this.grid, "UltraWebGrid")); }
		}
	}
}
