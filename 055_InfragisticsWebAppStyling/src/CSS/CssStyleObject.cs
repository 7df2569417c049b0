using System;
using System.Drawing;
using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Design;
using System.Text;

namespace Infragistics.Web.AppStyling.CSS
{
	/// <summary>
	/// One CSS rule body: grouped sub-objects, single text and colour settings, and unsupported
	/// attributes kept as text.
	/// </summary>
	public partial class CssStyleObject
	{
		private CssBackground bg;
		private CssMarginPadding margin;
		private CssMarginPadding padding;
		private CssBorder border;
		private StringBuilder unhandledAttributes;
		private CssFont font;
		private CssCursor cursor;
		private System.Drawing.Color color;
		private System.Web.UI.WebControls.Unit letterSpacing;
		private TextAlign textAlign;
		private TextDecoration textDecoration;
		private VerticalAlign verticalAlign;
		private bool cursorImportant;
		private bool colorImportant;
		private bool letterSpacingImportant;
		private bool textAlignImportant;
		private bool textDecorationImportant;
		private bool verticalAlignImportant;
		

		/// <summary>
		/// Initializes a new instance of the CssStyleObject class.
		/// </summary>
		public CssStyleObject()
		{
			// Cursor is not created here and stays null until set.
			this.bg = new CssBackground();
			this.margin = new CssMarginPadding( "margin" );
			this.padding = new CssMarginPadding( "padding" );
			this.border = new CssBorder();
			this.font = new CssFont();
			this.unhandledAttributes = new StringBuilder( );
		}

		public CssBackground Background
		{
			get{return this.bg;}
			set{this.bg=value;}
		}
		public CssMarginPadding Margin
		{
			get{return this.margin;}
			set{this.margin=value;}
		}
		public CssMarginPadding Padding
		{
			get{return this.padding;}
			set{this.padding=value;}
		}
		public CssBorder Border
		{
			get{return this.border;}
			set{this.border=value;}
		}
		public CssFont Font
		{
			get{return this.font;}
			set{this.font=value;}
		}
		public CssCursor Cursor
		{
			get{return this.cursor;}
			set{this.cursor=value;}
		}
		public System.Drawing.Color Color
		{
			get{return this.color;}
			set{this.color = value;}
		}
		public System.Web.UI.WebControls.Unit LetterSpacing
		{
			get{return this.letterSpacing;}
			set{this.letterSpacing = value;}
		}
		public TextAlign TextAlign
		{
			get{return this.textAlign;}
			set{this.textAlign = value;}
		}
		public TextDecoration TextDecoration
		{
			get{return this.textDecoration;}
			set{this.textDecoration = value;}
		}
		public VerticalAlign VerticalAlign
		{
			get{return this.verticalAlign;}
			set{this.verticalAlign = value;}
		}

		bool CursorImportant
		{
			get{return this.cursorImportant;}
			set{this.cursorImportant = value;}
		}
		bool ColorImportant
		{
			get{return this.colorImportant;}
			set{this.colorImportant = value;}
		}
		bool LetterSpacingImportant
		{
			get{return this.letterSpacingImportant;}
			set{this.letterSpacingImportant = value;}
		}
		bool TextAlignImportant
		{
			get{return this.textAlignImportant;}
			set{this.textAlignImportant = value;}
		}
		bool TextDecorationImportant
		{
			get{return this.textDecorationImportant;}
			set{this.textDecorationImportant = value;}
		}
		bool VerticalAlignImportant
		{
			get{return this.verticalAlignImportant;}
			set{this.verticalAlignImportant = value;}
		}

		
		/// <summary>
		/// Converts the attribute text to the property's current type; the property must already
		/// hold a value of that type (enum, Unit or Color), or the value is not set.
		/// </summary>
		public void SetProperty( PropertyDescriptor pd, CssAttribute attribute )
		{
			string val = attribute.Value;
			object obj = pd.GetValue( this );
			if ( obj is System.Enum )
			{
				// Enum member names use underscores, so "line-through" becomes "line_through"
				// before a case-insensitive parse; a value that does not parse is dropped and the
				// old value stays.
				val = val.Replace( "-", "_" ).Replace( " ", "" );
				try { pd.SetValue( this, System.Enum.Parse( pd.PropertyType, val, true ) ); }
				catch {}
			}
			else if ( obj is Unit )
				pd.SetValue( this, Unit.Parse( val ) );
			else if ( obj is System.Drawing.Color )
			{
				// Handle named colors.
				//
				try { pd.SetValue( this, ColorTranslator.FromHtml( val ) ); }
				catch 
				{ 
					// Falls back to Color.FromName when the value is not HTML colour syntax that
					// ColorTranslator accepts.
					pd.SetValue( this, Color.FromName( val ) ); 
				}
			}

			// The Important flag is looked up by a name built from the attribute keyword.
			System.Reflection.PropertyInfo pi = this.GetType( ).GetProperty( attribute.Keyword.Replace( "-", "" ) + "Important",
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public |
				System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.IgnoreCase );
			if ( null != pi )
				pi.SetValue( this, attribute.Important, null );
		}

		// We couldn't tell what object in the Css Style Object hierarchy does not support the 
		// specified attribute. We need to keep track of unsupported attributes so that when we
		// print out the style, we can print out the unhandled attributes so that the user
		// doesn't lose those. This way we will have one single css attribute input area in
		// the app stylist where users can type in css attributes that is not supported by
		// that comand (AKA widget) and rather than throwing exception for the unsupported ones,
		// just ignore those ones.
		//
		public void AppendUnhandledAttribute( CssAttribute attribute )
		{
			// Kept as raw "keyword:value" text so attributes the model does not support still
			// appear in the written rule.
			this.unhandledAttributes.Append( "\t" + attribute.Keyword + ":" + attribute.Value );
			if ( attribute.Important )
				this.unhandledAttributes.Append( " !important" );
			this.unhandledAttributes.Append( ";\r\n" );
		}

		public bool IsDirty()
		{
			return true;
		}

		/// <summary>
		/// Sub-objects come first, then unhandled attributes, then the single keywords in the fixed
		/// order of the keywords array.
		/// </summary>
		public override string ToString()
		{
			// Just create a StringBuilder and always append all the sub parts.
			//
			StringBuilder retVal = new StringBuilder( );
			retVal.Append( this.Background.ToString( ) );
			retVal.Append( this.Font.ToString( ) );
			retVal.Append( this.Border.ToString( ) );
			retVal.Append( this.Margin.ToString( ) );
			retVal.Append( this.Padding.ToString( ) );
			retVal.Append( this.unhandledAttributes.ToString( ) );

			string[] keywords = 
				new string[] { "cursor", "color", "letter-spacing", "text-align", "text-decoration", "vertical-align" };
			object[] values = 
				new object[] { this.Cursor, this.Color, this.LetterSpacing, this.TextAlign, this.TextDecoration, this.VerticalAlign };
			bool[] importants = 
				new bool[] { this.CursorImportant, this.ColorImportant, this.LetterSpacingImportant, this.TextAlignImportant, this.TextDecorationImportant, this.VerticalAlignImportant };
			for ( int i = 0; i < values.Length; i++ )
			{
				object val = values[i];
				string important = importants[i] ? " !important" : "";
				// NotSet enum values are skipped; the others get underscores turned back into
				// hyphens and are lowercased, e.g. Line_Through becomes "line-through".
				if ( val is Enum && "NotSet" != val.ToString( ) )
					retVal.Append( "\t" + keywords[i] + ":" + ((Enum)val).ToString( ).Replace( "_", "-" ).ToLower( ) + important + ";\r\n" );
				else if ( val is System.Drawing.Color )
				{
					// An empty Color or Unit means not set and writes nothing.
					if ( ! ((System.Drawing.Color)val).IsEmpty )
						retVal.Append( "\t" + keywords[i] + ":" + 
							ColorTranslator.ToHtml( (System.Drawing.Color)val ) + important + ";\r\n" );
				}
				else if ( val is Unit )
				{
					if ( ! ((Unit)val).IsEmpty )
						retVal.Append( "\t" + keywords[i] + ":" + val.ToString( ) + important + ";\r\n" );
				}
			}

			return retVal.ToString( );
		}
	}
}
