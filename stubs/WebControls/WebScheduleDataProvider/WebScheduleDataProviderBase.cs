// Stands in for the absent schedule data providers' base: the non-visual control that fills a WebScheduleInfo (named by its ID) from a data store.
using System.ComponentModel;
using System.Web.UI;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebControls;

namespace Infragistics.WebUI.WebScheduleDataProvider
{
	/// <summary>
	/// A data provider of the schedule whose ID it holds; it renders nothing.
	/// </summary>
	[Designer("Infragistics.WebUI.WebScheduleDataProvider.Design.WebScheduleDataProviderDesigner, WebUI.Design")]
	public abstract class WebScheduleDataProviderBase : SmartWebControl
	{
		/// <summary>
		/// The ID of the WebScheduleInfo on the page the provider fills.
		/// </summary>
		[DefaultValue("")]
		public string WebScheduleInfoID
		{
			get { return this.ViewState["WebScheduleInfoID"] as string ?? string.Empty; }
			set { this.ViewState["WebScheduleInfoID"] = value; }
		}

		protected override SmartRenderer CreateRenderer()
		{
			return new DataProviderRenderer(this, this.WebAgent);
		}

		private class DataProviderRenderer : SmartRenderer
		{
			public DataProviderRenderer(SmartWebControl provider, WebAgent webAgent)
				: base(provider, webAgent)
			{
			}

			public override void RenderContents(HtmlTextWriter writer)
			{
			}
		}
	}
}
