/*
 * Shows a demo of docked splitters: top and bottom panels with horizontal splitters, and a fill
 * panel holding left and right panels with vertical splitters around a center panel that carries
 * four edge labels. The constructor builds the controls and then swaps in localized label text.
 * ResetCanvas restores the default sizes, hides the collapse buttons and sets the splitter
 * thickness back to 6. The last two steps also store their value in the shared
 * CanvasBase.CanvasOptions.
 */
using System.Windows.Forms;
using Infragistics.Win.AppStyling;
using Infragistics.Win.Misc;
using Infragistics.Shared;

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
	public class SplittersCanvasUC : System.Windows.Forms.UserControl
	{
        private UltraPanel pnlTop;
        private UltraPanel pnlBottom;
        private UltraSplitter splitterLeft;
        private UltraPanel pnlLeft;
        private UltraSplitter splitterTop;
        private UltraSplitter splitterBottom;
        private UltraPanel pnlCenter;
        private UltraLabel lblRight;
        private UltraLabel lblLeft;
        private UltraSplitter splitterRight;
        private UltraPanel pnlRight;
        private UltraLabel lblBottom;
        private UltraLabel lblTop;
		private UltraPanel ultraPanel3;

		private void InitializeComponent()
		{
			this.pnlTop = new Infragistics.Win.Misc.UltraPanel();
			this.pnlBottom = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.pnlCenter = new Infragistics.Win.Misc.UltraPanel();
			this.lblBottom = new Infragistics.Win.Misc.UltraLabel();
			this.lblTop = new Infragistics.Win.Misc.UltraLabel();
			this.lblRight = new Infragistics.Win.Misc.UltraLabel();
			this.lblLeft = new Infragistics.Win.Misc.UltraLabel();
			this.splitterRight = new Infragistics.Win.Misc.UltraSplitter();
			this.pnlRight = new Infragistics.Win.Misc.UltraPanel();
			this.splitterLeft = new Infragistics.Win.Misc.UltraSplitter();
			this.pnlLeft = new Infragistics.Win.Misc.UltraPanel();
			this.splitterTop = new Infragistics.Win.Misc.UltraSplitter();
			this.splitterBottom = new Infragistics.Win.Misc.UltraSplitter();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			this.pnlCenter.ClientArea.SuspendLayout();
			this.pnlCenter.SuspendLayout();
			this.pnlRight.SuspendLayout();
			this.pnlLeft.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(727, 150);
			this.pnlTop.TabIndex = 0;
			// 
			// pnlBottom
			// 
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 406);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(727, 150);
			this.pnlBottom.TabIndex = 1;
			// 
			// ultraPanel3
			// 
			// 
			// ultraPanel3.ClientArea
			// 
			this.ultraPanel3.ClientArea.Controls.Add(this.pnlCenter);
			this.ultraPanel3.ClientArea.Controls.Add(this.splitterRight);
			this.ultraPanel3.ClientArea.Controls.Add(this.pnlRight);
			this.ultraPanel3.ClientArea.Controls.Add(this.splitterLeft);
			this.ultraPanel3.ClientArea.Controls.Add(this.pnlLeft);
			this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 156);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(727, 244);
			this.ultraPanel3.TabIndex = 2;
			// 
			// pnlCenter
			// 
			// 
			// pnlCenter.ClientArea
			// 
			this.pnlCenter.ClientArea.Controls.Add(this.lblBottom);
			this.pnlCenter.ClientArea.Controls.Add(this.lblTop);
			this.pnlCenter.ClientArea.Controls.Add(this.lblRight);
			this.pnlCenter.ClientArea.Controls.Add(this.lblLeft);
			this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlCenter.Location = new System.Drawing.Point(244, 0);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Size = new System.Drawing.Size(239, 244);
			this.pnlCenter.TabIndex = 4;
			// 
			// lblBottom
			// 
			this.lblBottom.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.lblBottom.AutoSize = true;
			this.lblBottom.Location = new System.Drawing.Point(87, 224);
			this.lblBottom.Name = "lblBottom";
			this.lblBottom.Size = new System.Drawing.Size(81, 14);
			this.lblBottom.TabIndex = 3;
			this.lblBottom.Text = "Docked Bottom";
			// 
			// lblTop
			// 
			this.lblTop.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblTop.AutoSize = true;
			this.lblTop.Location = new System.Drawing.Point(87, 6);
			this.lblTop.Name = "lblTop";
			this.lblTop.Size = new System.Drawing.Size(65, 14);
			this.lblTop.TabIndex = 2;
			this.lblTop.Text = "Docked Top";
			// 
			// lblRight
			// 
			this.lblRight.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblRight.AutoSize = true;
			this.lblRight.Location = new System.Drawing.Point(161, 115);
			this.lblRight.Name = "lblRight";
			this.lblRight.Size = new System.Drawing.Size(72, 14);
			this.lblRight.TabIndex = 1;
			this.lblRight.Text = "Docked Right";
			// 
			// lblLeft
			// 
			this.lblLeft.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblLeft.AutoSize = true;
			this.lblLeft.Location = new System.Drawing.Point(6, 115);
			this.lblLeft.Name = "lblLeft";
			this.lblLeft.Size = new System.Drawing.Size(64, 14);
			this.lblLeft.TabIndex = 0;
			this.lblLeft.Text = "Docked Left";
			// 
			// splitterRight
			// 
			this.splitterRight.BackColor = System.Drawing.SystemColors.Control;
			this.splitterRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.splitterRight.Location = new System.Drawing.Point(483, 0);
			this.splitterRight.Name = "splitterRight";
			this.splitterRight.RestoreExtent = 200;
			this.splitterRight.Size = new System.Drawing.Size(6, 244);
			this.splitterRight.TabIndex = 3;
			// 
			// pnlRight
			// 
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlRight.Location = new System.Drawing.Point(489, 0);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Size = new System.Drawing.Size(238, 244);
			this.pnlRight.TabIndex = 2;
			// 
			// splitterLeft
			// 
			this.splitterLeft.Location = new System.Drawing.Point(238, 0);
			this.splitterLeft.Name = "splitterLeft";
			this.splitterLeft.RestoreExtent = 0;
			this.splitterLeft.Size = new System.Drawing.Size(6, 244);
			this.splitterLeft.TabIndex = 1;
			// 
			// pnlLeft
			// 
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Location = new System.Drawing.Point(0, 0);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(238, 244);
			this.pnlLeft.TabIndex = 0;
			// 
			// splitterTop
			// 
			this.splitterTop.BackColor = System.Drawing.SystemColors.Control;
			this.splitterTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitterTop.Location = new System.Drawing.Point(0, 150);
			this.splitterTop.Name = "splitterTop";
			this.splitterTop.RestoreExtent = 163;
			this.splitterTop.Size = new System.Drawing.Size(727, 6);
			this.splitterTop.TabIndex = 3;
			// 
			// splitterBottom
			// 
			this.splitterBottom.BackColor = System.Drawing.SystemColors.Control;
			this.splitterBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitterBottom.Location = new System.Drawing.Point(0, 400);
			this.splitterBottom.Name = "splitterBottom";
			this.splitterBottom.RestoreExtent = 189;
			this.splitterBottom.Size = new System.Drawing.Size(727, 6);
			this.splitterBottom.TabIndex = 4;
			// 
			// SplittersCanvasUC
			// 
			this.Controls.Add(this.ultraPanel3);
			this.Controls.Add(this.splitterBottom);
			this.Controls.Add(this.splitterTop);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.Name = "SplittersCanvasUC";
			this.Size = new System.Drawing.Size(727, 556);
			this.pnlTop.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ResumeLayout(false);
			this.pnlCenter.ClientArea.ResumeLayout(false);
			this.pnlCenter.ClientArea.PerformLayout();
			this.pnlCenter.ResumeLayout(false);
			this.pnlRight.ResumeLayout(false);
			this.pnlLeft.ResumeLayout(false);
			this.ResumeLayout(false);

		}
        #region Constructors


        public SplittersCanvasUC()
        {
            InitializeComponent();
            this.LocalizeStrings();
        }

        #endregion //Constructors

        #region Methods

        #region Private

        private void LocalizeStrings()
        {
            this.lblLeft.Text = SR.GetString("Canvases_Splitters_lblDockedLeft_Caption");
            this.lblTop.Text = SR.GetString("Canvases_Splitters_lblDockedTop_Caption");
            this.lblRight.Text = SR.GetString("Canvases_Splitters_lblDockedRight_Caption");
            this.lblBottom.Text = SR.GetString("Canvases_Splitters_lblDockedBottom_Caption");
        }
        #endregion //Private

        #region Internal
        internal void ResetLayout()
        {
            // The space left after both horizontal splitters is split so each of the top and
            // bottom panels gets a quarter of it, using integer division. For example, a 556-high
            // control with 6-high splitters gives (556 - 12) / 4 = 136. A width of 727 gives 727 /
            // 3 = 242 for each side panel.
            int height = this.Height - (splitterTop.Height + splitterBottom.Height);
            int verticalHeight = height/4;

            int horizontalWidth = this.Width/3;

            // Restore collapsed splitters
            this.splitterTop.Collapsed = false;
            this.splitterBottom.Collapsed = false;
            this.splitterLeft.Collapsed = false;
            this.splitterRight.Collapsed = false;

            pnlTop.Height = verticalHeight;
            pnlBottom.Height = verticalHeight;
            pnlLeft.Width = horizontalWidth;
            pnlRight.Width = horizontalWidth;

            // Labels are placed after the panels are resized, so their positions come from the
            // center panel's size at that point. Each label sits 6 pixels from its edge and is
            // centered along that edge.
            lblTop.Top = 6;
            lblTop.Left = (pnlCenter.Width - lblTop.Width)/2;

            lblBottom.Top = pnlCenter.Height - (lblBottom.Height + 6);
            lblBottom.Left = (pnlCenter.Width - lblBottom.Width) / 2;

            lblLeft.Left = 6;
            lblLeft.Top = (pnlCenter.Height - lblLeft.Height)/2;

            lblRight.Left = pnlCenter.Width - (lblRight.Width + 6);
            lblRight.Top = (pnlCenter.Height - lblRight.Height) / 2;
        }

        internal void ShowCollapseButtons(bool show)
        {
            Infragistics.Win.Misc.CollapseUIType collapseUIType =
                show ? CollapseUIType.Normal : CollapseUIType.None;

            this.splitterTop.CollapseUIType = collapseUIType;
            this.splitterBottom.CollapseUIType = collapseUIType;
            this.splitterLeft.CollapseUIType = collapseUIType;
            this.splitterRight.CollapseUIType = collapseUIType;
            // The choice is also saved in the shared canvas options.
            CanvasBase.CanvasOptions.Splitter_ShowCollapseButtons = show;
        }

        internal void SetSplitterExtent(int extent)
        {
            // The horizontal splitters take the extent as their height and the vertical ones as
            // their width.
            this.splitterTop.Height = extent;
            this.splitterBottom.Height = extent;
            this.splitterLeft.Width   = extent;
            this.splitterRight.Width  = extent;
            CanvasBase.CanvasOptions.Splitter_Extent = extent;
        }
        #endregion //Internal

        #region Public
        public void ResetCanvas()
        {
            this.ResetLayout();
            this.ShowCollapseButtons(false);
            this.SetSplitterExtent(6);
        }
        #endregion //Public
        #endregion //Methods
    }
}
