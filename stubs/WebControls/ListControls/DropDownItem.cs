// Stands in for an item of the drop-down: its text, value and template, made from a record or declared.
using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.ListControls
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class DropDownItem : ObjectBase, IDataObject
	{
		public DropDownItem()
		{
		}

		public DropDownItem(string text)
		{
			this.Text = text;
		}

		public DropDownItem(string text, string value)
		{
			this.Text = text;
			this.Value = value;
		}

		[DefaultValue("")]
		public string Text
		{
			get { return this.GetValue("Text", string.Empty); }
			set { this.SetValue("Text", value); }
		}

		[DefaultValue("")]
		public string Value
		{
			get { return this.GetValue("Value", string.Empty); }
			set { this.SetValue("Value", value); }
		}

		/// <summary>
		/// The item's own content, in place of its text.
		/// </summary>
		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateContainer(typeof(TemplateContainer))]
		public ITemplate Template { get; set; }

		[Browsable(false)]
		public object DataItem { get; set; }

		public override string ToString()
		{
			return this.Text;
		}
	}
}
