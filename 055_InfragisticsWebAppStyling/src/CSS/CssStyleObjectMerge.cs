using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Web.UI.WebControls;

namespace Infragistics.Web.AppStyling.CSS
{
	/// <summary>
	/// Merging styles, as a cascade does: a later style's declarations win over an earlier one's.
	/// </summary>
	public partial class CssStyleObject
	{
		/// <summary>
		/// Takes every declaration the other style sets, replacing this one's.
		/// </summary>
		public void MergeWith( CssStyleObject style )
		{
			this.MergeWith( style, true );
		}

		/// <summary>
		/// Takes every declaration the other style sets, replacing this one's; without
		/// inheritBoxAttributes the box's own declarations (background, border, margin, padding)
		/// are not taken, as an element does not inherit them from its container.
		/// </summary>
		public void MergeWith( CssStyleObject style, bool inheritBoxAttributes )
		{
			if ( style == null || style == this )
				return;

			if ( inheritBoxAttributes )
			{
				Copy( style.Background, this.Background );
				Copy( style.Border, this.Border );
				Copy( style.Margin, this.Margin );
				Copy( style.Padding, this.Padding );
			}
			Copy( style.Font, this.Font );

			if ( IsSet( style.Cursor ) ) this.Cursor = style.Cursor;
			if ( IsSet( style.Color ) ) this.Color = style.Color;
			if ( IsSet( style.LetterSpacing ) ) this.LetterSpacing = style.LetterSpacing;
			if ( IsSet( style.TextAlign ) ) this.TextAlign = style.TextAlign;
			if ( IsSet( style.TextDecoration ) ) this.TextDecoration = style.TextDecoration;
			if ( IsSet( style.VerticalAlign ) ) this.VerticalAlign = style.VerticalAlign;
			this.unhandledAttributes.Append( style.unhandledAttributes.ToString( ) );
		}

		/// <summary>
		/// Reads declarations (the text of a style attribute, such as "color:red; font-weight:bold")
		/// into this style.
		/// </summary>
		public void LoadCss( string css )
		{
			ArrayList lex = CssAnalyzer.Analyze( css );
			ArrayList attributes = CssAnalyzer.ParseCssAttributes( ref lex );
			CssClass target = new CssClass( string.Empty, 0 );
			target.Style = this;
			CssAnalyzer.LoadAttributes( ref target, attributes );
		}

		// Copies the set public properties of one part of a style onto the same part of another;
		// parts within parts (a border's sides) are copied the same way.
		private static void Copy( object from, object to )
		{
			if ( from == null || to == null )
				return;
			foreach ( PropertyInfo property in from.GetType( ).GetProperties( BindingFlags.Public | BindingFlags.Instance ) )
			{
				if ( !property.CanRead || property.GetIndexParameters( ).Length > 0 )
					continue;
				object value = property.GetValue( from, null );
				if ( !IsSet( value ) )
					continue;
				if ( value is ArrayList )
					value = new ArrayList( (ArrayList)value );
				else if ( !( value is string ) && !value.GetType( ).IsValueType )
				{
					Copy( value, property.GetValue( to, null ) );
					continue;
				}
				if ( property.CanWrite )
					property.SetValue( to, value, null );
			}
		}

		private static bool IsSet( object value )
		{
			if ( value == null )
				return false;
			if ( value is System.Enum )
				return value.ToString( ) != "NotSet";
			if ( value is Color )
				return !( (Color)value ).IsEmpty;
			if ( value is Unit )
				return !( (Unit)value ).IsEmpty;
			if ( value is int )
				return (int)value != -1;
			if ( value is bool )
				return (bool)value;
			if ( value is string )
				return ( (string)value ).Length > 0;
			if ( value is ArrayList )
				return ( (ArrayList)value ).Count > 0;
			return true;
		}
	}
}
