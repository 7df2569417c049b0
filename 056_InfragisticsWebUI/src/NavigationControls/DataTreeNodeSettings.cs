using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// The images and css classes of all nodes; a node's own css classes come first.
	/// </summary>
	public class DataTreeNodeSettings : ObjectBase
	{
		private string Get(string id)
		{
			return this.GetValue(id, string.Empty);
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[UrlProperty]
		public string ImageUrl
		{
			get { return this.Get("img"); }
			set { this.SetValue("img", value); }
		}

		/// <summary>
		/// The image of nodes that have nodes under them.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[UrlProperty]
		public string ParentNodeImageUrl
		{
			get { return this.Get("pimg"); }
			set { this.SetValue("pimg", value); }
		}

		/// <summary>
		/// The image of nodes with no nodes under them.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[UrlProperty]
		public string LeafNodeImageUrl
		{
			get { return this.Get("limg"); }
			set { this.SetValue("limg", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string CssClass
		{
			get { return this.Get("css"); }
			set { this.SetValue("css", value); }
		}

		/// <summary>
		/// The class of each list of nodes.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string GroupCssClass
		{
			get { return this.Get("gcss"); }
			set { this.SetValue("gcss", value); }
		}

		/// <summary>
		/// The class of the element holding a node and the nodes under it.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string HolderCssClass
		{
			get { return this.Get("hcss"); }
			set { this.SetValue("hcss", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string NodeParentCssClass
		{
			get { return this.Get("pcss"); }
			set { this.SetValue("pcss", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string ActiveCssClass
		{
			get { return this.Get("acss"); }
			set { this.SetValue("acss", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string HoverCssClass
		{
			get { return this.Get("hvcss"); }
			set { this.SetValue("hvcss", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string SelectedCssClass
		{
			get { return this.Get("scss"); }
			set { this.SetValue("scss", value); }
		}

		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string DisabledCssClass
		{
			get { return this.Get("dcss"); }
			set { this.SetValue("dcss", value); }
		}

		public override string ToString()
		{
			return this.IsEmpty ? string.Empty : SR.GetString("LD_HasData") ?? "(Has Data)";
		}
	}
}
