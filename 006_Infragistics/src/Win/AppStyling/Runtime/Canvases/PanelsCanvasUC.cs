/*
 * Builds a fixed preview surface of Infragistics panel controls and replaces its designer captions
 * with localized strings. InitializeComponent creates an auto-scrolling UltraPanel, two tile
 * panels on 2x2 grids, and hidden buttons as tile contents. The panel's four buttons are placed
 * partly outside its 367x188 size, so scrolling is needed to reach them. The tile panels and
 * LayoutPanel are internal, so code in the same assembly can reach the tiles and make the scroll
 * panel lay out again.
 */
#region Using directives

using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using Infragistics.Win.AppStyling;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Shared;

#endregion // Using directives

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
    /// <summary>
    /// PanelsCanvasUC
    /// </summary>
    public class PanelsCanvasUC : System.Windows.Forms.UserControl
    {
        #region Class Variables

        /// <summary>
        /// Auto-scrolling host; the four edge buttons sit in its ClientArea, not directly in the
        /// panel.
        /// </summary>
        private UltraPanel ultraPanel1;
        private UltraButton btnRight;
        private UltraButton btnLeft;
        private UltraButton btnBottom;
        /// <summary>
        /// Internal; holds four tiles on a 2x2 grid, and only ultraTile1 starts in the Large state.
        /// </summary>
        internal UltraTilePanel TilePanel1;
        private UltraTile ultraTile1;
        private UltraTile ultraTile2;
        private UltraTile ultraTile3;
        private UltraTile ultraTile4;
        /// <summary>
        /// Each tile content button is created with Visible set to false in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Button tile1Content;
        private System.Windows.Forms.Button tile2Content;
        private System.Windows.Forms.Button tile3Content;
        private System.Windows.Forms.Button tile4Content;
        /// <summary>
        /// Internal; holds three tiles at grid cells (0,0), (1,0) and (0,1), leaving cell (1,1)
        /// empty.
        /// </summary>
        internal UltraTilePanel TilePanel2;
        private UltraTile ultraTile5;
        private System.Windows.Forms.Button tile5Content;
        private UltraTile ultraTile6;
        private System.Windows.Forms.Button tile6Content;
        private UltraTile ultraTile7;
        private System.Windows.Forms.Button tile7Content;

        #endregion // Class Variables

        #region OTHER ACCESSORS

        /// <summary>
        /// Placed at (229, 3), the top of the client area, while btnBottom at y 430 lies far below
        /// the panel's 188-pixel height.
        /// </summary>
        private UltraButton btnTop;

        #endregion // OTHER ACCESSORS

        #region Constructors

        /// <summary>
        /// PanelsCanvasUC
        /// </summary>
        public PanelsCanvasUC()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Must follow InitializeComponent, because the controls it captions only exist after
            // that call.
            this.LocalizeStrings();
        }

        #endregion // Constructors

        #region Methods

        /// <summary>
        /// Lays out only the scroll panel's client area, where the buttons live, not the tile
        /// panels.
        /// </summary>
        internal void LayoutPanel()
        {
            ultraPanel1.ClientArea.PerformLayout();
        }

        #region Private

        /// <summary>
        /// Eighteen texts are replaced: four buttons, seven tile captions and seven tile content
        /// buttons, each from its own resource key.
        /// </summary>
        private void LocalizeStrings()
        {
            this.btnLeft.Text = SR.GetString("Canvases_Panels_UltraPanel_btnLeft_Caption");
            this.btnTop.Text = SR.GetString("Canvases_Panels_UltraPanel_btnTop_Caption");
            this.btnRight.Text = SR.GetString("Canvases_Panels_UltraPanel_btnRight_Caption");
            this.btnBottom.Text = SR.GetString("Canvases_Panels_UltraPanel_btnBottom_Caption");
            this.ultraTile1.Caption = SR.GetString("Canvases_Panels_ultraTile1_Caption");
            this.ultraTile2.Caption = SR.GetString("Canvases_Panels_ultraTile2_Caption");
            this.ultraTile3.Caption = SR.GetString("Canvases_Panels_ultraTile3_Caption");
            this.ultraTile4.Caption = SR.GetString("Canvases_Panels_ultraTile4_Caption");
            this.ultraTile5.Caption = SR.GetString("Canvases_Panels_ultraTile5_Caption");
            this.ultraTile6.Caption = SR.GetString("Canvases_Panels_ultraTile6_Caption");
            this.ultraTile7.Caption = SR.GetString("Canvases_Panels_ultraTile7_Caption");
            this.tile1Content.Text = SR.GetString("Canvases_Panels_tile1Content_Caption");
            this.tile2Content.Text = SR.GetString("Canvases_Panels_tile2Content_Caption");
            this.tile3Content.Text = SR.GetString("Canvases_Panels_tile3Content_Caption");
            this.tile4Content.Text = SR.GetString("Canvases_Panels_tile4Content_Caption");
            this.tile5Content.Text = SR.GetString("Canvases_Panels_tile5Content_Caption");
            this.tile6Content.Text = SR.GetString("Canvases_Panels_tile6Content_Caption");
            this.tile7Content.Text = SR.GetString("Canvases_Panels_tile7Content_Caption");
        }

        #endregion // Private

        #endregion // Methods

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.btnRight = new Infragistics.Win.Misc.UltraButton();
            this.btnLeft = new Infragistics.Win.Misc.UltraButton();
            this.btnBottom = new Infragistics.Win.Misc.UltraButton();
            this.btnTop = new Infragistics.Win.Misc.UltraButton();
            this.TilePanel1 = new Infragistics.Win.Misc.UltraTilePanel();
            this.ultraTile1 = new Infragistics.Win.Misc.UltraTile();
            this.tile1Content = new System.Windows.Forms.Button();
            this.ultraTile2 = new Infragistics.Win.Misc.UltraTile();
            this.tile2Content = new System.Windows.Forms.Button();
            this.ultraTile3 = new Infragistics.Win.Misc.UltraTile();
            this.tile3Content = new System.Windows.Forms.Button();
            this.ultraTile4 = new Infragistics.Win.Misc.UltraTile();
            this.tile4Content = new System.Windows.Forms.Button();
            this.TilePanel2 = new Infragistics.Win.Misc.UltraTilePanel();
            this.ultraTile5 = new Infragistics.Win.Misc.UltraTile();
            this.tile5Content = new System.Windows.Forms.Button();
            this.ultraTile6 = new Infragistics.Win.Misc.UltraTile();
            this.tile6Content = new System.Windows.Forms.Button();
            this.ultraTile7 = new Infragistics.Win.Misc.UltraTile();
            this.tile7Content = new System.Windows.Forms.Button();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TilePanel1)).BeginInit();
            this.TilePanel1.SuspendLayout();
            this.ultraTile1.SuspendLayout();
            this.ultraTile2.SuspendLayout();
            this.ultraTile3.SuspendLayout();
            this.ultraTile4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TilePanel2)).BeginInit();
            this.TilePanel2.SuspendLayout();
            this.ultraTile5.SuspendLayout();
            this.ultraTile6.SuspendLayout();
            this.ultraTile7.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.AutoScroll = true;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.btnRight);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnLeft);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnBottom);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnTop);
            this.ultraPanel1.Location = new System.Drawing.Point(3, 3);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(367, 188);
            this.ultraPanel1.TabIndex = 10;
            // 
            // btnRight
            // 
            this.btnRight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRight.Location = new System.Drawing.Point(416, 230);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(75, 23);
            this.btnRight.TabIndex = 0;
            this.btnRight.Text = "Right";
            // 
            // btnLeft
            // 
            this.btnLeft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnLeft.Location = new System.Drawing.Point(3, 229);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(75, 23);
            this.btnLeft.TabIndex = 0;
            this.btnLeft.Text = "Left";
            // 
            // btnBottom
            // 
            this.btnBottom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnBottom.Location = new System.Drawing.Point(229, 430);
            this.btnBottom.Name = "btnBottom";
            this.btnBottom.Size = new System.Drawing.Size(75, 23);
            this.btnBottom.TabIndex = 0;
            this.btnBottom.Text = "Bottom";
            // 
            // btnTop
            // 
            this.btnTop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTop.Location = new System.Drawing.Point(229, 3);
            this.btnTop.Name = "btnTop";
            this.btnTop.Size = new System.Drawing.Size(75, 23);
            this.btnTop.TabIndex = 0;
            this.btnTop.Text = "Top";
            // 
            // TilePanel1
            // 
            this.TilePanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.TilePanel1.Location = new System.Drawing.Point(3, 197);
            this.TilePanel1.Name = "TilePanel1";
            this.TilePanel1.NormalModeDimensions = new System.Drawing.Size(2, 2);
            this.TilePanel1.Size = new System.Drawing.Size(721, 356);
            this.TilePanel1.TabIndex = 11;
            this.TilePanel1.Tiles.Add(this.ultraTile1);
            this.TilePanel1.Tiles.Add(this.ultraTile2);
            this.TilePanel1.Tiles.Add(this.ultraTile3);
            this.TilePanel1.Tiles.Add(this.ultraTile4);
            this.TilePanel1.TileSettings.ShowCloseButton = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraTile1
            // 
            this.ultraTile1.Caption = "Tile 1";
            this.ultraTile1.Control = this.tile1Content;
            this.ultraTile1.Controls.Add(this.tile1Content);
            this.ultraTile1.IndexInLargeTileCollection = 0;
            this.ultraTile1.Name = "ultraTile1";
            this.ultraTile1.PositionInNormalMode = new System.Drawing.Point(0, 0);
            this.ultraTile1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraTile1.State = Infragistics.Win.Misc.TileState.Large;
            this.ultraTile1.TabIndex = 0;
            // 
            // tile1Content
            // 
            this.tile1Content.Location = new System.Drawing.Point(0, 18);
            this.tile1Content.Name = "tile1Content";
            this.tile1Content.Size = new System.Drawing.Size(501, 318);
            this.tile1Content.TabIndex = 0;
            this.tile1Content.Text = "Tile 1 Content";
            this.tile1Content.UseVisualStyleBackColor = true;
            this.tile1Content.Visible = false;
            // 
            // ultraTile2
            // 
            this.ultraTile2.Caption = "Tile 2";
            this.ultraTile2.Control = this.tile2Content;
            this.ultraTile2.Controls.Add(this.tile2Content);
            this.ultraTile2.Name = "ultraTile2";
            this.ultraTile2.PositionInNormalMode = new System.Drawing.Point(1, 0);
            this.ultraTile2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraTile2.TabIndex = 1;
            // 
            // tile2Content
            // 
            this.tile2Content.Location = new System.Drawing.Point(0, 18);
            this.tile2Content.Name = "tile2Content";
            this.tile2Content.Size = new System.Drawing.Size(180, 87);
            this.tile2Content.TabIndex = 0;
            this.tile2Content.Text = "Tile 2 Content";
            this.tile2Content.UseVisualStyleBackColor = true;
            this.tile2Content.Visible = false;
            // 
            // ultraTile3
            // 
            this.ultraTile3.Caption = "Tile 3";
            this.ultraTile3.Control = this.tile3Content;
            this.ultraTile3.Controls.Add(this.tile3Content);
            this.ultraTile3.Name = "ultraTile3";
            this.ultraTile3.PositionInNormalMode = new System.Drawing.Point(0, 1);
            this.ultraTile3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraTile3.TabIndex = 2;
            // 
            // tile3Content
            // 
            this.tile3Content.Location = new System.Drawing.Point(0, 18);
            this.tile3Content.Name = "tile3Content";
            this.tile3Content.Size = new System.Drawing.Size(180, 87);
            this.tile3Content.TabIndex = 0;
            this.tile3Content.Text = "Tile 3 Content";
            this.tile3Content.UseVisualStyleBackColor = true;
            this.tile3Content.Visible = false;
            // 
            // ultraTile4
            // 
            this.ultraTile4.Caption = "Tile 4";
            this.ultraTile4.Control = this.tile4Content;
            this.ultraTile4.Controls.Add(this.tile4Content);
            this.ultraTile4.Name = "ultraTile4";
            this.ultraTile4.PositionInNormalMode = new System.Drawing.Point(1, 1);
            this.ultraTile4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraTile4.TabIndex = 3;
            // 
            // tile4Content
            // 
            this.tile4Content.Location = new System.Drawing.Point(0, 18);
            this.tile4Content.Name = "tile4Content";
            this.tile4Content.Size = new System.Drawing.Size(180, 87);
            this.tile4Content.TabIndex = 0;
            this.tile4Content.Text = "Tile 4 Content";
            this.tile4Content.UseVisualStyleBackColor = true;
            this.tile4Content.Visible = false;
            // 
            // TilePanel2
            // 
            this.TilePanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TilePanel2.Location = new System.Drawing.Point(376, 3);
            this.TilePanel2.Name = "TilePanel2";
            this.TilePanel2.NormalModeDimensions = new System.Drawing.Size(2, 2);
            this.TilePanel2.Size = new System.Drawing.Size(348, 188);
            this.TilePanel2.TabIndex = 12;
            this.TilePanel2.Tiles.Add(this.ultraTile5);
            this.TilePanel2.Tiles.Add(this.ultraTile6);
            this.TilePanel2.Tiles.Add(this.ultraTile7);
            this.TilePanel2.TileSettings.ShowCloseButton = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraTile5
            // 
            this.ultraTile5.Caption = "Tile 5";
            this.ultraTile5.Control = this.tile5Content;
            this.ultraTile5.Controls.Add(this.tile5Content);
            this.ultraTile5.Name = "ultraTile5";
            this.ultraTile5.PositionInNormalMode = new System.Drawing.Point(0, 0);
            this.ultraTile5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraTile5.TabIndex = 0;
            // 
            // tile5Content
            // 
            this.tile5Content.Location = new System.Drawing.Point(0, 18);
            this.tile5Content.Name = "tile5Content";
            this.tile5Content.Size = new System.Drawing.Size(150, 82);
            this.tile5Content.TabIndex = 0;
            this.tile5Content.Text = "Tile 5 Content";
            this.tile5Content.UseVisualStyleBackColor = true;
            this.tile5Content.Visible = false;
            // 
            // ultraTile6
            // 
            this.ultraTile6.Caption = "Tile 6";
            this.ultraTile6.Control = this.tile6Content;
            this.ultraTile6.Controls.Add(this.tile6Content);
            this.ultraTile6.Name = "ultraTile6";
            this.ultraTile6.PositionInNormalMode = new System.Drawing.Point(1, 0);
            this.ultraTile6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraTile6.TabIndex = 1;
            // 
            // tile6Content
            // 
            this.tile6Content.Location = new System.Drawing.Point(0, 18);
            this.tile6Content.Name = "tile6Content";
            this.tile6Content.Size = new System.Drawing.Size(150, 82);
            this.tile6Content.TabIndex = 0;
            this.tile6Content.Text = "Tile 6 Content";
            this.tile6Content.UseVisualStyleBackColor = true;
            this.tile6Content.Visible = false;
            // 
            // ultraTile7
            // 
            this.ultraTile7.Caption = "Tile 7";
            this.ultraTile7.Control = this.tile7Content;
            this.ultraTile7.Controls.Add(this.tile7Content);
            this.ultraTile7.Name = "ultraTile7";
            this.ultraTile7.PositionInNormalMode = new System.Drawing.Point(0, 1);
            this.ultraTile7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraTile7.TabIndex = 2;
            // 
            // tile7Content
            // 
            this.tile7Content.Location = new System.Drawing.Point(0, 18);
            this.tile7Content.Name = "tile7Content";
            this.tile7Content.Size = new System.Drawing.Size(150, 82);
            this.tile7Content.TabIndex = 0;
            this.tile7Content.Text = "Tile 7 Content";
            this.tile7Content.UseVisualStyleBackColor = true;
            this.tile7Content.Visible = false;
            // 
            // PanelsCanvasUC
            // 
            this.Controls.Add(this.TilePanel2);
            this.Controls.Add(this.TilePanel1);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "PanelsCanvasUC";
            this.Size = new System.Drawing.Size(727, 556);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TilePanel1)).EndInit();
            this.TilePanel1.ResumeLayout(false);
            this.ultraTile1.ResumeLayout(false);
            this.ultraTile2.ResumeLayout(false);
            this.ultraTile3.ResumeLayout(false);
            this.ultraTile4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TilePanel2)).EndInit();
            this.TilePanel2.ResumeLayout(false);
            this.ultraTile5.ResumeLayout(false);
            this.ultraTile6.ResumeLayout(false);
            this.ultraTile7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Designer generated code

    }
}
