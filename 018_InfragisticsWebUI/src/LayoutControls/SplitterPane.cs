using System;
using System.Text;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework;
using Infragistics;

namespace Infragistics.Web.UI.LayoutControls
{
	/// <summary>
	/// Represents a splitter pane inside a <b>WebSplitter</b>.
	/// </summary>
	public class SplitterPane : ContentPane
	{
		/// <summary>
		/// Margin value written to the client for the SplitterPane object.
		/// </summary>
		internal int MarginFlag;
		#region Member Variables

		/// <summary>
		/// Initial size written to the client for the SplitterPane object.
		/// </summary>
		internal string InitialSize = string.Empty;

		#endregion Member Variables

		#region Constructor
		/// <summary>
		/// Constructor for the SplitterPane class.
		/// </summary>
		public SplitterPane()
		{
			
		}

		#endregion //Constructor

		#region Properties

		#region Public
		#region Visible

		/// <summary>
		/// This property is not applicable for WebSplitter. Use the Collapsed instead.
		/// </summary>
		[Browsable( false ) ]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override bool Visible
		{
			get { return base.Visible; }
			set { base.Visible = value; }
		}				
		#endregion Visible

		#region CssClass
		/// <summary>
		/// Gets or sets the Cascaded Style Sheet (CSS) class that is applied to the layout pane
		/// when it is rendered on the client.
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note: </b> This property is not appicable and has no effect for the splitter pane.
		/// Use css styles for the <see cref="LayoutPane">LayoutPane</see> instead.
		/// </p>
		/// </remarks>
		[LocalizedDescription("LD_SplitterPane_P_CssClass")]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        public string CssClass
		{
			get
			{
				return base.CssClass;
			}
			set
			{
				base.CssClass = value;
			}
		}
		#endregion //CssClass

		#region Collapsed

		/// <summary>
		/// Gets or sets a value indicating whether the pane is collapsed or 
		/// not. If <b>CollpsabeDirection</b> is set to CollapseDirection.None, 
		/// the pane can not be collapsed or expanded regardless of the value of 
		/// this property.
		/// </summary>
		[LocalizedDescription( "LD_SplitterPane_P_Collapsed" )]
		[DefaultValue( false )]
		[NotifyParentProperty(true)]
		public bool Collapsed
		{
			get
			{
				// Slot indexes 5 to 10 are this class's own properties. They follow the base class
				// slots and are bounded by PropCount, which returns 11.
				return (bool)GetValue( 5, false );
			}
			set
			{
				SetValue ( 5, value );
			}
		}
		#endregion // Collapsed

		#region CollapsedDirection

		/// <summary>
		/// Gets or sets a value indicating the direction in which the 
		/// splitter pane can get collapsed/expanded. Splitter bar for 
		/// this pane will provide a button to collapse/expand the 
		/// pane.
		/// </summary>
		[LocalizedDescription( "LD_SplitterPane_P_CollapsedDirection" )]
		[DefaultValue( CollapseDirection.None )]
		[NotifyParentProperty(true)]
		public CollapseDirection CollapsedDirection
		{
			get
			{
				// The default is passed as an int, and the stored value is cast back to the enum.
				return (CollapseDirection)GetValue(6,
					(int)CollapseDirection.None );
			}
			set
			{
				SetValue( 6, value );
			}
		}

		#endregion // CollapsedDirection

		#region Locked
		/// <summary>
		/// Gets or sets a value indicating whether the height and width of 
		/// this pane should remain fixed or can vary based on content and 
		/// availability of space in the splitter skeleton. Optimal size for the splitter 
		/// can only be determined if all panes are locked. Otherwise, 
		/// temporary dimensions will be assigned to the un-locked panes 
		/// (based on the <b>Size</b> property or if it is not specified, temporary 
		/// width and height will be assigned to them) and during 
		/// postback the assigned dimension will be saved as this pane's 
		/// width and height.
		/// This needs to be false (default) if you want the panes to size
		/// themselves to the WebSplitter's size.
		/// </summary>
		[DefaultValue(false)]
		[LocalizedDescription("LD_SplitterPane_P_Locked")]
		[NotifyParentProperty(true)]
		public bool Locked
		{
			get
			{
				return (bool)GetValue(7, false );
			}
			set
			{
				SetValue ( 7, value );
			}
		}
		#endregion // Locked

		#region MaxSize

		/// <summary>
		/// Gets or sets the maximum size that the splitter pane can expand to. This property can be set 
		/// only if the value specified has the  UnitType set to Pixel or Percentage.
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note: </b> If there are at least one more non collapsed locked pane 
		/// and MaxSize was not yet reached on the first pane it may grow into their space.
		/// The availability of both vertical and horizontal space needs to be considered 
		/// when deciding on MaxSize.
		/// </p>
		/// </remarks>
		[LocalizedDescription("LD_SplitterPane_P_MaxSize")]
		[DefaultValue(typeof(System.Web.UI.WebControls.Unit), "" )]
		[NotifyParentProperty(true)]
		public System.Web.UI.WebControls.Unit MaxSize
		{
			get
			{
				return (System.Web.UI.WebControls.Unit)GetValue(8,
					System.Web.UI.WebControls.Unit.Empty,false);
			}
			set
			{
				// An empty Unit skips both checks and is stored as an empty string, which clears
				// the limit.
				if (!value.IsEmpty)
				{
				// Zero is allowed; only negative values throw.
				if (value.Value < 0)
				{
					// If the localized resource is missing or empty, the built-in English message
					// is used so the exception is never thrown with a blank message.
					string str = SR.GetString("LS_SplitterPane_MaxSizeNegativeException");
					if (str == null || str.Length == 0)
					{
						str = "SplitterPane.MaxSize property can not be set to negative value";
					}
					throw new ArgumentException(str);
				}
				// Only Pixel and Percentage pass; for example, "5em" throws here.
				if (!value.Type.Equals(System.Web.UI.WebControls.UnitType.Pixel) &&
					!value.Type.Equals(System.Web.UI.WebControls.UnitType.Percentage))
				{
					string str = SR.GetString("LS_SplitterPane_MaxSizeUnitException");
					if (str == null || str.Length == 0)
					{
						str = "SplitterPane.MaxSize property can be set only to UnitType Pixel or Percentage";
					}
					throw new ArgumentException(str);
				}
				}
				// The value is stored as an invariant-culture string, such as "50%" or "200px", so
				// the decimal separator does not depend on the server culture.
				SetValue(8,
					value.IsEmpty ? string.Empty : value.ToString(CultureInfo.InvariantCulture));
			}
		}		
		#endregion // MaxSize

		#region MinSize

		/// <summary>
		/// Gets or sets the minimum size (length in the direction  that the splitter bar is perpendicular to)
		/// to which the pane can be shrunk. Typically, to make a vertical splitter bar,
		/// a MinSize is set for the splitter panes on either 
		/// side of it. This lets them be resized horizontally, but not so close together 
		/// that the adjacent panes become almost unreachable with the mouse.
		/// This property can be set only if the value specified has the UnitType 
		/// set to Pixel or Percentage.
		/// </summary>
		[LocalizedDescription("LD_SplitterPane_P_MinSize")]
		[DefaultValue(typeof(System.Web.UI.WebControls.Unit), "10px" )]
		[NotifyParentProperty(true)]
		public System.Web.UI.WebControls.Unit MinSize
		{
			get
			{
				// The getter defaults to 10px, which matches the DefaultValue attribute. If the
				// attribute and this default drift apart, designer serialization changes.
				return (System.Web.UI.WebControls.Unit)GetValue(9,
					System.Web.UI.WebControls.Unit.Pixel(10),false);
			}
			set
			{
				// Setting an empty Unit stores an empty string. The limit is cleared rather than
				// reset to 10px, although the getter's default only applies when nothing is
				// stored.
				if (!value.IsEmpty)
				{
				if (value.Value < 0)
				{
					string str = SR.GetString("LS_SplitterPane_MinSizeNegativeException");
					if (str == null || str.Length == 0)
					{
						str = "SplitterPane.MinSize property can not be set to negative value";
					}
					throw new ArgumentException(str);
				}
				if (!value.Type.Equals(System.Web.UI.WebControls.UnitType.Pixel) &&
					!value.Type.Equals(System.Web.UI.WebControls.UnitType.Percentage))
				{
					string str = SR.GetString("LS_SplitterPane_MinSizeUnitException");
					if (str == null || str.Length == 0)
					{
						str = "SplitterPane.MinSize property can be set only to UnitType Pixel or Percentage";
					}
					throw new ArgumentException(str);
				}
				}
				// The value is stored as an invariant-culture string, the same as MaxSize.
				SetValue(9,
					value.IsEmpty ? string.Empty : value.ToString(CultureInfo.InvariantCulture));
			}
		}
		#endregion //MinSize

		#region Size
		
		/// <summary>
		/// Indicates what width/height the pane should be initially rendered at.
		/// If not specified, and the Locked property is <b>False</b>, an initial dimension 
		/// will be rendered, which then may be resized by containers.
		/// However, once the skeleton is rendered (or re-rendered) and an initial layout is performed
		/// the panes that are not locked will be resized to accominodate the entire content.
		/// Thus if you want to specify a width or height you need to set this property as well as locking the pane. 
		/// It is recommended to set this property to same as the MinSize property for the splitter pane if 
		/// the splitter pane is locked.
		/// This property can be set only if the value specified has the UnitType 
		/// set to Pixel or Percentage.
		/// </summary>
		[LocalizedDescription( "LD_SplitterPane_P_Size" )]
		[NotifyParentProperty(true)]
		[DefaultValue( typeof( System.Web.UI.WebControls.Unit ), "" )]
		public System.Web.UI.WebControls.Unit Size
		{
			get
			{
				return (System.Web.UI.WebControls.Unit)GetValue(10,
					System.Web.UI.WebControls.Unit.Empty,false);
			}
			set
			{
				if (!value.IsEmpty)
				{
				if (value.Value < 0)
				{
					string str = SR.GetString("LS_SplitterPane_SizeNegativeException");
					if (str == null || str.Length == 0)
					{
						str = "SplitterPane.Size property can not be set to negative value";
					}
					throw new ArgumentException(str);
				}
				if (!value.Type.Equals(System.Web.UI.WebControls.UnitType.Pixel) &&
					!value.Type.Equals(System.Web.UI.WebControls.UnitType.Percentage))
				{
					string str = SR.GetString("LS_SplitterPane_SizeUnitException");
					if (str == null || str.Length == 0)
					{
						str = "SplitterPane.Size property can be set only to UnitType Pixel or Percentage";
					}
					throw new ArgumentException(str);
				}
				}
				// The value is stored as an invariant-culture string; an empty Unit is stored as
				// an empty string.
				SetValue(10,
					value.IsEmpty ? string.Empty : value.ToString(CultureInfo.InvariantCulture));
			}
		} 

		#endregion //Size

		

	

		


		#endregion Public

		#region Internal

		#region PropCount
		/// <summary>
		/// This must be one more than the highest slot index used here (10). Adding a property
		/// means raising this value, or GetValue and SetValue will go out of range.
		/// </summary>
		protected override int PropCount
		{
			get
			{
				return 11;
			}
		}
		#endregion PropCount


		#endregion Internal

		#endregion Properties

		#region Methods

		#region Internal

		#region SaveClientProperties

		/// <summary>
		/// Override to add extra client-only properties.
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note: </b> If you need to add properties
		/// dynamically that may not always be present you should clear and
		/// add them at this point in order to avoid errors at 
		/// initialization for missing properties.
		/// </p>
		/// </remarks>
		protected override void SaveClientProperties()
		{
			
			// "size" is written only when InitialSize was set. Leaving it out keeps the client
			// from receiving an empty size.
			if(this.InitialSize.Length > 0)
				this.WriteClientOnlyProperty("size", this.InitialSize);
			// "margin" is written only for positive values, so zero and negative values are never
			// sent.
			if (this.MarginFlag>0)
				this.WriteClientOnlyProperty("margin", this.MarginFlag);

			// The extra properties are written before the base call, so they are part of the
			// client property set the base class writes out.
			base.SaveClientProperties();
		}
		#endregion SaveClientProperties

		#endregion Internal

		#endregion Methods
	}
}
