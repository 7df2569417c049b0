namespace Infragistics.UltraGauge.Resources
{
	#region DialShape enum

	/// <summary>
	/// The shape of the radial dial.
	/// </summary>
	public enum DialShape
	{
		/// <summary>
		/// Represents an elliptical dial shape. The extent of the dial body
		/// within the gauge is represented by an ellipse corresponding to 
		/// the gauge's width bounding rectangle .
		/// </summary>
		Elliptical
		,

		/// <summary>
		/// Represents a rectangular dial shape. The extent of the dial body
		/// within the gauge is represented by the rectangle corresponding to 
		/// the gauge's bounding rectangle .
		/// </summary>
		Rectangular
		
	}

	#endregion // DialShape enum

	#region Direction

	/// <summary>
	/// Direction enum used to indicate the direction in which the value
	/// increases.
	/// </summary>
	public enum Direction
	{
		/// <summary>
		/// Specifies that the value begins at the start coordinate and
		/// progresses toward the end coordinate.
		/// </summary>
		Left ,
		/// <summary>
		/// Specifies that the value begins at the start coordinate and
		/// progresses toward the end coordinate.
		/// </summary>
		Right 		,
		/// <summary>
		/// Specifies that the value increases upward from the gauge
		/// <see cref="StartValueCoord"/> and becomes larger ending
		/// at the <see cref="EndValueCoord"/>.
		/// </summary>
		Upward , 
		/// <summary>
		/// Specifies that the value increases downward from the gauge
		/// <see cref="StartValueCoord"/> and becomes larger ending
		/// at the <see cref="EndValueCoord"/>.
		/// </summary>
		Downward 
	}

	#endregion // Direction

	/// <summary>
	/// Specifies the File Type (extension).
	/// </summary>
	public enum GaugeImageType
	{
		/// <summary>
		/// Values follow declaration order, starting at 0. Reordering or inserting members shifts
		/// the numbers, so any setting stored as a number would map to a different file type.
		/// </summary>
		Png,
		Jpg,
		Bmp,
		Gif,
	}
	#region Gradient enum

	/// <summary>
	/// Specifies the type of gradient.
	/// </summary>
	public enum Gradient
	{
		/// <summary>
		/// Specifies that that gradient is painted vertically.
		/// </summary>
		Vertical,
		/// <summary>
		/// Specifies that that gradient is painted horizonatally.
		/// </summary>
		Horizontal,
		/// <summary>
		/// Specifies that that gradient is painted diagonally.
		/// </summary>
		BackwardDiagonal,
		/// <summary>
		/// Specifies that that gradient is painted diagonally.
		/// </summary>
		ForwardDiagonal,
		/// <summary>
		/// Specifies that that gradient is painted horizonatally in a manner that gives the appearance of a "bump".
		/// </summary>
		HorizontalBump,
		/// <summary>
		/// Specifies that that gradient is painted vertically in a manner that gives the appearance of a "bump".
		/// </summary>
		VerticalBump, 
		/// <summary>
		/// Specifies that that gradient is painted radially.
		/// </summary>
		Circular,	
		/// <summary>
		/// Specifies that that gradient is painted in the shape of a rectangle.
		/// </summary>
		Rectangular,	
		/// <summary>
		/// Specifies that that gradient is painted in the shape of an ellipse.
		/// </summary>
		Elliptical,
	}

	#endregion // Gradient enum

	#region Ticmark Position enums

	/// <summary>
	/// Specifies the position of tickmark on the axis.
	/// </summary>
	public enum LinearTickmarkZPosition
	{
		/// <summary>
		/// Specifies that the tickmark should be drawn above the marker and pointer.
		/// </summary>
		AboveMarkers,
		/// <summary>
		/// Specifies that the tickmark should be drawn below the marker and pointer.
		/// </summary>
		BelowMarkers
	}

	#endregion // Ticmark Position enums

	#region ImageFit enum

	/// <summary>
	/// Specifies the way that an image is applied to its owner.
	/// </summary>
	public enum ImageFit
	{
		/// <summary>
		/// Specifies that the image is applied repeatedly to the shape of the owner.
		/// </summary>
		Tile,
		/// <summary>
		/// Specifies tha the image is stretched to make it fit the shape of the owner.
		/// </summary>
		Stretch,
		/// <summary>
		/// Specifies that the image is centered within its best-fit rectangle within the owner.
		/// </summary>
		Center
	}

	#endregion ImageFit enum

	#region LinearOrientation enum

	/// <summary>
	/// Specifies the orientation of the axis.
	/// </summary>
	public enum LinearOrientation
	{
		/// <summary>
		/// Specifies horizontal orientation.
		/// </summary>
		Horizontal,
		/// <summary>
		/// Specifies vertical orientation.
		/// </summary>
		Vertical 
	}

	#endregion // LinearOrientation enum

	#region Measure enum

	/// <summary>
	/// The selected measurement style.
	/// </summary>
	public enum Measure
	{
		/// <summary>
		/// Specifies measurement in pixels.  
		/// Used for setting simple measurements such as gauge width or positioning.
		/// </summary>
		Pixels,
		/// <summary>
		/// Specifies measurement as a percent of the gauge's current coordinate.
		/// Used for defining extents such as the size of a gauge annotation.
		/// </summary>
		Percent
	}

	#endregion // Measure enum

	#region RadialLabelOrientation enum

	/// <summary>
	/// Specifies the orientation of the axis labels.
	/// </summary>
	public enum RadialLabelOrientation
	{
		/// <summary>
		/// Specifies the tickmark labels are drawn horizontally.
		/// </summary>
		Horizontal,
		/// <summary>
		/// Specifies the tickmark labels are drawn radially tangental to the circumference of the radial axis.
		/// </summary>
		Angular,
		/// <summary>
		/// Specifies the tickmark labels are drawn radially without any changes in the angle of drawing.
		/// </summary>
		Outward 
	}

	#endregion // RadialLabelOrientation enum

	#region SegmentMode enum

	/// <summary>
	/// Specifies digit segment mode.
	/// </summary>
	public enum SegmentMode
	{
		/// <summary>
		/// Specifies seven-segment digit mode.
		/// </summary>
		SevenSegment,
		/// <summary>
		/// Specifies fourteen-segment digit mode.
		/// </summary>
		FourteenSegment
	}

	#endregion // SegmentMode enum

	#region Texture enum

	/// <summary>
	/// Specifies the texture used for painting.
	/// </summary>
	public enum Texture
	{
		/// <summary>
		/// Each texture takes its underlying value from its position in this list. To keep existing
		/// numeric values stable, add new textures only at the end.
		/// </summary>
		Arrow,
		Bars,
		Blocks,
		Boxes,
		Button,
		Canvas,
		Carpet,
		Circle,
		Cloud,
		Crackle,
		CrownJewels,
		DarkGrain,
		Diamonds,
		Eye,
		FabricA,
		FabricB,
		GrainA,
		GrainB,
		GrainC,
		Grate,
		Horizontal,
		LightGrain,
		MetalCurtains,
		MoltenRock,
		Needles,
		Nubs,
		PaperTowel,
		Rings,
		Speckle,
		Staples,
		TVStatic,
		TreeRoots,
		TwirlA,
		TwirlB,
		Vague,
		Vertical,
		Weave,
		Wood
	}

	#endregion // Texture enum

	#region GaugeCollection delegates

	/// <summary>
	/// Contains information about what was added to the collection.
	/// </summary>
	internal delegate void GaugeCollectionItemAddedEventHandler (object sender, GaugeCollectionItemAddedEventArgs e);

	#endregion // GaugeCollection delegates

	#region IHaveAxis interface

	/// <summary>
	/// Specifies access to an axis.
	/// </summary>
	public interface IHaveAxis
	{
		/// <summary>
		/// Returns the axis.
		/// </summary>
		/// <returns>Returns the axis.</returns>
		Axis GetAxis();
	}

	#endregion // IHaveAxis interface

	#region IGaugeComponent interface

	/// <summary>
	/// Specifies gauge component.
	/// </summary>
	public interface IGaugeComponent
	{
		/// <summary>
		/// This is the component contract the gauges and their parts use to reach their host.
		/// Invalidate asks the host to repaint. Any state change that affects rendering needs it,
		/// or the display keeps showing stale output.
		/// </summary>
		void Invalidate();

		/// <summary>
		/// Every member here is read-only. Gauges can read the host's site, bounds and settings but
		/// cannot replace them through this interface.
		/// </summary>
		System.ComponentModel.ISite Site{ get; } 

		/// <summary>
		/// The host's bounds in pixels. Pixel and percent measurements are resolved against this
		/// rectangle.
		/// </summary>
		System.Drawing.Rectangle	Bounds{ get; }

		string Version{ get; } 

		/// <summary>
		/// The host's smoothing and text hints are read when drawing, so all gauges on one host
		/// share one rendering quality.
		/// </summary>
		System.Drawing.Drawing2D.SmoothingMode SmoothingMode{ get; }

		System.Drawing.Text.TextRenderingHint TextRenderingHint{ get; }

		/// <summary>
		/// The host owns these collections. Gauges reach effects, sibling gauges and annotations
		/// through them rather than holding their own copies.
		/// </summary>
		GaugeEffectCollection Effects{ get; }

		GaugeCollection Gauges{ get; }

		GaugeAnnotationCollection Annotations{ get; }

		/// <summary>
		/// Label rendering is routed back through the host, so one handler on the host sees labels
		/// from every gauge it contains.
		/// </summary>
		void OnRenderLabel( RenderLabelEventArgs e);

		/// <summary>
		/// Lets parts check whether they are being hosted in a designer before acting on
		/// user-interaction events.
		/// </summary>
		bool DesignMode{ get; }

		/// <summary>
		/// Marker value changes are reported back to the host so it can notify its own listeners.
		/// Parts call this rather than raising the event themselves.
		/// </summary>
		void OnMarkerValueChanged( MarkerEventArgs e );
	}

	#endregion IGaugeComponent interface

	#region GaugePrimitiveMouseEventHandler delegate

	/// <summary>
	/// A GaugePrimitive mouse event.
	/// </summary>
	public delegate void GaugePrimitiveMouseEventHandler(object sender, GaugePrimitiveMouseEventArgs e);

	#endregion // GaugePrimitiveMouseEventHandler delegate

	#region MarkerEventHandler delegate

	/// <summary>
	/// Marker clicked notification.
	/// </summary>
	public delegate void MarkerEventHandler (object sender, MarkerEventArgs e);

	#endregion // MarkerEventHandler delegate

	/// <summary>
	/// Ranges clicked notification
	/// </summary>
	public delegate void RangeEventHandler (object sender, RangeEventArgs e);
}
