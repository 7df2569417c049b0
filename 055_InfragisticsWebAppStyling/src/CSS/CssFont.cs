/*
 * Holds a CSS font declaration and converts it between CSS text and typed properties. Size and
 * weight each exist in two exclusive forms, a keyword enum or a unit or number; each setter clears
 * the other form, and the Size and Weight getters return whichever one is set. SetProperty parses
 * one attribute, single or shorthand, by trying candidate properties through TypeDescriptor until
 * a parse succeeds, and records !important in private flags by reflection. ToString writes either
 * one font shorthand or separate font-* lines.
 */
using System;
using System.Text;
using System.Web.UI.WebControls;
using System.Collections;
using System.ComponentModel;
using System.Reflection;

namespace Infragistics.Web.AppStyling.CSS
{
	public class CssFont : ICssStyleAttribute
	{
		#region Private Variables

		private FontStyle		style;
		private ArrayList		family;
		private Unit			size1; // there are two separate values - int and enumeration which are non convertable (so they are drawn as Object size;) in asp and we need to deal with it here as well
		private FontSize		size2;
		/// <summary>
		/// weight1 uses -1 as its not-set marker, assigned in the constructor, while size1 uses
		/// Unit.Empty.
		/// </summary>
		private int				weight1;
		private FontWeight		weight2;
		private FontVariant		variant;
		private bool			styleImportant;
		private bool			familyImportant;
		private bool			sizeUnitImportant;
		private bool			sizeEnumImportant;
		private bool			weightEnumImportant;
		private bool			weightUnitImportant;
		private bool			variantImportant;
		private bool			important;

		#endregion //Private Variables
		
		#region Constructor

		public CssFont()
		{
			weight1 = -1; //initialize it
			family	= new ArrayList();
		}

		#endregion //Constructor
		
		#region Properties

		public FontStyle Style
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

		public ArrayList Family
		{
			get
			{
				return family;
			}
			set
			{
				family = value;
			}
		}

		/// <summary>
		/// Returns the enum when only it is set, the Unit when only it is set, and null otherwise;
		/// ToString treats null as no font-size.
		/// </summary>
		public object Size
		{
			get
			{				
				if (size1.IsEmpty && size2 != FontSize.NotSet)
				{
					return size2;
				}
				else if(!size1.IsEmpty && size2 == FontSize.NotSet)
				{
					return size1;
				}
				else
				{
					return null;
				}
			}
		}

		public FontSize SizeEnum
		{
			get
			{
				return size2;
			}
			set
			{
				if (value != FontSize.NotSet)
					size1 = Unit.Empty;

				size2 = value;					
			}
		}

		public Unit SizeUnit
		{
			get
			{
				return size1;
			}
			set
			{
				if (value != Unit.Empty)
					size2 = FontSize.NotSet;

				size1 = value;
			}
		}

		/// <summary>
		/// Same rule as Size with -1 marking an unset number, so WeightInt 700 yields the boxed int
		/// 700 while WeightEnum stays NotSet.
		/// </summary>
		public object Weight
		{
			get
			{
				if (weight1 == -1 && weight2 != FontWeight.NotSet)
				{
					return weight2;
				}
				else if(weight1 != -1 && weight2 == FontWeight.NotSet)
				{
					return weight1;
				}
				else
				{					
					return null;
				}
			}
		}

		public FontWeight WeightEnum
		{
			get
			{
				return weight2;
			}
			set
			{
				if (value != FontWeight.NotSet)
					weight1 = -1; //-1 = "not set"

				weight2 = value;
			}
		}

		public int WeightInt
		{
			get
			{
				return weight1;
			}
			set
			{
				// Any value of 0 or more counts as set and clears the enum; setting -1 only clears
				// the number.
				if (value > -1)
					weight2 = FontWeight.NotSet;
				
				weight1 = value;
			}
		}

		public FontVariant Variant
		{
			get
			{
				return variant;
			}
			set
			{
				variant = value;
			}
		}

		#region "Important" Properties

		/// <summary>
		/// The important flags are private, so TypeDescriptor, which lists public properties, does
		/// not see them; SetProperty reaches them by reflection with BindingFlags.NonPublic.
		/// </summary>
		private bool StyleImportant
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

		private bool FamilyImportant
		{
			get
			{
				return familyImportant;
			}
			set
			{
				familyImportant = value;
			}
		}

		private bool SizeUnitImportant
		{
			get
			{
				return sizeUnitImportant;
			}
			set
			{
				sizeUnitImportant = value;
			}
		}

		private bool SizeEnumImportant
		{
			get
			{
				return sizeEnumImportant;
			}
			set
			{
				sizeEnumImportant = value;
			}
		}

		private bool WeightEnumImportant
		{
			get
			{
				return weightEnumImportant;
			}
			set
			{
				weightEnumImportant = value;
			}
		}

		private bool WeightUnitImportant
		{
			get
			{
				return weightUnitImportant;
			}
			set
			{
				weightUnitImportant = value;
			}
		}

		private bool VariantImportant
		{
			get
			{
				return variantImportant;
			}
			set
			{
				variantImportant = value;
			}
		}

		private bool Important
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
		
		#endregion //"Important" Properties

		#endregion //Properties

		#region Methods

		/// <summary>
		/// Converts a token to the type of the current value o. Purely numeric text is refused for
		/// enums by throwing, because Enum.Parse would accept it as a member value; 700 therefore
		/// falls through to the int form. Hyphens become underscores before a case-insensitive
		/// parse, the reverse of ToString. An ArrayList target splits on commas and strips only
		/// leading spaces, so Arial, serif gives Arial and serif. Other types yield null.
		/// </summary>
		private object ResolveValueFromType(object o, string val)
		{
			object resolvedVal = null;

			if (o is Enum)
			{
				int numericVal;
				if (int.TryParse(val, out numericVal))
					throw new FormatException();
				resolvedVal = Enum.Parse(o.GetType(),val.Replace("-","_"),true);
			}
			else if(o is Unit)
			{				
				resolvedVal = Unit.Parse(val);
			}
			else if(o is int)
			{
				resolvedVal = int.Parse(val);
			}
			else if(o is ArrayList)
			{
				string[] fonts = val.Split(',');
				ArrayList names = new ArrayList();
				foreach (string ff in fonts)
				{
					string fontName = ff;
					while(fontName.StartsWith(" ")) fontName = fontName.Remove(0,1);
					names.Add(fontName);
				}
				resolvedVal = names;
			}

			return resolvedVal;
		}

		public void SetProperty(CssAttribute attribute, string prop2, string prop3)
		{
			string val = attribute.Value;
			
			if (prop2.Length > 0)
			{
				prop2 = prop2[0].ToString().ToUpper() + prop2.Remove(0,1);				

				// Size and Weight are tried first as keywords; the catch below retries the unit or
				// number form.
				if (prop2 == "Size")
				{
					prop2 = "SizeEnum";
				}
				else if(prop2 == "Weight")
				{
					prop2 = "WeightEnum";
				}

				PropertyDescriptor prop = TypeDescriptor.GetProperties(this)[prop2];
				try
				{					
					if (prop != null)
					{
						// The flag is set before the value, so a size or weight that falls back to
						// its unit or number form below keeps it too.
						PropertyInfo importantProp = typeof(CssFont).GetProperty(prop2+"Important", BindingFlags.NonPublic | BindingFlags.Instance);
						if (importantProp != null)
							importantProp.SetValue(this,attribute.Important,null);

						prop.SetValue(this,ResolveValueFromType(prop.GetValue(this),val));
					}
				}
				catch // we probably reached this part because this is unit as enum conversion
				{
					// For example, font-size: 12px fails the enum parse, so SizeUnit gets 12px,
					// and setting it clears SizeEnum.
					if (prop2 == "SizeEnum")
					{
						prop2 = "SizeUnit";
					}
					else if(prop2 == "WeightEnum")
					{
						prop2 = "WeightInt";
					}

					prop = TypeDescriptor.GetProperties(this)[prop2];
					if (prop != null)
					{
						prop.SetValue(this,ResolveValueFromType(prop.GetValue(this),val));
					}
				}
			}
			else//shorthand
			{				
				// Candidate properties in trial order. A filled slot is blanked to "", which
				// matches no property, so later tokens skip it. The enum and number forms of
				// weight and of size are blanked together so that only one form of each is filled.
				string[] tags = {"Style","Variant","WeightEnum","WeightInt","SizeEnum","SizeUnit","Family"};

				string[] values = val.Split(' ');

				important = attribute.Important;
				bool fonts = false;
				string fontValues = "";

				for (int i = 0 ; i < values.Length ; i++)
				{
					string value = values[i].Replace(" ","");

					if (value.Length > 0)
					{
						// From the first token containing a comma onward, every token is collected
						// as family text, comma token included.
						if (value.IndexOf(',') > -1)
						{
							fonts = true;
						}

						if (fonts)
						{
							fontValues += value + " ";
						}
						else
						{
							bool resolved = true;
							// For 700 12px, the token 700 is refused by Style, Variant and
							// WeightEnum and parsed by WeightInt, which blanks both weight slots.
							// Then 12px fails the remaining enums and lands in SizeUnit, which
							// blanks both size slots.
							for (int j = 0 ; j < tags.Length && resolved == true; j++)
							{
								PropertyDescriptor prop = TypeDescriptor.GetProperties(this)[tags[j]];
								if (prop != null)
								{
									try
									{
										prop.SetValue(this,ResolveValueFromType(prop.GetValue(this),value));
										if (tags[j] == "Style" || tags[j] == "Variant")
										{
											tags[j] = "";
										}
										else if (tags[j] == "WeightEnum" || tags[j] == "SizeEnum")
										{
											tags[j] = "";
											tags[j+1] = "";
										}
										else if(tags[j] == "WeightInt" || tags[j] == "SizeUnit")
										{
											tags[j] = "";
											tags[j-1] = "";
										}
										else if(tags[j] == "Family")
										{
											// Family is never blanked, so every leftover token is
											// appended here, and the list is built once from the
											// collected text after the loop.
											fontValues += value + " ";
										}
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

				// The family list is replaced only when family text was found; otherwise the
				// earlier list stays.
				if (fontValues.Length > 0)
				{
					family = (ArrayList)ResolveValueFromType(family,fontValues);
				}
			}
		}

		public override string ToString()
		{
			StringBuilder str = new StringBuilder();

			// The shorthand is written only when all five parts are present, because its values
			// are positional: style, variant, weight, size, then names joined by ", " with the
			// final two characters removed. Its suffix depends only on the shorthand's Important
			// flag.
			if (style != FontStyle.NotSet && variant != FontVariant.NotSet && this.Weight != null && this.Size != null && family.Count > 0)
			{
				str.Append("\tfont:"+style.ToString().ToLower()+" "+
					variant.ToString().ToLower().Replace("_","-")+" "+
					this.Weight.ToString()+" "+
					this.Size.ToString().Replace("_","-").ToLower()+" ");				
				foreach (string val in family)
				{
					str.Append(val+", ");
				}

				str.Remove(str.Length-2,2);

				if (Important)
					str.Append(" !important");
				str.Append(";\r\n");
			}
			else
			{
				if (style != FontStyle.NotSet)
				{
					str.Append("\tfont-style:"+style.ToString().ToLower());
					if (StyleImportant)
						str.Append(" !important");
					str.Append(";\r\n");
				}
				if (variant != FontVariant.NotSet)
				{
					str.Append("\tfont-variant:"+variant.ToString().Replace("_","-").ToLower());
					if (VariantImportant)
						str.Append(" !important");
					str.Append(";\r\n");
				}
				if (this.Weight != null)
				{
					str.Append("\tfont-weight:"+this.Weight.ToString().ToLower());
					// Either weight flag counts, because SetProperty records the flag under
					// WeightEnum even when the value ends up as a number; size works the same way.
					if (WeightEnumImportant || WeightUnitImportant)
						str.Append(" !important");
					str.Append(";\r\n");
				}
				if (this.Size	!= null)
				{
					str.Append("\tfont-size:"+this.Size.ToString().Replace("_","-").ToLower());
					if (SizeEnumImportant || SizeUnitImportant)
						str.Append(" !important");
					str.Append(";\r\n");
				}		
				if (family.Count > 0)
				{
					str.Append("\tfont-family:");
					foreach (string val in family)
					{
						str.Append(val+",");
					}
					// Here names are joined by a bare comma, and the trailing one is removed.
					str.Remove(str.Length-1,1);
					if (FamilyImportant)
						str.Append(" !important");
					str.Append(";\r\n");
				}
			}

			return str.ToString();
		}
		#endregion //Methods
	}
}
