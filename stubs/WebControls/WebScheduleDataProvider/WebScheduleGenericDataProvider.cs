// Stands in for the absent generic schedule data provider: the schedule's activities, variances and resources come from data source controls on the page.
using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.WebUI.WebScheduleDataProvider
{
	/// <summary>
	/// A data provider that takes the schedule's data from data source controls, named by ID.
	/// </summary>
	[ToolboxData("<{0}:WebScheduleGenericDataProvider runat=server></{0}:WebScheduleGenericDataProvider>")]
	public class WebScheduleGenericDataProvider : WebScheduleDataProviderBase
	{
		[DefaultValue("")]
		[IDReferenceProperty(typeof(DataSourceControl))]
		public string ActivityDataSourceID
		{
			get { return this.ViewState["ActivityDataSourceID"] as string ?? string.Empty; }
			set { this.ViewState["ActivityDataSourceID"] = value; }
		}

		[DefaultValue("")]
		[IDReferenceProperty(typeof(DataSourceControl))]
		public string VarianceDataSourceID
		{
			get { return this.ViewState["VarianceDataSourceID"] as string ?? string.Empty; }
			set { this.ViewState["VarianceDataSourceID"] = value; }
		}

		[DefaultValue("")]
		[IDReferenceProperty(typeof(DataSourceControl))]
		public string ResourceDataSourceID
		{
			get { return this.ViewState["ResourceDataSourceID"] as string ?? string.Empty; }
			set { this.ViewState["ResourceDataSourceID"] = value; }
		}
	}
}
