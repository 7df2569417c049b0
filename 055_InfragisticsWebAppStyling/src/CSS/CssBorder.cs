/*
 * Holds a CSS border declaration: border-wide style, width, color and collapse, plus one
 * sub-object per side, each with its own !important flags. SetProperty takes one parsed attribute
 * and uses the name parts it receives to write the value onto the border-wide properties or onto
 * the side objects. It finds them through TypeDescriptor lookups by capitalized property name.
 * ToString writes the state back as CSS text: first the border-wide declarations, then any side
 * values that differ from them, grouped into the shortest form its checks allow, and finally
 * border-collapse.
 */
using System;
using System.Text;
using System.Drawing;
using System.Web.UI.WebControls;
using System.Collections;
using System.ComponentModel;

namespace Infragistics.Web.AppStyling.CSS
{
	public class CssBorder : ICssStyleAttribute
	{
		#region Private Variables

		private CssBorderSubObject	borderBottom;
		private CssBorderSubObject	borderLeft;
		private CssBorderSubObject	borderRight;
		private CssBorderSubObject	borderTop;
		/// <summary>
		/// Border-wide values; BorderStyle.NotSet, Color.Empty and Unit.Empty mean not set and are
		/// skipped by ToString, and a side value equal to these is not written again for that side.
		/// </summary>
		private BorderStyle			style;
		private Color				color;
		private Unit				width;
		private BorderCollapse		collapse;
		/// <summary>
		/// Important is set by the border shorthand; the three per-part flags are set when one part
		/// such as border-width is declared, through the prop2 + "Important" lookup in SetProperty.
		/// </summary>
		private bool				important;
		private bool				colorImportant;
		private bool				styleImportant;
		private bool				widthImportant;

		#endregion //Private Variables
			
		#region Constructor

		/// <summary>
		/// The four side objects are created up front because SetProperty and ToString reach them
		/// by property name and use them without null checks.
		/// </summary>
		public CssBorder()
		{	
			borderBottom	= new CssBorderSubObject();
			borderLeft		= new CssBorderSubObject();
			borderRight		= new CssBorderSubObject();
			borderTop		= new CssBorderSubObject();
		}

		#endregion //Constructor
		
		#region Properties

		public BorderStyle Style
		{
			get
			{
				return style;
			}
			set
			{
				style = value;
			}
		}

		public Color Color
		{
			get
			{
				return color;
			}
			set
			{
				color = value;
			}
		}

		public Unit Width
		{
			get
			{
				return width;
			}
			set
			{
				width = value;
			}
		}

		public BorderCollapse Collapse
		{
			get
			{
				return collapse;
			}
			set
			{
				collapse = value;
			}
		}

		public CssBorderSubObject Bottom
		{
			get
			{
				return borderBottom;
			}
			set
			{
				borderBottom = value;
			}
		}

		public CssBorderSubObject Left
		{
			get
			{
				return borderLeft;
			}
			set
			{
				borderLeft = value;
			}
		}

		public CssBorderSubObject Right
		{
			get
			{
				return borderRight;
			}
			set
			{
				borderRight = value;
			}
		}

		public CssBorderSubObject Top
		{
			get
			{
				return borderTop;
			}
			set
			{
				borderTop = value;
			}
		}

		public bool Important
		{
			get
			{
				return important;
			}
			set
			{
				important = value;
			}
		}

		public bool ColorImportant
		{
			get
			{
				return colorImportant;
			}
			set
			{
				colorImportant = value;
			}
		}

		public bool StyleImportant
		{
			get
			{
				return styleImportant;
			}
			set
			{
				styleImportant = value;
			}
		}

		public bool WidthImportant
		{
			get
			{
				return widthImportant;
			}
			set
			{
				widthImportant = value;
			}
		}

		#endregion //Properties

		#region Methods

		/// <summary>
		/// Converts a CSS token to the type of the current value o. Colors try HTML notation and
		/// fall back to Color.FromName, which does not throw, so a Color slot accepts any token.
		/// Enums parse case-insensitively and units go through Unit.Parse; any other type yields
		/// null. Enum and unit parse errors propagate, and the callers rely on that to move on to
		/// the next candidate property.
		/// </summary>
		private object ResolveValueFromType(object o, string val)
		{
			object resolvedVal = null;

			if (o is Color) //Try to parse color
			{
				try
				{
					resolvedVal = ColorTranslator.FromHtml(val);					
				}
				catch
				{
					resolvedVal = Color.FromName(val);
				}
			}
			else if (o is Enum)
			{
				resolvedVal = Enum.Parse(o.GetType(),val,true);
			}
			else if(o is Unit)
			{
				resolvedVal = Unit.Parse(val);
			}

			return resolvedVal;
		}

		/// <summary>
		/// Applies one attribute; for border-top-width prop2 is top and prop3 is width, while an
		/// empty prop2 marks the shorthand handled in the last branch.
		/// </summary>
		public void SetProperty(CssAttribute attribute, string prop2, string prop3)
		{			
			string val = attribute.Value;			

			if (prop2.Length > 0)
			{
				// Only the first letter is upper-cased so that top matches Top; the rest must
				// already match in case, because the PropertyDescriptorCollection string indexer
				// compares names case-sensitively.
				prop2 = prop2[0].ToString().ToUpper() + prop2.Remove(0,1);

				if (prop3.Length > 0) //it is a sub prop e.g. border-top-width
				{
					prop3 = prop3[0].ToString().ToUpper() + prop3.Remove(0,1);

					object TargetObject = TypeDescriptor.GetProperties(this)[prop2].GetValue(this);
                    PropertyDescriptor prop = TypeDescriptor.GetProperties(TargetObject)[prop3];

					if (prop != null)
						prop.SetValue(TargetObject,ResolveValueFromType(prop.GetValue(TargetObject),val));
					
					// The matching per-part flag on the side, e.g. WidthImportant, takes the
					// attribute's !important state even when the value property itself was not
					// found.
					prop = TypeDescriptor.GetProperties(TargetObject)[prop3+"Important"];					
					if (prop != null)
						prop.SetValue(TargetObject,attribute.Important);
				}
				else //it is separated attributes with styles, width and color information in 
				{
					PropertyDescriptor MainProperty = TypeDescriptor.GetProperties(this)[prop2];

					if (MainProperty != null)
					{
						// A side shorthand such as border-top: the side's Important flag is set,
						// then every token is matched against that side's Style, Width and Color.
						if(prop2 == "Top" || prop2 == "Left" || prop2 == "Bottom" || prop2 == "Right")
						{
							object TargetObject = MainProperty.GetValue(this);
							PropertyDescriptor ImportantProp = TypeDescriptor.GetProperties(TargetObject)["Important"];
							if (ImportantProp != null)
							{
								ImportantProp.SetValue(TargetObject,attribute.Important);
							}

							string[] values = val.Split(' ');
							string[] tags = {"Style","Width","Color"};

							for (int i = 0 ; i < values.Length ; i++)
							{
								string value = values[i].Replace(" ","");
								if (value.Length > 0)
								{
									object subObject = MainProperty.GetValue(this);
									bool resolved = true;
									// Style, Width and Color are tried in order, and a thrown
									// parse error moves on to the next. For solid 1px red, solid
									// lands in Style, 1px fails Style and lands in Width, and red
									// fails both and lands in Color. A later token of the same
									// kind overwrites the earlier one.
									for (int j = 0 ; j < tags.Length && resolved == true ; j++)
									{
										PropertyDescriptor prop = TypeDescriptor.GetProperties(subObject)[tags[j]];									
										if (prop != null)
										{
											try
											{
												prop.SetValue(subObject,ResolveValueFromType(prop.GetValue(subObject),value));
												resolved = false;
											}
											catch 
											{
												;
											}
										}
									}
								}
							}
						}
						else
						{
							// One part for all sides, e.g. border-width or border-color; the
							// border-wide flag such as WidthImportant takes the attribute's
							// !important state.
							PropertyDescriptor ImportantProp = TypeDescriptor.GetProperties(this)[prop2+"Important"];
							if (ImportantProp != null)
							{
								ImportantProp.SetValue(this,attribute.Important);
							}

							string[] values = val.Split(' ');
							int currentIndex = 0;
							string[] subProps = {"Top","Right","Bottom","Left"};

							// Tokens go to Top, Right, Bottom and Left in that order, and empty
							// tokens from repeated spaces are skipped. For 1px 2px 3px, Top gets
							// 1px, Right 2px and Bottom 3px, and currentIndex ends at 3; a fifth
							// token is ignored.
							for (int i = 0 ; i < values.Length && currentIndex < subProps.Length ; i++)
							{
								string value = values[i].Replace(" ","");
								// A lone value is not spread over the sides: reaching the last
								// token with nothing assigned stops the loop, so 1px leaves
								// currentIndex at 0 for the border-wide assignment below.
								if (i+1 == values.Length && currentIndex == 0)
									break;
								if (value.Length > 0)
								{
									PropertyDescriptor prop = TypeDescriptor.GetProperties(this)[subProps[currentIndex]];									
									if (prop != null)
									{
										object subObject = prop.GetValue(this);										
										PropertyDescriptor subProp = TypeDescriptor.GetProperties(subObject)[prop2];
										if (subProp != null)
										{
											// The value is resolved against the side's current
											// value type, and the side's own per-part flag, e.g.
											// Top.WidthImportant, follows the attribute.
											subProp.SetValue(subObject,ResolveValueFromType(subProp.GetValue(subObject),value));
										}
										subProp = TypeDescriptor.GetProperties(subObject)[prop2+"Important"];
										if (subProp != null)
										{
											subProp.SetValue(subObject,attribute.Important);
										}
									}
									currentIndex++;
								}
							}

							// Two or three values leave the opposite sides to copy their
							// counterparts: bottom from top, left from right.
							for (int k = currentIndex ; k >= 2 && k < subProps.Length ; k++)
							{
								object source = TypeDescriptor.GetProperties(this)[subProps[k-2]].GetValue(this);
								object target = TypeDescriptor.GetProperties(this)[subProps[k]].GetValue(this);
								PropertyDescriptor sourceProp = TypeDescriptor.GetProperties(source)[prop2];
								PropertyDescriptor targetProp = TypeDescriptor.GetProperties(target)[prop2];
								if (sourceProp != null && targetProp != null)
									targetProp.SetValue(target,sourceProp.GetValue(source));
								targetProp = TypeDescriptor.GetProperties(target)[prop2+"Important"];
								if (targetProp != null)
									targetProp.SetValue(target,attribute.Important);
							}

							// With zero or one side filled, the whole value string is resolved
							// onto the border-wide property instead, e.g. border-width: 1px sets
							// Width to 1px, which ToString writes once.
							if (currentIndex <= 1)
							{
                                MainProperty = TypeDescriptor.GetProperties(this)[prop2];
								if (MainProperty != null)
								{
									object prop = MainProperty.GetValue(this);
									MainProperty.SetValue(this,ResolveValueFromType(prop,val));
								}
							}
						}
					}
				}
			}
			else //shorthand - it has styles, width and color information in it
			{
				string[] values = val.Split(' ');
				string[] tags	= {"Style","Width","Color"};
				
				// The shorthand sets only the border-wide Important flag; the per-part flags keep
				// whatever they held before.
				important = attribute.Important;

				for (int i = 0 ; i < values.Length ; i++)
				{
					string value = values[i].Replace(" ","");
					if (value.Length > 0)
					{
						bool resolved = true;
						// Same first-fit matching as the side shorthand but against the
						// border-wide Style, Width and Color: for dashed 2px #00f, dashed fills
						// Style, 2px fills Width, and #00f fails both and fills Color.
						for (int j = 0 ; j < tags.Length && resolved == true ; j++)
						{                            
							PropertyDescriptor prop = TypeDescriptor.GetProperties(this)[tags[j]];
							if (prop != null)
							{
								try
								{									
									prop.SetValue(this,ResolveValueFromType(prop.GetValue(this),value));
									resolved = false;
								}
								catch 
								{
									;
								}
							}

						}
					}
				}
			}
		}

		/// <summary>
		/// Emits one tab-indented declaration per line, each ending in ;\r\n, for CssClass to wrap
		/// in braces.
		/// </summary>
		public override string ToString()
		{
			StringBuilder str = new StringBuilder();
			bool borderDirty = false;

			// The single border shorthand is used only when style, width and color are all set and
			// one suffix can express their !important states: either Important is on, or the three
			// per-part flags agree.
			if (Style != BorderStyle.NotSet && Width != Unit.Empty && Color != Color.Empty
				&& (Important || (StyleImportant == WidthImportant && WidthImportant == ColorImportant)))
			{
				str.Append("\tborder:"+Style.ToString().ToLower()+" "+Width.ToString()+" "+ColorTranslator.ToHtml(this.Color));
				// With the three part flags equal, StyleImportant stands for all of them.
				if (Important || StyleImportant)
					str.Append(" !important");
				str.Append(";\r\n");	
			}
			else
			{
				if (Style != BorderStyle.NotSet)
				{
					str.Append("\tborder-style:"+Style.ToString().ToLower());
					if (StyleImportant)
						str.Append(" !important");
					str.Append(";\r\n");	
				}
				if (Width != Unit.Empty)
				{					
					str.Append("\tborder-width:"+Width.ToString());
					if (WidthImportant)
						str.Append(" !important");						
					str.Append(";\r\n");	
				}
				if (Color != Color.Empty)
				{
					str.Append("\tborder-color:"+ColorTranslator.ToHtml(this.Color));
					if (ColorImportant)
						str.Append(" !important");
					str.Append(";\r\n");
				}
			}

			// The order top, right, bottom, left matches the CSS clockwise order used by the
			// four-value forms below.
			ArrayList subBorders	= new ArrayList(new object[] {this.Top,this.Right,this.Bottom,this.Left});
			string[] tags			= {"top","right","bottom","left"}; 
			
			//check for sub prop of type style+width+color
			for (int i = 0 ; i < subBorders.Count ; i++)
			{
				(subBorders[i] as CssBorderSubObject).EnsureDirtyFlags(this);
				// EnsureDirtyFlags recomputes the side's flags against the border-wide values on
				// every call, so a part is dirty only when it is set and differs. A side with all
				// three parts dirty gets one border-side declaration, and its flags are cleared so
				// the checks below skip it.
				if ((subBorders[i] as CssBorderSubObject).AllDirty)
				{															
					str.Append("\tborder-"+tags[i]+":"+(subBorders[i] as CssBorderSubObject).Style.ToString().ToLower()
						+" "+
						(subBorders[i] as CssBorderSubObject).Width.ToString()
						+" "+
						ColorTranslator.ToHtml((subBorders[i] as CssBorderSubObject).Color));
					if ((subBorders[i] as CssBorderSubObject).Important)
						str.Append(" !important");
					str.Append(";\r\n");						
					(subBorders[i] as CssBorderSubObject).ResetDirtyFlags();
				}
			}
			
			//check for sub prop of type width (+)
			if (Top.WidthDirty && Bottom.WidthDirty && Right.WidthDirty && Left.WidthDirty)
			{
				// Reached when every side still has a width that differs from the border-wide one.
				// All four widths go out in one border-width in top, right, bottom, left order,
				// flagged by the border-wide WidthImportant, and the flags are cleared so the
				// per-side loop skips them.
				str.Append("\tborder-width:"+Top.Width.ToString()
					+" "+
					Right.Width.ToString()
					+" "+
					Bottom.Width.ToString()
					+" "+
					Left.Width.ToString());
				if (WidthImportant)
					str.Append(" !important");						
				str.Append(";\r\n");	
				
				Top.WidthDirty		= false;
				Bottom.WidthDirty	= false;
				Right.WidthDirty	= false;
				Left.WidthDirty		= false;
			}

			//check for sub prop of type style (+)
			if (Top.StyleDirty && Bottom.StyleDirty && Right.StyleDirty && Left.StyleDirty)
			{
				// Same four-value grouping for styles, flagged by the border-wide StyleImportant.
				str.Append("\tborder-style:"+Top.Style.ToString().ToLower()
					+" "+
					Right.Style.ToString().ToLower()
					+" "+
					Bottom.Style.ToString().ToLower()
					+" "+
					Left.Style.ToString().ToLower());
				if (StyleImportant)
					str.Append(" !important");
				str.Append(";\r\n");

				Top.StyleDirty		= false;
				Bottom.StyleDirty	= false;
				Right.StyleDirty	= false;
				Left.StyleDirty		= false;
			}

			//check for sub prop of type color (+)
			if (Top.ColorDirty && Bottom.ColorDirty && Right.ColorDirty && Left.ColorDirty)
			{
				// Same grouping for colors, each converted with ColorTranslator.ToHtml.
				str.Append("\tborder-color:"+
					ColorTranslator.ToHtml(Top.Color)
					+" "+
					ColorTranslator.ToHtml(Right.Color)
					+" "+
					ColorTranslator.ToHtml(Bottom.Color)
					+" "+
					ColorTranslator.ToHtml(Left.Color));
				if (ColorImportant)
					str.Append(" !important");
				str.Append(";\r\n");
			
				Top.ColorDirty		= false;
				Bottom.ColorDirty	= false;
				Right.ColorDirty	= false;
				Left.ColorDirty		= false;
			}

			//check for separated sub props of type width, style, color
			for (int i = 0 ; i < subBorders.Count ; i++)
			{
				// Parts still dirty are written per side, e.g. only Top differing in width gives
				// border-top-width with Top's own WidthImportant.
				if ((subBorders[i] as CssBorderSubObject).WidthDirty)
				{
					str.Append("\tborder-"+tags[i]+"-width:"+(subBorders[i] as CssBorderSubObject).Width.ToString());
					if ((subBorders[i] as CssBorderSubObject).WidthImportant)
						str.Append(" !important");
					str.Append(";\r\n");
				}
				if ((subBorders[i] as CssBorderSubObject).StyleDirty)
				{
					str.Append("\tborder-"+tags[i]+"-style:"+(subBorders[i] as CssBorderSubObject).Style.ToString().ToLower());
					if ((subBorders[i] as CssBorderSubObject).StyleImportant)
						str.Append(" !important");
					str.Append(";\r\n");	 
				}
				if ((subBorders[i] as CssBorderSubObject).ColorDirty)
				{
					str.Append("\tborder-"+tags[i]+"-color:"+ColorTranslator.ToHtml((subBorders[i] as CssBorderSubObject).Color));
					if ((subBorders[i] as CssBorderSubObject).ColorImportant)
						str.Append(" !important");
					str.Append(";\r\n");
				}
			}

			// Collapse is written whenever it is set, using the enum name as returned by ToString.
			if (this.Collapse != BorderCollapse.NotSet)
			{
				str.Append("\tborder-collapse:"+this.Collapse.ToString()+";\r\n");
			}

			return str.ToString();
		}

		#endregion //Methods
	}
}
