/*
 * Holds the parts of a CSS background (attachment, color, image, a list of positions and repeat),
 * each with its own !important flag, and reads them from either longhand or shorthand
 * declarations. SetProperty is what CssAnalyzer.LoadAttributes invokes. A non-empty prop2 selects
 * one part; an empty prop2 means the whole shorthand value is split on spaces and each piece is
 * tried against the enum and color parsers in turn. ToString writes the parts back as tab-indented
 * declarations. It treats zero enum values, Color.Empty, an empty list and a null or empty image
 * as unset.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel.Design.Serialization;
using System.Text;
using System.Web.UI.WebControls;

namespace Infragistics.Web.AppStyling.CSS
{
	/// <summary>
	/// Represents the CSS background attribute.
	/// </summary>
	public class CssBackground : ICssStyleAttribute
	{
		private BackgroundAttachment attachment;
		private Color color;
		private string image;
		private ArrayList positions;
		private BackgroundRepeat repeat;

		/// <summary>
		/// overallImportant is set only by the shorthand form and decides whether the single
		/// shorthand line from ToString ends in !important; the five part flags apply to longhand
		/// output.
		/// </summary>
		private bool attachmentImportant, colorImportant, imageImportant, positionsImportant, repeatImportant, overallImportant;
		
		#region Constructor
		/// <summary>
		/// Creates a new CssBackground.
		/// </summary>
		public CssBackground()
		{
			// The list starts empty, and every position parsed later is appended to it, so
			// repeated position declarations accumulate.
			positions = new ArrayList();
		}

		#endregion // Constructor

		#region Properties

		#region Public Properties

		#region Attachment

		/// <summary>
		/// Attachment
		/// </summary>
		public BackgroundAttachment Attachment
		{
			get { return attachment; }
			set { attachment = value; }
		}

		#endregion // Attachment

		#region Color
		/// <summary>
		/// Color
		/// </summary>
		public Color Color
		{
			get { return color; }
			set { color = value; }
		}

		#endregion // Color

		#region Image
		/// <summary>
		/// Image
		/// </summary>
		public string Image
		{
			get { return image; }
			set { image = value; }
		}

		#endregion // Image

		#region Positions
		/// <summary>
		/// Positions
		/// </summary>
		public ArrayList Positions
		{
			get { return positions; }
			set { positions = value; }
		}

		#endregion // Positions

		#region Repeat
		/// <summary>
		/// Repeat
		/// </summary>
		public BackgroundRepeat Repeat
		{
			get { return repeat; }
			set { repeat = value; }
		}

		#endregion // Repeat

		#endregion // Public Properties
		#endregion // Properties

		#region ICssStyleAttribute Members

		/// <summary>
		/// Applies the specified CSS attribute to this background.
		/// </summary>
		public void SetProperty (CssAttribute attribute, string prop2, string prop3)
		{
			string value = attribute.Value;
			if(prop2.Length>0)
			{
				bool important = attribute.Important;

				// The color is tried as an HTML color first and then as a color name. If both
				// throw, the color stays as it was, though colorImportant has already been
				// updated.
				if(prop2=="color")
				{
					try
					{
						colorImportant = important;
						color = System.Drawing.ColorTranslator.FromHtml(value);
					}
					catch
					{
						try
						{
							color = Color.FromName(value);
						}
						catch{}
					}
				}
				else if(prop2=="image")
				{
					// 'url(a.gif);' becomes 'a.gif'; the whole value is lowercased and any leading
					// spaces left by the parser are removed.
					image = value.ToLower().Replace("url(", "").Replace(")", "").Replace(";", "");
					while(image.StartsWith(" ")) image = image.Remove(0, 1);
					imageImportant = important;
				}
				else if(prop2=="position")
				{
					// Each space-separated piece is tried first as a BackgroundPosition name,
					// ignoring case, and then as a Unit such as '10px'. Pieces that match neither
					// are dropped, and 'left 10px' adds two entries.
					string pos = value;
					string [] poss = pos.Split(' ');

					foreach(string p in poss)
					{
						string pt = p.Replace(" ", "");
						if(pt.Length>0)
						{
							try
							{
								positions.Add(Enum.Parse(typeof(BackgroundPosition), pt, true));
							}
							catch	
							{
								try	
								{
									positions.Add(Unit.Parse(pt.ToString()));
								} 
								catch {}
							}
						}
					}
					positionsImportant = important;
				}
				else if(prop2=="attachment")
				{
					// An unknown attachment or repeat name makes Enum.Parse throw. The exception
					// leaves SetProperty, and the caller then records the attribute as unhandled.
					attachment =(BackgroundAttachment)Enum.Parse(typeof(BackgroundAttachment), value, true);
					attachmentImportant = important;
				}
				else if(prop2=="repeat")
				{
					// Hyphens become underscores before matching, so 'no-repeat' is matched as
					// 'no_repeat'; ToString reverses this.
					repeat = (BackgroundRepeat)Enum.Parse(typeof(BackgroundRepeat), value.Replace("-", "_"), true);
					repeatImportant = important;
				}
			}
			else
			{
				// Shorthand form: !important on the whole declaration marks every part as
				// important.
				overallImportant = attribute.Important;
				if(overallImportant) attachmentImportant = colorImportant = imageImportant = positionsImportant = repeatImportant = true;
				string val = value;
				string [] vals = val.Split(' ');
				
				foreach(string v in vals)
				{
					// Each piece has its hyphens turned into underscores and is tried in this
					// order: anything containing 'url' as the image, then position, attachment,
					// repeat, HTML color, and last a known color name. The first match wins.
					string v2 = v.Replace(" ", "").Replace("-", "_");
					if(v2.Length>0)
					{

						if(v2.IndexOf("url") > -1)
						{
							// The image is taken from the unmodified piece, so hyphens in the path
							// survive.
							image = v.ToLower().Replace("url(", "").Replace(")", "").Replace(";", "");
							while(image.StartsWith(" ")) image = image.Remove(0, 1);
						}
						else
						{
							try
							{
								positions.Add(Enum.Parse(typeof(BackgroundPosition), v2, true));
							}
							catch
							{
								try
								{
									attachment =(BackgroundAttachment)Enum.Parse(typeof(BackgroundAttachment), v2, true);
								}
								catch
								{
									try
									{
										repeat =(BackgroundRepeat)Enum.Parse(typeof(BackgroundRepeat), v2, true);
									}
									catch
									{
										try
										{
											color = ColorTranslator.FromHtml(v2);
										}
										catch
										{
											// A name that is not a known color is ignored instead
											// of replacing the current color.
											Color named = Color.FromName(v);
											if(named.IsKnownColor) color = named;
										}
									}
								}
							}
						}
					}
				}
			}
		}

		#endregion

		#region override ToString

		/// <summary>
		/// Returns a System.String that represents the current background.
		/// </summary>
		/// <returns>A System.String that represents the current background.</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			// The shorthand line is written only when all five parts are set; otherwise each set
			// part gets its own longhand line carrying its own !important flag.
			if(attachment!=0 && color!=Color.Empty && repeat!=0 && positions.Count>0 && image!=null && image.Length>0)
			{
				string img = image.ToLower()=="none" ? image : " url(" + image + ")";
				// Underscores in the repeat name are turned back into hyphens, and each position
				// is lowercased and followed by a space.
				sb.Append("\tbackground:" + ColorTranslator.ToHtml(color) + img + " " + repeat.ToString().Replace("_", "-") + " " + attachment.ToString() + " ");
				foreach(object pos in positions)
					sb.Append(pos.ToString().ToLower() + " ");
				if(overallImportant)
					sb.Append("!important");
				sb.Append(";\r\n");
			}
			else
			{
				if(attachment!=0)
				{
					sb.Append("\tbackground-attachment:" + attachment.ToString().ToLower());
					if(attachmentImportant)
						sb.Append(" !important");
					sb.Append(";\r\n");
				}
				if(color!=Color.Empty)
				{
					sb.Append("\tbackground-color:" + ColorTranslator.ToHtml(color));
					if(colorImportant)
						sb.Append(" !important");
					sb.Append(";\r\n");
				}
				if(repeat!=0)
				{
					sb.Append("\tbackground-repeat:" + repeat.ToString().Replace("_", "-").ToLower());
					if(repeatImportant)
						sb.Append(" !important");
					sb.Append(";\r\n");
				}
				if(positions.Count>0)
				{
					sb.Append("\tbackground-position:");
					foreach(object pos in positions)
						sb.Append(pos.ToString().ToLower() + " ");
					if(positionsImportant)
						sb.Append(" !important");
					sb.Append(";\r\n");
				}
				if(image!=null&&image.Length>0)
				{
					// The keyword 'none' is written bare; any other image is wrapped in url(...).
					if(image.ToLower() == "none")
						sb.Append("\tbackground-image:" + image);
					else
						sb.Append("\tbackground-image: url(" + image + ")");
					if(imageImportant)
						sb.Append(" !important");
					sb.Append(";\r\n");
				}
			}
			return sb.ToString();
		}
		#endregion
	}
}
