/*
 * Holds the four side lengths of a CSS margin or padding rule with their !important flags, fills
 * them from parsed CSS attributes, and writes them back as CSS text. SetProperty takes either one
 * side, when prop2 names it, or the whole shorthand value. For the shorthand it spreads the values
 * over Top, Right, Bottom and Left in CSS order, then fills in the missing sides when one, two or
 * three values were given. ToString reads the same fields: it writes one shorthand line when all
 * four sides are set and per-side lines otherwise.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Text;

namespace Infragistics.Web.AppStyling.CSS
{
	public class CssMarginPadding : ICssStyleAttribute
	{
		private System.Web.UI.WebControls.Unit bottom;
		private System.Web.UI.WebControls.Unit left;
		private System.Web.UI.WebControls.Unit right;
		private System.Web.UI.WebControls.Unit top;
		private bool bottomImportant;
		private bool topImportant;
		private bool rightImportant;
		private bool leftImportant;
		private bool important;
		/// <summary>
		/// Property prefix used in output, such as "margin", to which ToString appends "-top",
		/// "-right" and so on for per-side lines.
		/// </summary>
		private string cssName;

		public CssMarginPadding( string name )
		{
			this.cssName = name;
		}

		public Unit Bottom
		{
			get{return this.bottom;}
			set{this.bottom = value;}
		}
		public Unit Left
		{
			get{return this.left;}
			set{this.left = value;}
		}
		public Unit Right
		{
			get{return this.right;}
			set{this.right = value;}
		}
		public Unit Top
		{
			get{return this.top;}
			set{this.top = value;}
		}

		/// <summary>
		/// Set only by the shorthand path and read by ToString only when all four sides are
		/// non-empty. The flag properties have no access modifier, so they are private and are not
		/// found by the TypeDescriptor lookups in SetProperty.
		/// </summary>
		bool Important
		{
			get{return this.important;}
			set{this.important = value;}
		}
		bool TopImportant
		{
			get{return this.topImportant;}
			set{this.topImportant = value;}
		}
		bool BottomImportant
		{
			get{return this.bottomImportant;}
			set{this.bottomImportant = value;}
		}
		bool RightImportant
		{
			get{return this.rightImportant;}
			set{this.rightImportant = value;}
		}
		bool LeftImportant
		{
			get{return this.leftImportant;}
			set{this.leftImportant = value;}
		}

		/// <summary>
		/// prop2 is the side suffix of the keyword and is empty for the shorthand form; prop3 is
		/// not read here.
		/// </summary>
		public void SetProperty( CssAttribute attribute, string prop2, string prop3 )
		{
			string val = attribute.Value;

			// For the WebAppStylist, just set the properties instead of calling SetProperty on the
			// unhandled attribute.
			//
			// ------------------------------------------------------------------------------------
			if ( prop2.Length > 0 )
			{
				// Capitalises the first letter so the suffix matches a property name, e.g. "top"
				// becomes "Top"; a suffix that matches no property is ignored.
				prop2 = prop2[0].ToString( ).ToUpper( ) + prop2.Remove( 0, 1 );

				PropertyDescriptor prop;
								
				prop = TypeDescriptor.GetProperties( this )[ prop2 ];
				if ( null != prop )
				{
					prop.SetValue( this, 
						Unit.Parse( val ) );

					switch ( prop2 )
					{
						case "Top": this.topImportant = attribute.Important; break;
						case "Right": this.rightImportant = attribute.Important; break;
						case "Bottom": this.bottomImportant = attribute.Important; break;
						case "Left": this.leftImportant = attribute.Important; break;
					}
				}
			}
			else
			{
				this.important = attribute.Important;
				// Splitting on single spaces leaves empty entries where spaces repeat, and the
				// length check skips those so attri counts only real values; e.g. "1px  2px" fills
				// Top and Right and leaves attri at 2.
				string[] attributes = val.Split( new char[] { ' ' } );
				string[] directions = new string[] { "Top", "Right", "Bottom", "Left" };

				int attri = 0;
				for ( int i = 0; i < attributes.Length; i++ )
				{
					string str = attributes[i].Replace( " ", "" );
					if ( str.Length > 0 )
					{
						PropertyDescriptor prop = 
							TypeDescriptor.GetProperties( this )[ directions[attri] ];

						if ( null != prop )
							prop.SetValue( this, Unit.Parse( str ) );

						attri++;
					}
				}

				// Due to the way the attributes are set we do not know under what condition
				// the target makes use the component of the attribute and under what condition
				// it uses the whole attribute value. So if only one value was supplied for
				// all directions, set that one value to all the directions.
				//
				if ( 1 == attri )
				{
					// copy the values
					//
					foreach ( string direction in new string[] { "Top", "Right", "Bottom", "Left" } )
					{
						// One value applies to every side, and Top already holds it, so it is
						// copied to the other three.
						PropertyDescriptor prop = 
							TypeDescriptor.GetProperties( this )[ direction ];

						if ( null != prop )
							prop.SetValue( this, top );
					}
				}
				else if ( 2 == attri )
				{
					// Two values mean vertical then horizontal, so "1px 2px" yields Bottom 1px and
					// Left 2px.
					this.bottom = this.top;
					this.left = this.right;
				}
				else if ( 3 == attri )
				{
					// Three values give top, horizontal and bottom, so Left copies Right.
					this.left = this.right;
				}
			}
			// ------------------------------------------------------------------------------------
		}

		public override string ToString()
		{
			StringBuilder style = new StringBuilder( );
			
			// Shorthand output needs all four sides set; when they are equal they collapse to one
			// value, e.g. a tab, "margin:5px;" and a line break.
			if ( ! this.top.IsEmpty && ! this.right.IsEmpty && ! this.bottom.IsEmpty && ! this.left.IsEmpty )
			{
				if ( this.top == this.right && this.right == this.bottom && this.bottom == this.left )
				{
					style.Append( "\t" + this.cssName + ":" + this.top.ToString( ) );
				}
				else
				{
					style.Append( "\t" + this.cssName + ":" + this.top.ToString( ) + " " +
						this.right.ToString( ) + " " + this.bottom.ToString( ) + " " + this.left.ToString( ) );
				}

				if ( this.Important )
					style.Append( " !important" );

				style.Append( ";\r\n" );
			}
			else
			{
				// Otherwise each non-empty side gets its own line with its own flag, and an object
				// with no sides set yields an empty string.
				if ( ! this.top.IsEmpty )
				{
					style.Append( "\t" + this.cssName + "-top:" + this.top.ToString( ) );
					if ( this.TopImportant )
						style.Append( " !important" );
					style.Append( ";\r\n" );
				}

				if ( ! this.right.IsEmpty )
				{
					style.Append( "\t" + this.cssName + "-right:" + this.right.ToString( ) );
					if ( this.RightImportant )
						style.Append( " !important" );
					style.Append( ";\r\n" );
				}
				if ( ! this.bottom.IsEmpty )
				{
					style.Append( "\t" + this.cssName + "-bottom:" + this.bottom.ToString( ) );
					if ( this.BottomImportant )
						style.Append( " !important" );
					style.Append( ";\r\n" );
				}
				if ( ! this.left.IsEmpty )
				{
					style.Append( "\t" + this.cssName + "-left:" + this.left.ToString( ) );
					if ( this.LeftImportant )
						style.Append( " !important" );
					style.Append( ";\r\n" );
				}
			}

			return style.ToString( );
		}
	}
}
