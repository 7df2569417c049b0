// Stands in for the absent web menu control: how the items are made from the nodes of a hierarchical data source.
using System;
using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.WebUI.UltraWebNavigator
{
	/// <summary>
	/// For the data nodes of one type (DataMember) and depth (-1: any), the fields the item's text,
	/// target and tool tip are taken from.
	/// </summary>
	public class ItemBinding : ICloneable, IDataSourceViewSchemaAccessor
	{
		[DefaultValue("")]
		public string DataMember { get; set; } = string.Empty;

		[DefaultValue(-1)]
		public int Depth { get; set; } = -1;

		[DefaultValue("")]
		public string TextField { get; set; } = string.Empty;

		[DefaultValue("")]
		public string TargetUrlField { get; set; } = string.Empty;

		[DefaultValue("")]
		public string ToolTipField { get; set; } = string.Empty;

		object IDataSourceViewSchemaAccessor.DataSourceViewSchema { get; set; }

		public object Clone()
		{
			return this.MemberwiseClone();
		}

		public override string ToString()
		{
			return this.DataMember;
		}
	}
}
