/*
 * Button that paints itself from embedded bitmaps, one each for the normal, hover, pressed and
 * disabled states, instead of the standard look. Setting one of the image-name properties loads
 * the bitmap through GetLocalizedImage, which tries a culture satellite assembly and falls back to
 * the main assembly. Mouse handlers swap the image to draw and invalidate. OnPaint draws that
 * image and sets the control's Region to the pixels that differ from the image's top-left colour,
 * giving a shaped button. Setting the background name also resizes the button to that image. With
 * UseImages false, it paints as a plain Button.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Globalization;

namespace Infragistics.Web.UI.jQuery.Design.Resources
{
    [ToolboxItem(false)]
    internal class ImageButton : Button
    {
        public ImageButton()
        {
        }

        private bool _drawText = false;
        private bool _mousePressed = false;
        private bool _useImages = true;
        private bool _offsetTextOnPress = true;
        /// <summary>
        /// Pixels the text moves right and down while pressed, applied only when _drawText and
        /// _offsetTextOnPress are set.
        /// </summary>
        private int _pressedTextOffsetX = 2;
        private int _pressedTextOffsetY = 2;
        private string _backgroundImageName;
        private string _pressedImageName;
        private string _hotTrackImageName;
        private string _disabledImageName;

        /// <summary>
        /// Image for the next paint. When null, OnPaint falls back to BackgroundImage.
        /// </summary>
        private Image _paintImage = null;
        private Image _pressedImage = null;
        private Image _hotTrackImage = null;
        private Image _disabledImage = null;

        [Category("Behavior")]
        [DefaultValue(true)]
        public bool UseImages
        {
            get {
                return this._useImages; 
            }
            set
            {
                // Clears the background image and shape. Setting this back to true does not reload
                // images; the name properties must be assigned again.
                this._useImages = value;
                this.BackgroundImage = null;
                this.Region = null;
            }
        }
        
        /// <summary>
        /// Hides Button.Enabled, so only calls made through an ImageButton reference reset the
        /// paint image and repaint.
        /// </summary>
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
                // Cleared so the next paint chooses the disabled image or the background image
                // anew.
                _paintImage = null;
                this.Invalidate();
            }
        }


        [Category("Images")]
        [DefaultValue("")]
        public string BackgroundImageName
        {
            get
            {
                return _backgroundImageName;
            }
            set
            {
                _backgroundImageName = value;
                // The name is kept, but no image is loaded while UseImages is false, so UseImages
                // must be set before the names.
                if (!_useImages)
                    return;


                if (string.IsNullOrEmpty(_backgroundImageName))
                {
                    this.BackgroundImage = null;
                    return;
                }

                // Throws if the resource exists in neither the satellite nor the main assembly,
                // and the button is sized to the image.
                this.BackgroundImage = (Image)this.GetLocalizedImage(_backgroundImageName);
            
                Rectangle bounds = new Rectangle(0, 0, this.BackgroundImage.Width, this.BackgroundImage.Height);

                this.Width = bounds.Width;
                this.Height = bounds.Height;
            }

        }

        [Category("Images")]
        [DefaultValue("")]
        public string HotTrackImageName
        {
            get
            {
                return _hotTrackImageName;
            }
            set
            {
                _hotTrackImageName = value;
                if (!_useImages)
                    return;

                if (string.IsNullOrEmpty(_hotTrackImageName))
                {
                    _hotTrackImage = null;                    
                    return;
                }

                // An empty name clears the hover image. OnMouseEnter then sets a null paint image,
                // and OnPaint draws the background instead.
                _hotTrackImage = this.GetLocalizedImage(_hotTrackImageName);
            }
        }

        [Category("Images")]
        [DefaultValue("")]
        public string PressedImageName
        {
            get
            {
                return _pressedImageName;
            }
            set
            {
                _pressedImageName = value;
                if (!_useImages)
                    return;
                if (string.IsNullOrEmpty(_pressedImageName))
                {
                    _pressedImage = null;                    
                    return;
                }
                
                // Loaded once here and drawn from OnMouseDown until the mouse is released.
                _pressedImage = this.GetLocalizedImage(_pressedImageName);

            }
        }

        [Category("Images")]
        [DefaultValue("")]
        public string DisabledImageName
        {
            get
            {
                return _disabledImageName;
            }
            set
            {
                _disabledImageName = value;
                if (!_useImages)
                    return;
                if (string.IsNullOrEmpty(_disabledImageName))
                {
                    _disabledImage = null;                    
                    return;
                }

                // Used only while the button is disabled; if null, the background image is drawn
                // instead.
                _disabledImage = this.GetLocalizedImage(_disabledImageName);

            }
        }


        private Bitmap GetLocalizedImage(string resourceName)
        {
            Type type = this.GetType();

            try
            {
                // Uses the neutral culture from the two-letter code, for example "de-DE" becomes
                // "de", and looks for a satellite with the fixed version given.
                CultureInfo cultureInfo = CultureInfo.GetCultureInfo(CultureInfo.CurrentCulture.TwoLetterISOLanguageName);
                Assembly a = type.Assembly.GetSatelliteAssembly(cultureInfo, new Version("11.1.0.0"));
            
                // A missing resource yields a null stream, so the Bitmap constructor throws and
                // the fallback below is used.
                Stream buttonImageStream = a.GetManifestResourceStream(type, resourceName);
                return new Bitmap(buttonImageStream);
            }
            catch
            {
                // Reads the resource from the type's own assembly, scoped to the type's namespace.
                // This also throws if the resource is absent.
                return new Bitmap(type, resourceName);
            }
       
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!_useImages)
            {
                base.OnPaint(e);
                return;
            }


            if (!this.Enabled)
            {
                // Disabled wins over the hover and pressed images, because it is checked before
                // the fallback.
                _paintImage = _disabledImage;
            }
            if(_paintImage == null && this.BackgroundImage != null)_paintImage = this.BackgroundImage;

            // The region is rebuilt on every paint from the top-left pixel's colour. For example,
            // with a white corner, every white pixel becomes click-through, including pixels
            // inside the image.
            if (_paintImage != null)
                this.Region = this.GetRegionFromBitmap((Bitmap)_paintImage, ((Bitmap)_paintImage).GetPixel(0, 0));

            if (_paintImage != null)
            {
                e.Graphics.DrawImage(_paintImage, 0, 0);
                if (_drawText)
                {
                    SizeF x = e.Graphics.MeasureString(this.Text, this.Font);

                    float tX, tY;
                        // Text is centred in the graphics clip bounds, which cover the whole
                        // client area after a full Invalidate.
                        tX = (e.Graphics.ClipBounds.Width - x.Width)/ 2;
                        tY = (e.Graphics.ClipBounds.Height - x.Height)/ 2;

                    // With the default offsets, a pressed, enabled button draws the text 2 pixels
                    // right and 2 pixels down.
                    if (this.Enabled && this._mousePressed)
                    {
                        if (_offsetTextOnPress)
                        {
                            tX += _pressedTextOffsetX;
                            tY += _pressedTextOffsetY;
                        }
                    }
                    e.Graphics.DrawString(this.Text, this.Font, Brushes.Black, tX, tY);
                }
            }
            else
            {  
                base.OnPaint(e);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // Set before Invalidate so the repaint triggered by Invalidate draws the hover image.
            _paintImage = _hotTrackImage;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _paintImage = this.BackgroundImage;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // _mousePressed drives the text offset in OnPaint. It is reset in OnMouseUp, not when
            // the mouse leaves.
            _paintImage = _pressedImage;
            _mousePressed = true;
            this.Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Returns to the background image even if the pointer is still over the button, until
            // the next OnMouseEnter.
            _paintImage = this.BackgroundImage;
            _mousePressed = false;
            this.Invalidate();
            base.OnMouseUp(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (_pressedImage != null) _pressedImage.Dispose();
            if (_hotTrackImage != null) _hotTrackImage.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the region from horizontal runs of pixels that differ from colorKey, adding each
        /// run as a rectangle one pixel tall. For example, a row whose pixels are K A A K A yields
        /// the rectangles (1,y,2,1) and (4,y,1,1).
        /// </summary>
        public Region GetRegionFromBitmap(Bitmap bitmap, Color colorKey)
        {
            if (bitmap == null)
            {
                return null;
            }

           
            int width = bitmap.Width;
            int height = bitmap.Height;

            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // Bitmap.GetPixel returns colours built from ARGB values, so this compares the
                    // exact colour values, alpha included.
                    if (bitmap.GetPixel(x,y) != colorKey)
                    {
                        int x0 = x;
                        while (x < width && bitmap.GetPixel(x,y) != colorKey) x++;

                        // After the while loop, x is at a key pixel or at width. The for loop's
                        // increment then skips that pixel, which is never part of a run.
                        path.AddRectangle(new Rectangle(x0, y, x - x0, 1));
                    }
                }
            }

            Region r = new Region(path);

            return r;
        }


    }
}
