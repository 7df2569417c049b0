using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Web.UI;
using Infragistics.Web.UI.EditorControls;
using System.ComponentModel;
using Infragistics.Web.UI.Framework.AppStyling;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Infragistics.Web.AppStylist
{
    /// <summary>
    /// This wrapper class allows us to add additional functionality to the <see cref="WebRating"/> as well as 
    /// indicate to the <see cref="AppStylistProvider "/> what it is capable of doing.
    /// </summary>
    public class WebRating: BaseControl, ISupportAppStylist
    {
        /// <summary>
        /// Within this class the field is read only by ControlTypes. The preview page builds its
        /// own rating controls.
        /// </summary>
        private Infragistics.Web.UI.EditorControls.WebRating rating;

        /// <summary>
        /// Default constructor
        /// </summary>
        public WebRating()
        {
            // create a new control
            this.rating = new Infragistics.Web.UI.EditorControls.WebRating();

            // setup the control
            this.SetupControl(this.rating);
        }

        #region ISupportAppStylist Members
        /// <summary>
        /// Gets the <see cref="AppStyleInfo" /> associate with this control.
        /// </summary>
        AppStyleInfo ISupportAppStylist.StyleInfo { get { return this.StyleInfo; } }

        /// <summary>
        /// Builds the preview page: a description, a horizontal rating at 3, a vertical rating at
        /// 2, then a label and a disabled rating. All three ratings share the client Initialize
        /// handler name.
        /// </summary>
        void Infragistics.Web.UI.ISupportAppStylist.AddControlsToFormForRender(System.Web.UI.HtmlControls.HtmlForm form)
        {
            // needed so that the rating controls will appear
            form.Controls.Add(new ScriptManager());

            Label description = new Label();
            // Three separate br elements are needed because a control has only one parent. Adding
            // the same instance again would move it, and the earlier break would disappear.
            HtmlGenericControl lineBreak = new HtmlGenericControl("br");
            HtmlGenericControl lineBreak2 = new HtmlGenericControl("br");
            HtmlGenericControl lineBreak3 = new HtmlGenericControl("br");

            ComponentResourceManager manager = new ComponentResourceManager(typeof(strings));
            description.Text = manager.GetString("WR_Styling");

            Infragistics.Web.UI.EditorControls.WebRating rating1 = new Infragistics.Web.UI.EditorControls.WebRating();
            rating1.ID = "WebRating1";
            rating1.Value = 3;
            rating1.ClientEvents.Initialize = "WebRating_Init";


            // Shows the vertical layout. It fills downward, so the filled part starts at the top.
            Infragistics.Web.UI.EditorControls.WebRating rating2 = new Infragistics.Web.UI.EditorControls.WebRating();
            rating2.ID = "WebRating2";
            rating2.Value = 2;
            rating2.Orientation = System.Web.UI.WebControls.Orientation.Vertical;
            rating2.FillDirection = RatingFillDirection.Down;
            rating2.ClientEvents.Initialize = "WebRating_Init";

            Label disableDescription = new Label();
            disableDescription.Text = manager.GetString("WR_Disabled");

            // Disabled so the disabled appearance can be styled. disableDescription labels it.
            Infragistics.Web.UI.EditorControls.WebRating rating3 = new Infragistics.Web.UI.EditorControls.WebRating();
            rating3.ID = "WebRating3";
            rating3.Value = 2;
            rating3.Enabled = false;
            rating3.ClientEvents.Initialize = "WebRating_Init";

            // add the controls to the form
            form.Controls.Add(description);
            // Controls render in the order added. No break follows disableDescription, so that
            // label shares a line with rating3.
            form.Controls.Add(lineBreak);
            form.Controls.Add(rating1);
            form.Controls.Add(lineBreak2);
            form.Controls.Add(rating2);
            form.Controls.Add(lineBreak3);
            form.Controls.Add(disableDescription);
            form.Controls.Add(rating3);
        }
        /// <summary>
        /// A unique name indicating what control
        /// </summary>
        string ISupportAppStylist.CategoryName
        {
            get
            {
                return this.CategoryName;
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
        /// Gets the names of the default images used by WebRating
        /// </summary>
        string[] ISupportAppStylist.EmbeddedBGImageNames
        {
            get
            {
                // A single sprite image serves all rating states.
                return new string[] { 
                     "igr_RatingSprite.png"                  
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
        /// Gets the default images used by WebRating
        /// </summary>
        Triplet[] ISupportAppStylist.DefaultImageInfo
        {
            get
            {
                // Never returns null, so callers can iterate the result without a check.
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
        /// Gets an optional <see cref="System.Windows.Forms.UserControl"/> that provides additional options for <see cref="WebRating"/>.
        /// </summary>
        System.Windows.Forms.UserControl ISupportAppStylist.CanvasOptions
        {
            // The rating control has no extra options panel.
            get { return null; }
        }

        /// <summary>
        /// Gets the list of types that inherit from <see cref="WebRating"/>.
        /// </summary>
        List<Type> ISupportAppStylist.ControlTypes
        {
            get
            {
                // A new single-element list is built on each call, holding the runtime type of the
                // wrapped rating control.
                return new List<Type>(new Type[] { this.rating.GetType() });
            }
        }
        #endregion
    }

}
