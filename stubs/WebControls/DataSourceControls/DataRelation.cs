// Stands in for the hierarchical data source's relation: child view records are the children of the parent view records whose columns hold the same values.
using System.ComponentModel;

namespace Infragistics.Web.UI.DataSourceControls
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class DataRelation
	{
		public DataRelation()
		{
			this.ParentColumns = new string[0];
			this.ChildColumns = new string[0];
		}

		public string ParentDataViewID { get; set; }

		public string ChildDataViewID { get; set; }

		public string[] ParentColumns { get; set; }

		public string[] ChildColumns { get; set; }

		/// <summary>
		/// Whether the relation relates a view's records to records of the same view.
		/// </summary>
		public bool IsSelfReferencing
		{
			get { return this.ParentDataViewID == this.ChildDataViewID; }
		}
	}
}
