using System.Collections.Generic;
using System.Web.UI;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.Framework.AppStyling;

namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// The bot of the WebExplorerBar: its script, its style roles, and the client values of the
	/// accordion (its positional values: expand behavior and action, expand buttons, maximum group
	/// height; the client ID of its tree and the images of its expand and collapse buttons).
	/// </summary>
	internal class ExplorerBarBot : RunBot
	{
		private readonly WebExplorerBar _bar;

		public ExplorerBarBot(IControlMain iControlMain)
			: base(iControlMain)
		{
			_bar = iControlMain as WebExplorerBar;
		}

		protected override int PropCount
		{
			get { return (int)WebExplorerBarProps.Count; }
		}

		protected internal override void PopulateScriptDescriptor(ScriptBehaviorDescriptor descriptor)
		{
			base.PopulateScriptDescriptor(descriptor);
			descriptor.Name = this.Control.ID;
			descriptor.Type = "Infragistics.Web.UI.WebExplorerBar";
		}

		protected override void RegisterScripts(List<ScriptReference> scriptReferences)
		{
			base.RegisterScripts(scriptReferences);
			scriptReferences.Add(this.ResolveScriptReference(ExplorerBarAssemblyRef.ExplorerBarFolder, ExplorerBarAssemblyRef.ExplorerBarFolder_release, ExplorerBarAssemblyRef.ExplorerBar));
		}

		protected override void SaveClientProperties()
		{
			this.WriteClientOnlyProperty("tree", _bar.InternalTree.ClientID);
			this.WriteClientOnlyProperty("expN", _bar.GetResolvedNormalImageUrl(_bar.ExpandButton));
			this.WriteClientOnlyProperty("expH", _bar.GetResolvedHoverImageUrl(_bar.ExpandButton));
			this.WriteClientOnlyProperty("colN", _bar.GetResolvedNormalImageUrl(_bar.CollapseButton));
			this.WriteClientOnlyProperty("colH", _bar.GetResolvedHoverImageUrl(_bar.CollapseButton));
			base.SaveClientProperties();
		}

		/// <summary>
		/// The roles, in the order of ExplorerBarRoles.
		/// </summary>
		protected override AppStyleInfo AppStyleInfo()
		{
			string[] names = System.Enum.GetNames(typeof(ExplorerBarRoles));
			RoleInfo[] roles = new RoleInfo[names.Length];
			for (int i = 0; i < names.Length; i++)
				roles[i] = new RoleInfo(names[i], -1, null, RoleInfoOptions.None);
			return new AppStyleInfo("WebExplorerBar", "ig_explorerbar.css", "igeb_", roles);
		}
	}

	/// <summary>
	/// Renders the WebExplorerBar: a div holding its tree, whose nodes are the groups and items.
	/// </summary>
	internal class ExplorerBarRenderer : RendererBase
	{
		protected internal override void RenderContents(HtmlTextWriter writer)
		{
			WebExplorerBar bar = (WebExplorerBar)this.Control;
			writer.AddAttribute(HtmlTextWriterAttribute.Id, bar.ClientID);
			writer.AddAttribute(HtmlTextWriterAttribute.Class, this.StyleBot.GetStyleClassString(ExplorerBarRoles.Control));
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
			bar.InternalTree.RenderControl(writer);
			writer.RenderEndTag();
		}
	}
}
