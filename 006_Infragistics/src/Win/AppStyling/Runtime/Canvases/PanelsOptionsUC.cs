/*
 * Shows one styled reset button and passes its clicks on as the ResetTilePanelLayout event to
 * whoever subscribes. InitializeComponent builds the button's normal, hot-tracked and pressed
 * appearances from resources and wires Click to btnReset_Click. The constructor then replaces the
 * button text with a localized string.
 */
#region Using directives

using System;
using System.Data;
using Infragistics.Shared;
using System.Windows.Forms;
using System.ComponentModel;

using Infragistics.Shared.Serialization;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.Misc;

#endregion // Using directives

namespace Infragistics.Win.AppStyling.Runtime.Canvases
{
    /// <summary>
    /// PanelsOptionsUC
    /// </summary>
    public class PanelsOptionsUC : System.Windows.Forms.UserControl
    {
        #region Private Vars

        private UltraButton btnReset;

        #endregion // Private Vars

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public PanelsOptionsUC()
        {
            this.InitializeComponent();

            // Runs after InitializeComponent, so this text replaces whatever ApplyResources set on
            // the button there.
            this.btnReset.Text = Infragistics.Shared.SR.GetString("Canvases_ResetButton");

        }

        #endregion // Constructor

        #region ResetTilePanelLayout Event

        /// <summary>
        /// Event that is fired when the Reset button is pressed.
        /// </summary>
        public event System.EventHandler ResetTilePanelLayout;

        #region btnReset_Click

        private void btnReset_Click(object sender, System.EventArgs e)
        {
            // With no subscribers the event is null and the click is ignored; the button is passed
            // on as sender.
            if (this.ResetTilePanelLayout != null)
                this.ResetTilePanelLayout(sender, e);
        }

        #endregion btnReset_Click

        #endregion // ResetTilePanelLayout Event

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelsOptionsUC));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.btnReset = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // btnReset
            // 
            appearance1.BorderColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(28)))), ((int)(((byte)(85)))));
            appearance1.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
            appearance1.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "FontData|";
            this.btnReset.Appearance = appearance1;
            this.btnReset.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            resources.ApplyResources(this.btnReset, "btnReset");
            appearance2.BorderColor = System.Drawing.Color.Transparent;
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            appearance2.ImageBackgroundStretchMargins = new Infragistics.Win.ImageBackgroundStretchMargins(6, 3, 6, 3);
            appearance2.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "FontData|";
            this.btnReset.HotTrackAppearance = appearance2;
            this.btnReset.Name = "btnReset";
            appearance3.BorderColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            resources.ApplyResources(appearance3, "appearance3");
            appearance3.ForceApplyResources = "FontData|";
            this.btnReset.PressedAppearance = appearance3;
            this.btnReset.ShowFocusRect = false;
            this.btnReset.ShowOutline = false;
            this.btnReset.UseAppStyling = false;
            this.btnReset.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.btnReset.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.btnReset.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // PanelsOptionsUC
            // 
            this.Controls.Add(this.btnReset);
            this.Name = "PanelsOptionsUC";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code
    }
}
