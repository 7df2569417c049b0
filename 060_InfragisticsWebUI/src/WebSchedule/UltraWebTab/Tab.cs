using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Infragistics.WebUI.WebSchedule.UltraWebTab
{
	/// <summary>
	/// A tab of the tab control: its text and the content pane it shows (a page by URL, a user
	/// control, a template or child controls) with the pane's border and scrolling.
	/// </summary>
	public class Tab : TabItem
	{
		#region Members

		internal UltraWebTab owner;
		private ContentPane contentPane;
		private string id;
		private string text = string.Empty;
		private string targetUrl = string.Empty;
		private string userControlUrl = string.Empty;
		private string frameTitle = string.Empty;
		private Color borderColor = Color.Empty;
		private BorderStyle borderStyle = BorderStyle.NotSet;
		private Unit borderWidth = Unit.Empty;
		private OverflowType scrollable = ContentPane.DefOverflowType;
		private bool enableRelativeLayout;
		private ITemplate contentTemplate;

		#endregion Members

		#region Constructors

		public Tab()
		{
		}

		public Tab(string text)
		{
			this.text = StyleHelper.String0(text);
		}

		#endregion Constructors

		#region Properties

		public string ID
		{
			get { return this.id; }
			set { this.id = value; }
		}

		public string Text
		{
			get { return this.text; }
			set { this.text = StyleHelper.String0(value); }
		}

		public string TargetUrl
		{
			get { return this.targetUrl; }
			set { this.targetUrl = StyleHelper.String0(value); }
		}

		public string UserControlUrl
		{
			get { return this.userControlUrl; }
			set { this.userControlUrl = StyleHelper.String0(value); }
		}

		public string FrameTitle
		{
			get { return this.frameTitle; }
			set { this.frameTitle = StyleHelper.String0(value); }
		}

		public Color BorderColor
		{
			get { return this.borderColor; }
			set { this.borderColor = value; }
		}

		public BorderStyle BorderStyle
		{
			get { return this.borderStyle; }
			set { this.borderStyle = value; }
		}

		public Unit BorderWidth
		{
			get { return this.borderWidth; }
			set { this.borderWidth = value; }
		}

		public OverflowType Scrollable
		{
			get { return this.scrollable; }
			set { this.scrollable = value; }
		}

		public bool EnableRelativeLayout
		{
			get { return this.enableRelativeLayout; }
			set { this.enableRelativeLayout = value; }
		}

		/// <summary>
		/// The template the pane's controls are made from.
		/// </summary>
		[TemplateContainer(typeof(ContentPane))]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ITemplate ContentTemplate
		{
			get { return this.contentTemplate; }
			set { this.contentTemplate = value; }
		}

		/// <summary>
		/// The tab's content pane, made on first use; it reads and writes the tab's settings.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ContentPane ContentPane
		{
			get
			{
				if (this.contentPane == null)
				{
					this.contentPane = new ContentPane();
					this.contentPane.SetOwner(this, true);
				}
				return this.contentPane;
			}
		}

		#endregion Properties
	}
}
