using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.NavigationControls
{
	/// <summary>
	/// An item of a navigation control: its text and value, where it navigates to, its image and
	/// tool tip, its css classes, whether it is enabled and selected (its user interface flags),
	/// how it loads its items on demand (its data path), and the template it is shown with. Its
	/// posted positional values go through the control's bot, which queues the events they raise.
	/// </summary>
	[ParseChildren(true)]
	[PersistChildren(false)]
	public class NavItem : HierarchicalUIObject
	{
		#region Members

		private const string NavigateUrlID = "nu";
		private const string TargetID = "tg";
		private const string ImageUrlID = "iu";
		private const string ToolTipID = "tt";
		private const string ImageToolTipID = "it";
		private const string ImageAltTextID = "ia";
		private const string CssClassID = "css";
		private const string SelectedCssClassID = "scss";
		private const string ActiveCssClassID = "acss";
		private const string HoverCssClassID = "hcss";
		private const string DisabledCssClassID = "dcss";
		private const string TemplateIdID = "tid";
		private const string VisibleID = "v";

		private NavControl _navControl;
		private ITemplate _template;
		private TemplateContainer _templateContainer;
		private bool _isUserDefinedTemplate;

		#endregion // Members

		#region Control

		/// <summary>
		/// The control the item belongs to; it can be given to an item in no collection.
		/// </summary>
		[Browsable(false)]
		public NavControl NavControl
		{
			get { return _navControl ?? base.ControlMain as NavControl; }
			set { _navControl = value; }
		}

		internal override HierarchicalDataBoundControlMain ControlMain
		{
			get { return _navControl ?? base.ControlMain; }
		}

		/// <summary>
		/// The item's address: its index, after its parent's address and a dot.
		/// </summary>
		[Browsable(false)]
		public new string FullAddress
		{
			get { return this.Address; }
		}

		protected override int PropCount
		{
			get { return (int)DataTreeNodeProps.Count; }
		}

		#endregion // Control

		#region Positional values

		[DefaultValue("")]
		public string Text
		{
			get { return this.GetValue((int)DataTreeNodeProps.Text, string.Empty); }
			set { this.SetValue((int)DataTreeNodeProps.Text, value); }
		}

		[DefaultValue("")]
		public string Value
		{
			get { return this.GetValue((int)DataTreeNodeProps.Value, string.Empty); }
			set { this.SetValue((int)DataTreeNodeProps.Value, value); }
		}

		[DefaultValue("")]
		public string Key
		{
			get { return this.GetValue((int)DataTreeNodeProps.Key, string.Empty); }
			set { this.SetValue((int)DataTreeNodeProps.Key, value); }
		}

		/// <summary>
		/// The path of the item's record in the data source, which loads the items under it on demand.
		/// </summary>
		[Browsable(false)]
		[DefaultValue("")]
		public string DataPath
		{
			get { return this.GetValue((int)DataTreeNodeProps.DataPath, string.Empty); }
			set { this.SetValue((int)DataTreeNodeProps.DataPath, value); }
		}

		/// <summary>
		/// Whether the item has items under it that are loaded when it is first expanded.
		/// </summary>
		[DefaultValue(false)]
		public bool IsEmptyParent
		{
			get { return this.GetValue((int)DataTreeNodeProps.IsEmptyParent, false); }
			set { this.SetValue((int)DataTreeNodeProps.IsEmptyParent, value ? (object)true : null); }
		}

		[DefaultValue(true)]
		public bool Enabled
		{
			get { return (bool)this.GetValue(ClientUIFlags.Enabled, true, ClientUIFlagType.DefaultableBoolean); }
			set { this.SetValue(ClientUIFlags.Enabled, value ? DefaultableBoolean.NotSet : DefaultableBoolean.False); }
		}

		[DefaultValue(false)]
		public bool Selected
		{
			get { return (bool)this.GetValue(ClientUIFlags.Selected, false, ClientUIFlagType.Boolean); }
			set { this.SetValue(ClientUIFlags.Selected, value ? DefaultableBoolean.True : DefaultableBoolean.NotSet); }
		}

		#endregion // Positional values

		#region Named values

		[DefaultValue("")]
		[UrlProperty]
		public string NavigateUrl
		{
			get { return this.GetValue(NavigateUrlID, string.Empty); }
			set { this.SetValue(NavigateUrlID, value); }
		}

		/// <summary>
		/// NavigateUrl resolved for the page.
		/// </summary>
		[Browsable(false)]
		public string ResolvedNavigateUrl
		{
			get
			{
				string url = this.NavigateUrl;
				NavControl control = this.NavControl;
				return url.Length == 0 || control == null || control.Page == null ? url : control.ResolveClientUrl(url);
			}
		}

		[DefaultValue("")]
		public string Target
		{
			get { return this.GetValue(TargetID, string.Empty); }
			set { this.SetValue(TargetID, value); }
		}

		[DefaultValue("")]
		[UrlProperty]
		public string ImageUrl
		{
			get { return this.GetValue(ImageUrlID, string.Empty); }
			set { this.SetValue(ImageUrlID, value); }
		}

		[DefaultValue("")]
		public string ToolTip
		{
			get { return this.GetValue(ToolTipID, string.Empty); }
			set { this.SetValue(ToolTipID, value); }
		}

		[DefaultValue("")]
		public string ImageToolTip
		{
			get { return this.GetValue(ImageToolTipID, string.Empty); }
			set { this.SetValue(ImageToolTipID, value); }
		}

		[DefaultValue("")]
		public string ImageAltText
		{
			get { return this.GetValue(ImageAltTextID, string.Empty); }
			set { this.SetValue(ImageAltTextID, value); }
		}

		[DefaultValue(true)]
		public bool Visible
		{
			get { return this.GetValue(VisibleID, true); }
			set { this.SetValue(VisibleID, value ? (object)null : false); }
		}

		[DefaultValue("")]
		public string CssClass
		{
			get { return this.GetValue(CssClassID, string.Empty); }
			set { this.SetValue(CssClassID, value); }
		}

		[DefaultValue("")]
		public string SelectedCssClass
		{
			get { return this.GetValue(SelectedCssClassID, string.Empty); }
			set { this.SetValue(SelectedCssClassID, value); }
		}

		[DefaultValue("")]
		public string ActiveCssClass
		{
			get { return this.GetValue(ActiveCssClassID, string.Empty); }
			set { this.SetValue(ActiveCssClassID, value); }
		}

		[DefaultValue("")]
		public string HoverCssClass
		{
			get { return this.GetValue(HoverCssClassID, string.Empty); }
			set { this.SetValue(HoverCssClassID, value); }
		}

		[DefaultValue("")]
		public string DisabledCssClass
		{
			get { return this.GetValue(DisabledCssClassID, string.Empty); }
			set { this.SetValue(DisabledCssClassID, value); }
		}

		#endregion // Named values

		#region Template

		/// <summary>
		/// The ID of the control's template the item is shown with.
		/// </summary>
		[DefaultValue("")]
		public string TemplateId
		{
			get { return this.GetValue(TemplateIdID, string.Empty); }
			set { this.SetValue(TemplateIdID, value); }
		}

		/// <summary>
		/// The item's own template.
		/// </summary>
		[Browsable(false)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[TemplateContainer(typeof(TemplateContainer))]
		public ITemplate Template
		{
			get { return _template; }
			set { _template = value; }
		}

		/// <summary>
		/// Whether Template was given by the page rather than by the control.
		/// </summary>
		[Browsable(false)]
		public bool IsUserDefinedTemplate
		{
			get { return _isUserDefinedTemplate; }
			set { _isUserDefinedTemplate = value; }
		}

		/// <summary>
		/// The container the item's template was instantiated in; null before.
		/// </summary>
		[Browsable(false)]
		public TemplateContainer TemplateContainer
		{
			get { return _templateContainer; }
			internal set { _templateContainer = value; }
		}

		/// <summary>
		/// Instantiates the item's template, once.
		/// </summary>
		public void EnsureTemplate()
		{
			NavControl control = this.NavControl;
			if (control != null)
				control.InstantiateTemplate(this);
		}

		/// <summary>
		/// Removes the item's template and its content.
		/// </summary>
		public void ClearTemplate()
		{
			if (_templateContainer != null && _templateContainer.Parent != null)
				_templateContainer.Parent.Controls.Remove(_templateContainer);
			_templateContainer = null;
			_template = null;
		}

		/// <summary>
		/// A control of the item's template content.
		/// </summary>
		public Control FindControl(string id)
		{
			return _templateContainer == null ? null : _templateContainer.FindControl(id);
		}

		#endregion // Template

		#region Client state

		/// <summary>
		/// A posted value goes through the control's bot before it is stored.
		/// </summary>
		protected override void LoadPositionalProperty(int index, object value)
		{
			NavControl control = this.NavControl;
			NavBot bot = control == null ? null : control.RunBot as NavBot;
			if (bot != null)
				bot.CallFormatCollectionEvent(this, index, value);
		}

		#endregion // Client state
	}
}
