using System;
using System.Collections.Generic;
using System.Text;

using Infragistics.Web.UI;
using Infragistics.Web.UI.DisplayControls;
using System.Web.UI.WebControls;
using System.ComponentModel;
using Infragistics.Web.UI.Framework.AppStyling;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;

namespace Infragistics.Web.AppStylist
{
    /// <summary>
    /// This wrapper class allows us to add additional functionality to the <see cref="WebProgressBar"/> as well as 
    /// indicate to the <see cref="AppStylistProvider "/> what it is capable of doing.
    /// </summary>
    public class WebProgressBar : BaseControl, ISupportAppStylist
    {
        /// <summary>
        /// Within this class the field is read only by ControlTypes. The preview page builds its
        /// own progress bars.
        /// </summary>
        private Infragistics.Web.UI.DisplayControls.WebProgressBar progressBar;

        /// <summary>
        /// Default constructor
        /// </summary>
        public WebProgressBar()
        {
            // create a new control
            this.progressBar = new Infragistics.Web.UI.DisplayControls.WebProgressBar();

            // setup the control
            this.SetupControl(this.progressBar);
        }

        #region ISupportAppStylist Members
        /// <summary>
        /// Gets the <see cref="AppStyleInfo" /> associate with this control.
        /// </summary>
        AppStyleInfo ISupportAppStylist.StyleInfo { get { return this.StyleInfo; } }

        /// <summary>
        /// Builds the preview page: a ScriptManager, a horizontal and a vertical bar, then
        /// decrement and increment buttons. The buttons call the client functions decrement() and
        /// increment(), which this method does not define.
        /// </summary>
        void Infragistics.Web.UI.ISupportAppStylist.AddControlsToFormForRender(System.Web.UI.HtmlControls.HtmlForm form)
        {
            // needed so that the progress bars will appear
            form.Controls.Add(new ScriptManager());

            ComponentResourceManager manager = new ComponentResourceManager(typeof(strings));

            // Both bars start at Value 50 with a centered label and share the client Initialize
            // handler name.
            Infragistics.Web.UI.DisplayControls.WebProgressBar bar1 = new Infragistics.Web.UI.DisplayControls.WebProgressBar();
            bar1.ClientEvents.Initialize = "WebProgressBar_Init";
            bar1.ID = "WebProgressBar1";
            bar1.LabelAlignment = ProgressBarLabelAlignment.Center;
            bar1.Value = 50;
            bar1.Width = Unit.Pixel(300);
            bar1.Height = Unit.Pixel(35);

            Infragistics.Web.UI.DisplayControls.WebProgressBar bar2 = new Infragistics.Web.UI.DisplayControls.WebProgressBar();
            bar2.ClientEvents.Initialize = "WebProgressBar_Init";
            bar2.ID = "WebProgressBar2";
            bar2.LabelAlignment = ProgressBarLabelAlignment.Center;
            bar2.Value = 50;
            // Width and height are swapped relative to bar1, so the vertical bar has the same 300
            // px length along its own axis.
            bar2.Width = Unit.Pixel(35);
            bar2.Height = Unit.Pixel(300);
            bar2.Orientation = System.Web.UI.WebControls.Orientation.Vertical;

            // Controls render in the order added, so the bars appear before the buttons.
            form.Controls.Add(bar1);
            form.Controls.Add(bar2);

            // add the buttons
            HtmlInputButton decrement = new HtmlInputButton();
            decrement.Value = manager.GetString("WebProgressBar_Decrement");
            decrement.Attributes["onclick"] = "decrement();";

            HtmlInputButton increment = new HtmlInputButton();
            increment.Value = manager.GetString("WebProgressBar_Increment");
            increment.Attributes["onclick"] = "increment();";

            form.Controls.Add(decrement);
            form.Controls.Add(increment);
        }
        /// <summary>
        /// A unique name indicating what control
        /// </summary>
        string ISupportAppStylist.CategoryName
        {
            get
            {
                // Returns a fixed literal instead of the base CategoryName, so this text is the
                // category key and changing it changes the category.
                return "WebProgressBar";
            }
        }

        /// <summary>
        /// Gets the full path to the embedded CSS files as stored in the same project assembly
        /// as this control implementation resides.
        /// </summary>
        string ISupportAppStylist.EmbeddedCssFileDir
        {
            get
            {
                return this.EmbeddedCssFileDir;
            }
        }

        /// <summary>
        /// Gets the names of the default images used by WebProgressBar
        /// </summary>
        string[] ISupportAppStylist.EmbeddedBGImageNames
        {
            get
            {
                return new string[] { "back_horiz.gif", "back_vert.gif", "fill_horiz.gif", "fill_vert.gif"       
                };
            }
        }

        /// <summary>
        /// Gets the full path to the embedded background images as stored in the same project assembly
        /// as this control implementation resides.
        /// </summary>
        string ISupportAppStylist.EmbeddedBGImagesDir
        {
            get
            {
                return this.EmbeddedBGImagesDir;
            }
        }

        /// <summary>
        /// Gets the default images used by WebProgressBar
        /// </summary>
        Triplet[] ISupportAppStylist.DefaultImageInfo
        {
            get
            {
                // there are no default images, so just return an empty list
                return new Triplet[0];
            }
        }

        /// <summary>
        /// Gets the file path at which the Javascript file resides that is responsible for swapping images depending 
        /// on the current theme.
        /// </summary>
        string ISupportAppStylist.DefaultImageEmbeddedDir
        {
            get
            {
                return this.DefaultImageEmbeddedDir;
            }
        }

        /// <summary>
        /// Gets the Javascript file with approiate function calls to allow support left click and right click for the 
        /// Web CSE.
        /// </summary>
        string ISupportAppStylist.ShortcutScriptFilePath
        {
            get { return this.ShortcutScriptFilePath; }
        }

        /// <summary>
        /// Gets the list of types that inherit from <see cref="WebProgressBar"/>.
        /// </summary>
        List<Type> ISupportAppStylist.ControlTypes
        {
            get
            {
                // A new single-element list is built on each call, holding the runtime type of the
                // wrapped progress bar.
                return new List<Type>(new Type[] { this.progressBar.GetType() });
            }
        }

        /// <summary>
        /// Gets an optional <see cref="UserControl"/> that provides additional options for <see cref="WebProgressBar"/>.
        /// </summary>
        System.Windows.Forms.UserControl ISupportAppStylist.CanvasOptions
        {
            // The progress bar has no extra options panel.
            get { return null; }
        }
        #endregion
    }
}
