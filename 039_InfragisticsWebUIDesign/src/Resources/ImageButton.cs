/*
 * A button that draws itself from named bitmap resources instead of standard button chrome. It
 * switches between normal, hover, pressed and disabled images as the mouse and Enabled change.
 * Each image name setter loads its bitmap through GetLocalizedImage. The mouse handlers and
 * Enabled only choose _paintImage and invalidate; OnPaint then draws it and clips the control's
 * Region to the image's non-transparent pixels. With UseImages false, names are only stored and
 * painting is left to Button.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;

namespace Infragistics.Web.UI.Design.Resources
{
    [ToolboxItem(false)]
	internal class ImageButton:Button
	{
		bool	 _drawText;
		bool	 _mousePressed;

        private bool _useImages = true;

		string	 _backgroundImageName;
		string	 _pressedImageName;
		string	 _hotTrackImageName;
        string	 _disabledImageName;

		/// <summary>
		/// The image the next paint draws. Null makes OnPaint use BackgroundImage instead.
		/// </summary>
		Image	 _paintImage;
		Image	 _pressedImage;
		Image	 _hotTrackImage;
		Image    _disabledImage;

		/// <summary>
		/// When the text is drawn while the mouse is held down, it is shifted right and down by
		/// these pixel amounts.
		/// </summary>
		bool     _offsetTextOnPress = true;
		int		 _pressedTextOffsetX = 2;
		int		 _pressedTextOffsetY = 2;

		public ImageButton() {}

        [DefaultValue(true)]
        [Category("Behavior")]
        public bool UseImages
        {
            get { return _useImages; }
            set 
            { 
                // Changing the value of this property resets background, region.
                this._useImages = value;
                this.BackgroundImage = null;
                this.Region = null;
            }
        }

        /// <summary>
        /// Declared with new, so the image reset runs only when Enabled is set through an
        /// ImageButton-typed reference. Clearing _paintImage lets OnPaint pick the disabled or
        /// background image again.
        /// </summary>
        public new bool Enabled
        {
            get { return base.Enabled; }
            set 
            { 
                base.Enabled = value; 
                _paintImage = null; 
                Invalidate(); 
            }
        }

		[DefaultValue("")]
		[Category("Images")]
		public string BackgroundImageName
		{
			get	{ return _backgroundImageName; }
			set
			{
				_backgroundImageName = value;
                if (_useImages == false)
                {
                    return;
                }
                
                if (String.IsNullOrEmpty(_backgroundImageName))
				{
					this.BackgroundImage = null;
				}
				else 
				{
					// The button takes its background image's size. A Size assigned after this
					// property replaces it.
					this.BackgroundImage = GetLocalizedImage(_backgroundImageName);

					Rectangle imageRect = new Rectangle(0,0,this.BackgroundImage.Width,this.BackgroundImage.Height);
					this.Width  = imageRect.Width;
					this.Height = imageRect.Height;
				}
			}
		}

		[DefaultValue("")]
		[Category("Images")]
		public string HotTrackImageName
		{
			get	{ return _hotTrackImageName; }
			set 
			{
				_hotTrackImageName = value;
                if (_useImages == false)
                {
                    return;
                }

				if(String.IsNullOrEmpty(_hotTrackImageName))
				{
					_hotTrackImage = null;
				}
				else
				{
					_hotTrackImage = GetLocalizedImage(_hotTrackImageName);
				}
			}
		}

		[DefaultValue("")]
		[Category("Images")]
		public string PressedImageName
		{
			get	{ return _pressedImageName;	}
			set
			{
				_pressedImageName = value;
                if (_useImages == false)
                {
                    return;
                }

                if (String.IsNullOrEmpty(_pressedImageName))
				{
					_pressedImage = null;
				}
				else
				{
					_pressedImage = GetLocalizedImage(_pressedImageName);
				}
			}
		}

		[DefaultValue("")]
		[Category("Images")]
		public string DisabledImageName
		{
			get	{ return _disabledImageName; }
			set
			{
				_disabledImageName = value;
                if (_useImages == false)
                {
                    return;
                }
                
                if (String.IsNullOrEmpty(_disabledImageName))
				{
					_disabledImage = null;
				}
				else
				{
					_disabledImage = GetLocalizedImage(_disabledImageName);
				}
			}
		}

		/// <summary>
		/// Tries the satellite assembly for the neutral culture of the current culture, for example
		/// "de" for "de-DE". Any failure falls back to the resource scoped to this type in the
		/// button's own assembly, and that fallback throws if the resource is missing there too.
		/// </summary>
		private Bitmap GetLocalizedImage(string resourceName)
		{
			Type      type = this.GetType();
			
			try
			{
                CultureInfo culture = CultureInfo.GetCultureInfo(CultureInfo.CurrentCulture.TwoLetterISOLanguageName);

				Assembly satellite = type.Assembly.GetSatelliteAssembly(culture, new Version("11.1.0.0"));
				Stream   bitmapStream = satellite.GetManifestResourceStream(type, resourceName);

				return new Bitmap(bitmapStream);

			}
			catch
			{
				return new Bitmap(type, resourceName);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
            if (_useImages == false)
            {
                base.OnPaint(e);
                return;
            }

			// The disabled image overrides whatever the mouse handlers chose. If it is null, the
			// background image is used below.
			if (!Enabled)
				_paintImage = _disabledImage;

			if ( _paintImage == null && this.BackgroundImage != null )
				_paintImage = this.BackgroundImage;

			// The region is recomputed on every paint. The top-left pixel is taken as the
			// transparent key colour, so that pixel's colour is cut away everywhere.
			this.Region = (_paintImage == null) ? null : GetRegionFromBitmap((Bitmap)_paintImage, ((Bitmap)_paintImage).GetPixel(0, 0));

			if ( _paintImage != null )
			{
				e.Graphics.DrawImage(_paintImage, 0, 0);

				if ( _drawText )
				{
					SizeF fontSize = e.Graphics.MeasureString(this.Text, this.Font);

					float x, y;
					
					// Centres the text within the clip bounds.
					x = (e.Graphics.ClipBounds.Width - fontSize.Width) / 2;
					y = ( e.Graphics.ClipBounds.Height - fontSize.Height) / 2;

					if (Enabled && _mousePressed && _offsetTextOnPress)
					{
						x += _pressedTextOffsetX;
						y += _pressedTextOffsetY;
					}

					e.Graphics.DrawString(this.Text, this.Font, Brushes.Black, x, y);
				}
			}
            // We should at least draw the contents.
            else
            {
                base.OnPaint(e);
            }
		}
		protected override void OnMouseEnter(EventArgs e)
		{
			_paintImage = _hotTrackImage;
			Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			_paintImage = this.BackgroundImage;
			Invalidate();
			base.OnMouseLeave(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			_paintImage = _pressedImage;
			_mousePressed = true;
			Invalidate();
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			_paintImage   = this.BackgroundImage;
			_mousePressed = false;
			Invalidate();		
			base.OnMouseUp(e);
		}

		protected override void Dispose(bool disposing)
		{
			if(null != _pressedImage) 
				_pressedImage.Dispose();
			
			if(null != _hotTrackImage) 
				_hotTrackImage.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// Scans each row from left to right and adds every run of non-key pixels as a rectangle
		/// one pixel high. For example, a row j reading key, X, X, key, X gives rectangles (1, j,
		/// 2, 1) and (4, j, 1, 1). After each run, the for loop's increment steps past a key pixel,
		/// so nothing is skipped. A null bitmap gives a null Region, which means the whole control.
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

			for (int j = 0; j < height; j++) 
			{
				for (int i = 0; i < width; i++) 
				{
					if (bitmap.GetPixel(i, j) != colorKey) 
					{
						int start = i;
						while (i < width && bitmap.GetPixel(i, j) != colorKey) 
						{
							i++;
						}
						path.AddRectangle(new Rectangle(start, j, i - start, 1));
					}
				}
			}
			return new Region(path);
		} 
	}

}
