// Stands in for the hierarchical data source's data view: the data (a data source control's view) one level of the hierarchy comes from.
using System.ComponentModel;

namespace Infragistics.Web.UI.DataSourceControls
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class DataView
	{
		public DataView()
		{
			this.ID = string.Empty;
			this.DataSourceID = string.Empty;
			this.DataMember = string.Empty;
		}

		/// <summary>
		/// The name relations name the view by.
		/// </summary>
		[DefaultValue("")]
		public string ID { get; set; }

		/// <summary>
		/// The ID of the data source control the view's records come from.
		/// </summary>
		[DefaultValue("")]
		public string DataSourceID { get; set; }

		/// <summary>
		/// The view (table) of that data source control.
		/// </summary>
		[DefaultValue("")]
		public string DataMember { get; set; }

		public override string ToString()
		{
			return this.ID;
		}
	}
}
