// Stands in for the classic web list bar control: renders its groups (headers and items) with their role classes, as a list bar or an explorer bar.
using System.Collections.Generic;
using System.Web.UI;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.UltraWebListbar
{
	public class UltraWebListbar : AppStyledControl
	{
		private readonly Groups groups = new Groups();

		public UltraWebListbar()
			: base(Infragistics.WebUI.Shared.AppStyling.StyleInfoNames.Listbar, HtmlTextWriterTag.Div)
		{
		}

		public Groups Groups { get { return this.groups; } }

		public ViewType ViewType { get; set; }

		public string JavaScriptFilename
		{
			get { return this.JavaScriptFileName; }
			set { this.JavaScriptFileName = value; }
		}

		/// <summary>
		/// Each group: its header, then its items (a list bar shows the first group's only, an
		/// explorer bar every group's).
		/// </summary>
		protected override void RenderContents(HtmlTextWriter writer)
		{
			for (int i = 0; i < this.groups.Count; i++)
			{
				Group group = this.groups[i];
				this.BeginRole(writer, HtmlTextWriterTag.Div, i == 0 ? "GroupSelected" : "Group");
				this.WriteRole(writer, HtmlTextWriterTag.Div, "GroupHeader", group.Text);
				if (this.ViewType == ViewType.ExplorerBar || i == 0)
					foreach (string item in group.Items)
						this.WriteRole(writer, HtmlTextWriterTag.Div, "Item", item);
				writer.RenderEndTag();
			}
		}
	}

	public enum ViewType
	{
		Default,
		ExplorerBar,
		Outlook
	}

	public class Group
	{
		private readonly List<string> items = new List<string>();

		public Group(string text)
		{
			this.Text = text;
		}

		public string Text { get; set; }

		public List<string> Items { get { return this.items; } }
	}

	public class Groups : List<Group>
	{
		public Group Add(string text)
		{
			Group group = new Group(text);
			this.Add(group);
			return group;
		}
	}
}
