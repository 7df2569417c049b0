// Stands in for the absent web grid control: a band's key, its row edit template with its style, and its updating setting.
using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.WebUI.UltraWebGrid
{
	public partial class UltraGridBand
	{
		private readonly RowTemplateStyle rowTemplateStyle = new RowTemplateStyle();

		[DefaultValue("")]
		public string Key { get; set; } = string.Empty;

		[Browsable(false), PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(CellItem))]
		public ITemplate RowEditTemplate { get; set; }

		public RowTemplateStyle RowTemplateStyle
		{
			get { return this.rowTemplateStyle; }
		}

		public AllowUpdate AllowUpdate { get; set; }

		/// <summary>
		/// The band's updating setting, else the layout's default.
		/// </summary>
		public AllowUpdate AllowUpdateResolved
		{
			get
			{
				if (this.AllowUpdate != AllowUpdate.NotSet && this.AllowUpdate != AllowUpdate.Inherit)
					return this.AllowUpdate;
				return this.Grid == null ? AllowUpdate.NotSet : this.Grid.DisplayLayout.AllowUpdateDefault;
			}
		}
	}
}
