namespace Infragistics.UltraGauge.Design
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.UltraGauge.Resources;
    using Infragistics.WebUI.Design;
    using Infragistics.WebUI.UltraWebGauge;

    /// <summary>
    /// The gauge's quick designer: beside the smart control's pages, "Gauge Elements": the tree
    /// of the gauges and their parts, the selected part's settings and a preview of the gauge.
    /// </summary>
    public class WebGaugeDesignerForm : SmartControlDesignerForm
    {
        public const string GaugeElementsKey = "Gauge Elements";

        private readonly UltraGauge gauge;
        private readonly TreeView elements;
        private readonly SelectionTab selectionTab;
        private readonly PictureBox preview;

        public WebGaugeDesignerForm(UltraGauge gauge, SmartControlDesigner designer)
            : base(gauge, designer, "UltraGauge")
        {
            this.gauge = gauge;
            FactoryClass.Gauge = gauge;
            this.Text = SR.GetString("DesignerForm_Text", gauge == null ? "UltraGauge" : gauge.ID);

            this.elements = new TreeView();
            this.elements.Dock = DockStyle.Left;
            this.elements.Width = 150;
            this.elements.HideSelection = false;
            this.elements.AfterSelect += new TreeViewEventHandler(this.OnElementSelected);
            this.selectionTab = new SelectionTab();
            this.selectionTab.Dock = DockStyle.Fill;
            this.preview = new PictureBox();
            this.preview.Dock = DockStyle.Bottom;
            this.preview.Height = 120;
            this.preview.SizeMode = PictureBoxSizeMode.Zoom;
            Panel page = new Panel();
            page.Controls.Add(this.selectionTab);
            page.Controls.Add(this.preview);
            page.Controls.Add(this.elements);
            this.AddDesignerPage(GaugeElementsKey, SR.GetString("DesignerForm_GaugeElements"), page);
            if (gauge != null)
                gauge.Invalidated += new EventHandler(this.OnGaugeInvalidated);
            this.FillElements();
            this.OnGaugeInvalidated(this, EventArgs.Empty);
        }

        /// <summary>
        /// The part's settings.
        /// </summary>
        public SelectionTab SelectionTab
        {
            get { return this.selectionTab; }
        }

        private static TreeNode Node(TreeNodeCollection nodes, object element)
        {
            TreeNode node = nodes.Add(element.ToString());
            node.Tag = element;
            return node;
        }

        /// <summary>
        /// A node per gauge, and under it per dial, scale, tickmarks, labels, marker and anchor.
        /// </summary>
        private void FillElements()
        {
            this.elements.Nodes.Clear();
            if (this.gauge == null)
                return;
            foreach (Gauge g in this.gauge.Gauges)
            {
                TreeNode gaugeNode = Node(this.elements.Nodes, g);
                RadialGauge radial = g as RadialGauge;
                if (radial != null)
                {
                    Node(gaugeNode.Nodes, radial.Dial);
                    foreach (RadialGaugeScale scale in radial.Scales)
                    {
                        TreeNode scaleNode = Node(gaugeNode.Nodes, scale);
                        Node(scaleNode.Nodes, scale.MajorTickmarks);
                        Node(scaleNode.Nodes, scale.Labels);
                        foreach (RadialGaugeNeedle needle in scale.Markers)
                            Node(Node(scaleNode.Nodes, needle).Nodes, needle.Anchor);
                    }
                }
                LinearGauge linear = g as LinearGauge;
                if (linear != null)
                    foreach (LinearGaugeScale scale in linear.Scales)
                    {
                        TreeNode scaleNode = Node(gaugeNode.Nodes, scale);
                        Node(scaleNode.Nodes, scale.MajorTickmarks);
                        Node(scaleNode.Nodes, scale.Labels);
                        foreach (LinearGaugeBarMarker bar in scale.Markers)
                            Node(scaleNode.Nodes, bar);
                    }
            }
            this.elements.ExpandAll();
        }

        private void OnElementSelected(object sender, TreeViewEventArgs e)
        {
            this.selectionTab.Element = e.Node == null ? null : e.Node.Tag;
        }

        private void OnGaugeInvalidated(object sender, EventArgs e)
        {
            if (this.gauge == null)
                return;
            Size size = this.gauge.GetRunTimeImageSize();
            Bitmap image = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                this.gauge.Render(g, size);
            }
            Image old = this.preview.Image;
            this.preview.Image = image;
            if (old != null)
                old.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.gauge != null)
                this.gauge.Invalidated -= new EventHandler(this.OnGaugeInvalidated);
            base.Dispose(disposing);
        }
    }
}
