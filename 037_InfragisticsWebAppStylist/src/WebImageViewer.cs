/*
 * Wraps the Infragistics image viewer for the app stylist through ISupportAppStylist. The
 * constructor prepares a viewer with header and footer shown and hands it to SetupControl;
 * ControlTypes reports that viewer's type. It also creates the options control.
 * AddControlsToFormForRender builds two new viewers, one in the default orientation and one
 * vertical, and fills each with the same ten embedded images. It takes header and footer
 * visibility from the options control and sets the viewers side by side in a one-row table. The
 * remaining members return BaseControl values or fixed image lists.
 */
using System;
using System.Web.UI;
using System.Resources;
using Infragistics.Web.UI.Framework.AppStyling;
using System.Collections.Generic;
using Infragistics.Web.UI.ListControls;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.Framework;
using System.Web.UI.WebControls;
using Infragistics.Web.UI;

namespace Infragistics.Web.AppStylist
{
    /// <summary>
    /// Every stylist member is an explicit interface implementation, so it is reached only through
    /// an ISupportAppStylist reference.
    /// </summary>
    public class WebImageViewer : BaseControl, ISupportAppStylist
    {
        #region declarations
        /// <summary>
        /// This instance is used for BaseControl setup and by ControlTypes; the preview form never
        /// holds it.
        /// </summary>
        private Infragistics.Web.UI.ListControls.WebImageViewer _imageViewer;
        /// <summary>
        /// Created once in the constructor and returned by CanvasOptions.
        /// AddControlsToFormForRender reads its header and footer flags on every render.
        /// </summary>
        private WebImageViewerCanvasOptions canavsOptions;
        #endregion //declarations

        #region constructor

        /// <summary>
        /// Header and footer are switched on, with text from the Infragistics resource table,
        /// before SetupControl runs. The styling instance therefore always has both regions,
        /// whatever options are chosen for the preview.
        /// </summary>
        public WebImageViewer()
            : base()
        {
            _imageViewer = new Infragistics.Web.UI.ListControls.WebImageViewer();
            _imageViewer.Footer.Visible = true;
            _imageViewer.Footer.Text = Infragistics.Web.UI.SR.GetString("Footer");
            _imageViewer.Header.Visible = true;
            _imageViewer.Header.Text = Infragistics.Web.UI.SR.GetString("Header");

            canavsOptions = new WebImageViewerCanvasOptions();

            SetupControl(_imageViewer);
        }

        #endregion //constructor


        #region ISupportAppStylist Members
        AppStyleInfo ISupportAppStylist.StyleInfo
        {
            get { return StyleInfo; }
        }

        /// <summary>
        /// Like the other pass-through properties here, this returns the value held by BaseControl.
        /// </summary>
        string ISupportAppStylist.CategoryName
        {
            get { return CategoryName; }
        }

        /// <summary>
        /// Adds two controls to the form: the ScriptManager first and the finished table last. The
        /// form must already belong to a Page, because form.Page.ClientScript supplies every image
        /// URL built here.
        /// </summary>
        void ISupportAppStylist.AddControlsToFormForRender(System.Web.UI.HtmlControls.HtmlForm form)
        {

            ScriptManager scriptManager = new ScriptManager();
            form.Controls.Add(scriptManager);

            // One ResourceManager supplies the footer text for both viewers.
            ResourceManager resManager = new ResourceManager(typeof(strings));
            Infragistics.Web.UI.ListControls.WebImageViewer _imageViewerToRender =
                new Infragistics.Web.UI.ListControls.WebImageViewer();

            // The first viewer is 500 by 150 pixels and keeps the default orientation. The second
            // is 225 by 425 and sets Vertical.
            _imageViewerToRender.Height = Unit.Pixel(150);
            _imageViewerToRender.Width = Unit.Pixel(500);
            _imageViewerToRender.ID = "WebImageViewer1";
            _imageViewerToRender.ClientEvents.Initialize = "WebImageViewer1_Init";
            // Header and footer visibility follow the options control at render time. The header
            // text is a fixed literal, while the footer text comes from resources.
            _imageViewerToRender.Header.Visible = canavsOptions.HeaderVisble;
            _imageViewerToRender.Header.Text = "Aikido WebImageViewer";
            _imageViewerToRender.Footer.Text = resManager.GetString("WebImageViewer_Horizontal");
            _imageViewerToRender.Footer.Visible = canavsOptions.FooterVisible;
            _imageViewerToRender.WrapAround = false;

            // GetWebResourceUrl finds each image in the assembly of GetType(), the runtime type of
            // this object, so each named resource must be embedded in that assembly. The two empty
            // strings go to ImageItem as they stand.
            _imageViewerToRender.Items.Add(new ImageItem(form.Page.ClientScript.GetWebResourceUrl(GetType(), "Infragistics.Web.AppStylist.Additional_Images.image1.jpg"), "", ""));
            _imageViewerToRender.Items.Add(new ImageItem(form.Page.ClientScript.GetWebResourceUrl(GetType(), "Infragistics.Web.AppStylist.Additional_Images.image2.jpg"), "", ""));
            _imageViewerToRender.Items.Add(new ImageItem(form.Page.ClientScript.GetWebResourceUrl(GetType(), "Infragistics.Web.AppStylist.Additional_Images.image3.jpg"), "", ""));
            _imageViewerToRender.Items.Add(new ImageItem(form.Page.ClientScript.GetWebResourceUrl(GetType(), "Infragistics.Web.AppStylist.Additional_Images.image4.jpg"), "", ""));
            _imageViewerToRender.Items.Add(new ImageItem(form.Page.ClientScript.GetWebResourceUrl(GetType(), "Infragistics.Web.AppStylist.Additional_Images.image5.jpg"), "", ""));
            _imageViewerToRender.Items.Add(new ImageItem(form.Page.ClientScript.GetWebResourceUrl(GetType(), "Infragistics.Web.AppStylist.Additional_Images.image6.jpg"), "", ""));
            _imageViewerToRender.Items.Add(new ImageItem(form.Page.ClientScript.GetWebResourceUrl(GetType(), "Infragistics.Web.AppStylist.Additional_Images.image7.jpg"), "", ""));
            _imageViewerToRender.Items.Add(new ImageItem(form.Page.ClientScript.GetWebResourceUrl(GetType(), "Infragistics.Web.AppStylist.Additional_Images.image8.jpg"), "", ""));
            _imageViewerToRender.Items.Add(new ImageItem(form.Page.ClientScript.GetWebResourceUrl(GetType(), "Infragistics.Web.AppStylist.Additional_Images.image9.jpg"), "", ""));
            _imageViewerToRender.Items.Add(new ImageItem(form.Page.ClientScript.GetWebResourceUrl(GetType(), "Infragistics.Web.AppStylist.Additional_Images.image10.jpg"), "", ""));

            // The second viewer follows the first one's setup with its own ID, client init
            // function name, footer resource key and size.
            Infragistics.Web.UI.ListControls.WebImageViewer _imageViewerToRender2 =
                new Infragistics.Web.UI.ListControls.WebImageViewer();
            _imageViewerToRender2.Width = Unit.Pixel(225);
            _imageViewerToRender2.Height = Unit.Pixel(425);
            _imageViewerToRender2.ID = "WebImageViewer2";
            _imageViewerToRender2.ClientEvents.Initialize = "WebImageViewer2_Init";
            _imageViewerToRender2.Header.Visible = canavsOptions.HeaderVisble;
            _imageViewerToRender2.Footer.Visible = canavsOptions.FooterVisible;
            _imageViewerToRender2.Header.Text = "Aikido WebImageViewer";
            _imageViewerToRender2.Footer.Text = resManager.GetString("WebImageViewer_Vertical");
            _imageViewerToRender2.WrapAround = false;
            _imageViewerToRender2.Orientation = System.Web.UI.WebControls.Orientation.Vertical;

            // The same ten names in the same order as above, so both viewers list identical
            // images, each with its own ImageItem objects.
            _imageViewerToRender2.Items.Add(new ImageItem(form.Page.ClientScript.GetWebResourceUrl(GetType(), "Infragistics.Web.AppStylist.Additional_Images.image1.jpg"), "", ""));
            _imageViewerToRender2.Items.Add(new ImageItem(form.Page.ClientScript.GetWebResourceUrl(GetType(), "Infragistics.Web.AppStylist.Additional_Images.image2.jpg"), "", ""));
            _imageViewerToRender2.Items.Add(new ImageItem(form.Page.ClientScript.GetWebResourceUrl(GetType(), "Infragistics.Web.AppStylist.Additional_Images.image3.jpg"), "", ""));
            _imageViewerToRender2.Items.Add(new ImageItem(form.Page.ClientScript.GetWebResourceUrl(GetType(), "Infragistics.Web.AppStylist.Additional_Images.image4.jpg"), "", ""));
            _imageViewerToRender2.Items.Add(new ImageItem(form.Page.ClientScript.GetWebResourceUrl(GetType(), "Infragistics.Web.AppStylist.Additional_Images.image5.jpg"), "", ""));
            _imageViewerToRender2.Items.Add(new ImageItem(form.Page.ClientScript.GetWebResourceUrl(GetType(), "Infragistics.Web.AppStylist.Additional_Images.image6.jpg"), "", ""));
            _imageViewerToRender2.Items.Add(new ImageItem(form.Page.ClientScript.GetWebResourceUrl(GetType(), "Infragistics.Web.AppStylist.Additional_Images.image7.jpg"), "", ""));
            _imageViewerToRender2.Items.Add(new ImageItem(form.Page.ClientScript.GetWebResourceUrl(GetType(), "Infragistics.Web.AppStylist.Additional_Images.image8.jpg"), "", ""));
            _imageViewerToRender2.Items.Add(new ImageItem(form.Page.ClientScript.GetWebResourceUrl(GetType(), "Infragistics.Web.AppStylist.Additional_Images.image9.jpg"), "", ""));
            _imageViewerToRender2.Items.Add(new ImageItem(form.Page.ClientScript.GetWebResourceUrl(GetType(), "Infragistics.Web.AppStylist.Additional_Images.image10.jpg"), "", ""));


            // The left cell holds the first viewer. The right cell holds a literal line break
            // followed by the vertical viewer.
            HtmlTable table = new HtmlTable();
            HtmlTableRow tr = new HtmlTableRow();
            HtmlTableCell tdLeft = new HtmlTableCell();
            HtmlTableCell tdRight = new HtmlTableCell();
            table.Controls.Add(tr);
            tr.Controls.Add(tdLeft);
            tr.Controls.Add(tdRight);
            tdLeft.Controls.Add(_imageViewerToRender);
            tdRight.Controls.Add(new LiteralControl("<BR/>"));
            tdRight.Controls.Add(_imageViewerToRender2);

            // The table joins the form only after both viewers are inside it.
            form.Controls.Add(table);
        }

        string ISupportAppStylist.EmbeddedCssFileDir
        {
            get { return EmbeddedCssFileDir; }
        }

        string ISupportAppStylist.ShortcutScriptFilePath
        {
            get { return ShortcutScriptFilePath; }
        }

        string[] ISupportAppStylist.EmbeddedBGImageNames
        {
            // Reports one background image name, with a new array made on each call.
            get { return new string[] { "igiv_background.gif" }; }
        }

        string ISupportAppStylist.EmbeddedBGImagesDir
        {
            get { return EmbeddedBGImagesDir; }
        }
        
        /// <summary>
        /// Sixteen entries: four buttons (next and previous, each horizontal and vertical) times
        /// four states (default, hover, pressed, disabled). Each Triplet holds a state label from
        /// resources, the file name and the button's group label. For example, the sixth entry is
        /// Button_Hover with igiv_H_PrevButtonHover.png under WebImageViewer_PrevHorizontal. A new
        /// ResourceManager is made on every read.
        /// </summary>
        Triplet[] ISupportAppStylist.DefaultImageInfo
        {
            get
            {
                ResourceManager resManager = new ResourceManager(typeof(strings));

                Triplet[] defaultImageInfo = new Triplet[] 
                {
                    new Triplet(resManager.GetString("Button_Default"), "igiv_H_NextButton.png", resManager.GetString("WebImageViewer_NextHorizontal")),
                    new Triplet(resManager.GetString("Button_Hover"), "igiv_H_NextButtonHover.png", resManager.GetString("WebImageViewer_NextHorizontal")),
                    new Triplet(resManager.GetString("Button_Pressed"), "igiv_H_NextButtonPressed.png", resManager.GetString("WebImageViewer_NextHorizontal")),
                    new Triplet(resManager.GetString("Button_Disabled"), "igiv_H_NextButtonDisabled.png", resManager.GetString("WebImageViewer_NextHorizontal")),
                    new Triplet(resManager.GetString("Button_Default"), "igiv_H_PrevButton.png", resManager.GetString("WebImageViewer_PrevHorizontal")),
                    new Triplet(resManager.GetString("Button_Hover"), "igiv_H_PrevButtonHover.png", resManager.GetString("WebImageViewer_PrevHorizontal")),
                    new Triplet(resManager.GetString("Button_Pressed"), "igiv_H_PrevButtonPressed.png", resManager.GetString("WebImageViewer_PrevHorizontal")),
                    new Triplet(resManager.GetString("Button_Disabled"), "igiv_H_PrevButtonDisabled.png", resManager.GetString("WebImageViewer_PrevHorizontal")),
                    new Triplet(resManager.GetString("Button_Default"), "igiv_V_NextButton.png", resManager.GetString("WebImageViewer_NextVertical")),
                    new Triplet(resManager.GetString("Button_Hover"), "igiv_V_NextButtonHover.png", resManager.GetString("WebImageViewer_NextVertical")),
                    new Triplet(resManager.GetString("Button_Pressed"), "igiv_V_NextButtonPressed.png", resManager.GetString("WebImageViewer_NextVertical")),
                    new Triplet(resManager.GetString("Button_Disabled"), "igiv_V_NextButtonDisabled.png", resManager.GetString("WebImageViewer_NextVertical")),
                    new Triplet(resManager.GetString("Button_Default"), "igiv_V_PrevButton.png", resManager.GetString("WebImageViewer_PrevVertical")),
                    new Triplet(resManager.GetString("Button_Hover"), "igiv_V_PrevButtonHover.png", resManager.GetString("WebImageViewer_PrevVertical")),
                    new Triplet(resManager.GetString("Button_Pressed"), "igiv_V_PrevButtonPressed.png", resManager.GetString("WebImageViewer_PrevVertical")),
                    new Triplet(resManager.GetString("Button_Disabled"), "igiv_V_PrevButtonDisabled.png", resManager.GetString("WebImageViewer_PrevVertical"))
                };

                return defaultImageInfo;
            }
        }

        string ISupportAppStylist.DefaultImageEmbeddedDir
        {
            get 
            { 
                return DefaultImageEmbeddedDir; 
            }
        }

        /// <summary>
        /// Each read builds a new one-item list holding the runtime type of _imageViewer, the same
        /// type as both rendered viewers.
        /// </summary>
        List<Type> ISupportAppStylist.ControlTypes
        {
            get 
            {
                List<Type> _types = new List<Type>();

                _types.Add(_imageViewer.GetType());

                return _types;
            }
        }

        /// <summary>
        /// Returns the constructor's options control, whose flags AddControlsToFormForRender reads,
        /// so changes there reach the next render.
        /// </summary>
        System.Windows.Forms.UserControl ISupportAppStylist.CanvasOptions
        {
            get { return canavsOptions; }
        }

        #endregion
    }
}
