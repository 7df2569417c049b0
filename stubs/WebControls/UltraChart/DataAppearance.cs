// Stands in for the chart control's data settings: its data source.
using System;
namespace Infragistics.UltraChart.Resources.Appearance
{
	public class DataAppearance
	{
		private readonly Action bind;

		public DataAppearance(Action bind)
		{
			this.bind = bind;
		}

		public object DataSource { get; set; }

		public void DataBind()
		{
			this.bind();
		}
	}
}
