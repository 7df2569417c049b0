// Stands in for the absent web grid control: a column whose cells, header and footer are templates.
using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.WebUI.UltraWebGrid
{
	/// <summary>
	/// A column shown through templates, each made in a CellItem that holds the cell.
	/// </summary>
	public class TemplatedColumn : UltraGridColumn
	{
		public TemplatedColumn()
		{
		}

		public TemplatedColumn(string key, string caption) : base(key, caption)
		{
		}

		[Browsable(false), PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(CellItem))]
		public ITemplate CellTemplate { get; set; }

		[Browsable(false), PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(CellItem))]
		public ITemplate HeaderTemplate { get; set; }

		[Browsable(false), PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(CellItem))]
		public ITemplate FooterTemplate { get; set; }
	}
}
