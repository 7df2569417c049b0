namespace Infragistics.UltraGauge.Design
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.UltraGauge.Resources;
    using Infragistics.WebUI.UltraWebGauge;

    /// <summary>
    /// The gauge wizard: the kind of gauge to start with (radial, linear or digital), shown in a
    /// preview; answered OK, the gauge control holds that gauge alone.
    /// </summary>
    public class UltraGaugeWizardForm2 : Form
    {
        private readonly UltraGauge gauge;
        private ListBox kinds;
        private PictureBox preview;
        private Button okButton;
        private Button cancelButton;

        public UltraGaugeWizardForm2(UltraGauge gauge)
        {
            this.gauge = gauge;
            this.InitializeComponent();
            this.kinds.SelectedIndex = 0;
        }

        /// <summary>
        /// The gauge of the kind chosen.
        /// </summary>
        private Gauge Chosen
        {
            get
            {
                switch (this.kinds.SelectedIndex)
                {
                    case 1: return GaugePresets.Linear();
                    case 2: return GaugePresets.Digital();
                    default: return GaugePresets.Radial();
                }
            }
        }

        private void OnKindChanged(object sender, EventArgs e)
        {
            Bitmap image = new Bitmap(this.preview.Width, this.preview.Height);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                this.Chosen.Render(g, new Rectangle(Point.Empty, image.Size));
            }
            Image old = this.preview.Image;
            this.preview.Image = image;
            if (old != null)
                old.Dispose();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK && this.gauge != null)
            {
                this.gauge.Gauges.Clear();
                this.gauge.Gauges.Add(this.Chosen);
                this.gauge.Invalidate();
            }
            base.OnFormClosing(e);
        }

        private void InitializeComponent()
        {
            this.kinds = new ListBox();
            this.preview = new PictureBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            this.kinds.Location = new Point(8, 8);
            this.kinds.Size = new Size(180, 200);
            this.kinds.Items.AddRange(new object[] { SR.GetString("WizardForm_Radial"), SR.GetString("WizardForm_Linear"), SR.GetString("WizardForm_Digital") });
            this.kinds.SelectedIndexChanged += new EventHandler(this.OnKindChanged);
            this.preview.Location = new Point(196, 8);
            this.preview.Size = new Size(200, 200);
            this.preview.BorderStyle = BorderStyle.FixedSingle;
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(240, 216);
            this.okButton.Text = "OK";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(321, 216);
            this.cancelButton.Text = "Cancel";
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(404, 248);
            this.Controls.AddRange(new Control[] { this.kinds, this.preview, this.okButton, this.cancelButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UltraGaugeWizardForm2";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = SR.GetString("WizardForm_Text");
            this.ResumeLayout(false);
        }
    }
}
