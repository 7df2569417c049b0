using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

using Infragistics.Shared;

namespace Infragistics.Web.AppStyling
{
	#region GradientEditor

	/// <summary>
	/// Makes a gradient background image: the colour stops (ColorStopCollection), the direction
	/// and the size, previewed as set. On OK, Image is the gradient and FileName the name (with
	/// the extension of ImageFormat) it is to be saved under in the style set's images folder.
	/// </summary>
	internal class GradientEditor : Form
	{
		#region Members

		private ColorStopCollection colorStops = new ColorStopCollection();
		private ListBox lstStops;
		private NumericUpDown numStop;
		private Button btnStopColor;
		private Button btnAddStop;
		private Button btnRemoveStop;
		private ComboBox cboDirection;
		private NumericUpDown numWidth;
		private NumericUpDown numHeight;
		private TextBox txtFileName;
		private PictureBox picPreview;
		private Button btnOK;
		private Button btnCancel;
		private Bitmap image;
		private bool updating;

		#endregion // Members

		#region Constructor

		internal GradientEditor()
		{
			ColorStop start = new ColorStop();
			start.Stop = 0f;
			start.Color = Color.White;
			ColorStop end = new ColorStop();
			end.Stop = 1f;
			end.Color = Color.SteelBlue;
			this.colorStops.Add( start );
			this.colorStops.Add( end );

			this.Text = SR.GetString( "GradientEditor_Title" );
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MinimizeBox = false;
			this.MaximizeBox = false;
			this.ShowInTaskbar = false;
			this.ClientSize = new Size( 420, 300 );

			this.lstStops = new ListBox();
			this.lstStops.SetBounds( 12, 28, 150, 108 );
			this.lstStops.SelectedIndexChanged += new EventHandler( this.lstStops_SelectedIndexChanged );

			this.numStop = NewNumber( 12, 142, 60, 0, 100 );
			this.numStop.ValueChanged += new EventHandler( this.numStop_ValueChanged );

			this.btnStopColor = NewButton( SR.GetString( "GradientEditor_StopColor" ), 78, 140, 84, new EventHandler( this.btnStopColor_Click ) );
			this.btnAddStop = NewButton( SR.GetString( "GradientEditor_AddStop" ), 12, 172, 72, new EventHandler( this.btnAddStop_Click ) );
			this.btnRemoveStop = NewButton( SR.GetString( "GradientEditor_RemoveStop" ), 90, 172, 72, new EventHandler( this.btnRemoveStop_Click ) );

			this.cboDirection = new ComboBox();
			this.cboDirection.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboDirection.Items.AddRange( new object[] { LinearGradientMode.Vertical, LinearGradientMode.Horizontal, LinearGradientMode.ForwardDiagonal, LinearGradientMode.BackwardDiagonal } );
			this.cboDirection.SelectedIndex = 0;
			this.cboDirection.SetBounds( 180, 28, 228, 21 );
			this.cboDirection.SelectedIndexChanged += new EventHandler( this.settings_Changed );

			this.numWidth = NewNumber( 180, 72, 70, 1, 2000 );
			this.numWidth.Value = 1;
			this.numWidth.ValueChanged += new EventHandler( this.settings_Changed );
			this.numHeight = NewNumber( 260, 72, 70, 1, 2000 );
			this.numHeight.Value = 24;
			this.numHeight.ValueChanged += new EventHandler( this.settings_Changed );

			this.txtFileName = new TextBox();
			this.txtFileName.SetBounds( 180, 116, 228, 20 );
			this.txtFileName.Text = "gradient";

			this.picPreview = new PictureBox();
			this.picPreview.SetBounds( 180, 144, 228, 110 );
			this.picPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picPreview.SizeMode = PictureBoxSizeMode.StretchImage;

			this.btnOK = NewButton( SR.GetString( "Button_OK" ), 252, 264, 75, new EventHandler( this.btnOK_Click ) );
			this.btnCancel = NewButton( SR.GetString( "Button_Cancel" ), 333, 264, 75, null );
			this.btnCancel.DialogResult = DialogResult.Cancel;

			this.Controls.AddRange( new Control[] {
				NewLabel( SR.GetString( "GradientEditor_Stops" ), 12, 8 ),
				NewLabel( SR.GetString( "GradientEditor_Direction" ), 180, 8 ),
				NewLabel( SR.GetString( "GradientEditor_Size" ), 180, 54 ),
				NewLabel( SR.GetString( "GradientEditor_FileName" ), 180, 98 ),
				this.lstStops, this.numStop, this.cboDirection, this.numWidth, this.numHeight, this.txtFileName, this.picPreview } );
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;

			this.RefreshStops( 0 );
		}

		#endregion // Constructor

		#region Properties

		/// <summary>
		/// The colour stops, from 0 (the start) to 1 (the end).
		/// </summary>
		internal ColorStopCollection ColorStops
		{
			get { return this.colorStops; }
		}

		internal LinearGradientMode Direction
		{
			get { return (LinearGradientMode)this.cboDirection.SelectedItem; }
			set { this.cboDirection.SelectedItem = value; }
		}

		internal Size ImageSize
		{
			get { return new Size( (int)this.numWidth.Value, (int)this.numHeight.Value ); }
			set
			{
				this.numWidth.Value = value.Width;
				this.numHeight.Value = value.Height;
			}
		}

		/// <summary>
		/// The image's file name: the name typed with the format's extension.
		/// </summary>
		internal string FileName
		{
			get
			{
				string name = this.txtFileName.Text.Trim();
				if ( name.Length == 0 )
					name = "gradient";
				if ( !name.ToLower().EndsWith( ".png" ) )
					name += ".png";
				return name;
			}
			set { this.txtFileName.Text = value; }
		}

		internal ImageFormat ImageFormat
		{
			get { return ImageFormat.Png; }
		}

		/// <summary>
		/// The gradient as set.
		/// </summary>
		internal Image Image
		{
			get
			{
				if ( this.image == null )
					this.image = this.CreateImage();
				return this.image;
			}
		}

		#endregion // Properties

		#region Methods

		/// <summary>
		/// Draws the gradient of the stops (their ends moved to 0 and 1) in the direction set.
		/// </summary>
		internal Bitmap CreateImage()
		{
			Size size = this.ImageSize;
			Bitmap bitmap = new Bitmap( size.Width, size.Height );

			this.colorStops.Fix();
			using ( Graphics g = Graphics.FromImage( bitmap ) )
			using ( LinearGradientBrush brush = new LinearGradientBrush( new Rectangle( Point.Empty, size ), Color.Black, Color.White, this.Direction ) )
			{
				brush.InterpolationColors = this.colorStops.GetColorBlend();
				g.FillRectangle( brush, new Rectangle( Point.Empty, size ) );
			}

			return bitmap;
		}

		private void RefreshStops( int selectedIndex )
		{
			this.colorStops.Sort();

			this.updating = true;
			this.lstStops.Items.Clear();
			for ( int i = 0; i < this.colorStops.Count; i++ )
				this.lstStops.Items.Add( string.Format( "{0:0}%  {1}", this.colorStops[ i ].Stop * 100, TabbedColorSelectorDropDown.ColorText( this.colorStops[ i ].Color ) ) );
			this.updating = false;

			this.lstStops.SelectedIndex = Math.Min( Math.Max( 0, selectedIndex ), this.lstStops.Items.Count - 1 );
			this.RefreshPreview();
		}

		private void RefreshPreview()
		{
			if ( this.image != null )
				this.image.Dispose();
			this.image = null;

			Image old = this.picPreview.Image;
			this.picPreview.Image = this.CreateImage();
			if ( old != null )
				old.Dispose();
		}

		private ColorStop SelectedStop
		{
			get { return this.lstStops.SelectedIndex < 0 ? null : this.colorStops[ this.lstStops.SelectedIndex ]; }
		}

		private static Label NewLabel( string text, int x, int y )
		{
			Label label = new Label();
			label.Text = text;
			label.SetBounds( x, y, 150, 18 );
			return label;
		}

		private Button NewButton( string text, int x, int y, int width, EventHandler click )
		{
			Button button = new Button();
			button.Text = text;
			button.SetBounds( x, y, width, 26 );
			if ( click != null )
				button.Click += click;
			this.Controls.Add( button );
			return button;
		}

		private static NumericUpDown NewNumber( int x, int y, int width, int min, int max )
		{
			NumericUpDown number = new NumericUpDown();
			number.Minimum = min;
			number.Maximum = max;
			number.SetBounds( x, y, width, 20 );
			return number;
		}

		#endregion // Methods

		#region Event handlers

		private void lstStops_SelectedIndexChanged( object sender, EventArgs e )
		{
			ColorStop stop = this.SelectedStop;
			if ( this.updating || stop == null )
				return;

			this.updating = true;
			this.numStop.Value = (decimal)Math.Round( stop.Stop * 100 );
			this.updating = false;
		}

		private void numStop_ValueChanged( object sender, EventArgs e )
		{
			ColorStop stop = this.SelectedStop;
			if ( this.updating || stop == null )
				return;

			stop.Stop = (float)this.numStop.Value / 100f;
			this.RefreshStops( this.colorStops.IndexOf( stop ) );
		}

		private void btnStopColor_Click( object sender, EventArgs e )
		{
			ColorStop stop = this.SelectedStop;
			if ( stop == null )
				return;

			using ( ColorDialog dialog = new ColorDialog() )
			{
				dialog.Color = stop.Color;
				if ( dialog.ShowDialog( this ) != DialogResult.OK )
					return;
				stop.Color = dialog.Color;
			}
			this.RefreshStops( this.colorStops.IndexOf( stop ) );
		}

		private void btnAddStop_Click( object sender, EventArgs e )
		{
			// A new stop halfway between the selected one and the next takes their blended colour.
			int index = Math.Max( 0, this.lstStops.SelectedIndex );
			float from = this.colorStops[ Math.Min( index, this.colorStops.Count - 1 ) ].Stop;
			float to = index + 1 < this.colorStops.Count ? this.colorStops[ index + 1 ].Stop : 1f;
			this.RefreshStops( this.colorStops.Add( ( from + to ) / 2f ) );
		}

		private void btnRemoveStop_Click( object sender, EventArgs e )
		{
			ColorStop stop = this.SelectedStop;
			if ( stop == null || this.colorStops.Count <= 2 )
				return;

			this.colorStops.Remove( stop );
			this.RefreshStops( this.lstStops.SelectedIndex );
		}

		private void settings_Changed( object sender, EventArgs e )
		{
			if ( this.lstStops != null && this.picPreview != null )
				this.RefreshPreview();
		}

		private void btnOK_Click( object sender, EventArgs e )
		{
			if ( this.image != null )
				this.image.Dispose();
			this.image = this.CreateImage();
			this.DialogResult = DialogResult.OK;
		}

		#endregion // Event handlers

		protected override void Dispose( bool disposing )
		{
			if ( disposing && this.picPreview != null && this.picPreview.Image != null )
				this.picPreview.Image.Dispose();
			base.Dispose( disposing );
		}
	}

	#endregion // GradientEditor
}
