// Stands in for the absent gauge control: a web control drawing its gauges into an image (shown as an img on the page).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.UltraGauge.Resources;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.WebControls;

namespace Infragistics.WebUI.UltraWebGauge
{
	/// <summary>
	/// Gauges drawn one over the other in the control's area; the page shows the image written
	/// through the deployment scenario.
	/// </summary>
	[ToolboxData("<{0}:UltraGauge runat=server></{0}:UltraGauge>")]
	[Designer("Infragistics.UltraGauge.Design.UltraWebGaugeDesigner, WebUI.Design")]
	[ParseChildren(true), PersistChildren(false)]
	public class UltraGauge : SmartWebControl, IGaugeComponent
	{
		#region Members

		private readonly GaugeCollection gauges = new GaugeCollection();
		private readonly GaugeEffectCollection effects = new GaugeEffectCollection();
		private readonly GaugeAnnotationCollection annotations = new GaugeAnnotationCollection();
		private readonly ImageDeploymentScenario deploymentScenario = new ImageDeploymentScenario();

		#endregion Members

		#region Properties

		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GaugeCollection Gauges
		{
			get { return this.gauges; }
		}

		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ImageDeploymentScenario DeploymentScenario
		{
			get { return this.deploymentScenario; }
		}

		[Browsable(false)]
		public GaugeEffectCollection Effects
		{
			get { return this.effects; }
		}

		[Browsable(false)]
		public GaugeAnnotationCollection Annotations
		{
			get { return this.annotations; }
		}

		public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.AntiAlias;

		public TextRenderingHint TextRenderingHint { get; set; } = TextRenderingHint.AntiAlias;

		[Browsable(false)]
		public string Version
		{
			get { return "11.1"; }
		}

		/// <summary>
		/// The control's area in pixels.
		/// </summary>
		[Browsable(false)]
		public Rectangle Bounds
		{
			get { return new Rectangle(Point.Empty, this.GetRunTimeImageSize()); }
		}

		bool IGaugeComponent.DesignMode
		{
			get { return this.DesignMode; }
		}

		#endregion Properties

		#region Events

		/// <summary>
		/// Raised when the gauges changed and must be drawn again.
		/// </summary>
		public event EventHandler Invalidated;

		public event RenderLabelEventHandler RenderLabel;

		public event MarkerEventHandler MarkerValueChanged;

		public void Invalidate()
		{
			if (this.Invalidated != null)
				this.Invalidated(this, EventArgs.Empty);
		}

		public void OnRenderLabel(RenderLabelEventArgs e)
		{
			if (this.RenderLabel != null)
				this.RenderLabel(this, e);
		}

		public void OnMarkerValueChanged(MarkerEventArgs e)
		{
			if (this.MarkerValueChanged != null)
				this.MarkerValueChanged(this, e);
		}

		#endregion Events

		#region Drawing

		/// <summary>
		/// The size of the image: the control's pixel width and height (250 where not set).
		/// </summary>
		public Size GetRunTimeImageSize()
		{
			int width = this.Width.Type == UnitType.Pixel && this.Width.Value > 0 ? (int)this.Width.Value : 250;
			int height = this.Height.Type == UnitType.Pixel && this.Height.Value > 0 ? (int)this.Height.Value : 250;
			return new Size(width, height);
		}

		/// <summary>
		/// Draws the gauges at the size given.
		/// </summary>
		public void Render(Graphics g, Size size)
		{
			g.SmoothingMode = this.SmoothingMode;
			g.TextRenderingHint = this.TextRenderingHint;
			Rectangle area = new Rectangle(Point.Empty, size);
			foreach (Gauge gauge in this.gauges)
				gauge.Render(g, area);
		}

		/// <summary>
		/// Writes the gauges' image of the size to the file.
		/// </summary>
		public void SaveTo(string fileName, GaugeImageType type, Size size)
		{
			using (Bitmap image = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height)))
			{
				using (Graphics g = Graphics.FromImage(image))
					this.Render(g, size);
				ImageFormat format = type == GaugeImageType.Jpg ? ImageFormat.Jpeg : type == GaugeImageType.Bmp ? ImageFormat.Bmp : type == GaugeImageType.Gif ? ImageFormat.Gif : ImageFormat.Png;
				image.Save(fileName, format);
			}
		}

		/// <summary>
		/// The attributes of the element showing the gauge: its id and size.
		/// </summary>
		public string GetCommonProps(bool includeID, bool includeSize)
		{
			string props = includeID && this.ID != null ? " id=\"" + this.ClientID + "\"" : string.Empty;
			if (includeSize)
			{
				Size size = this.GetRunTimeImageSize();
				props += " style=\"width:" + size.Width + "px;height:" + size.Height + "px;\"";
			}
			return props;
		}

		protected override SmartRenderer CreateRenderer()
		{
			return new GaugeRenderer(this, this.WebAgent);
		}

		/// <summary>
		/// The image served by the image pipe page.
		/// </summary>
		private class GaugeRenderer : SmartRenderer
		{
			private readonly UltraGauge gauge;

			public GaugeRenderer(UltraGauge gauge, WebAgent webAgent)
				: base(gauge, webAgent)
			{
				this.gauge = gauge;
			}

			public override void RenderContents(HtmlTextWriter writer)
			{
				writer.Write("<img src=\"" + this.gauge.ResolveUrl("~/" + this.gauge.DeploymentScenario.ImagePipeURL) + "?id=" + this.gauge.ClientID + "\"" + this.gauge.GetCommonProps(false, true) + " alt=\"\" />");
			}
		}

		#endregion Drawing
	}
}
