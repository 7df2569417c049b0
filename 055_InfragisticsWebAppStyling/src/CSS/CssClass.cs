/*
 * Represents one CSS rule: a selector name, its style object, an index, and comment and at-rule
 * text whose lines are stored joined by '|'. LoadCss replaces the style from raw declaration text,
 * and ToString renders the whole rule with at-rule lines, comments, selector and braced
 * declarations.
 */
using System;
using System.Collections;
using System.Text;

namespace Infragistics.Web.AppStyling.CSS
{
	public class CssClass
	{
		#region Private Variables

		private string			className;
		private int				index;
		private CssStyleObject	style;
		private string			comment;
		private string			atBlock;
		private int				tempIndex; //used only for proper sorting when saved.

		#endregion //Private Variables
			
		#region Constructor

		public CssClass(string name, int index)
		{			
			className	= name;		
			style		= new CssStyleObject();
			this.index	= index;
			atBlock		= "";
			comment		= "";
			tempIndex	= -1;
		}

		#endregion //Constructor
		
		#region Properties

		public string ClassName
		{
			get 
			{ 
				return className;
			}
			set 
			{ 
				className = value; 
			}
		}

		public CssStyleObject Style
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

		public int Index
		{
			get 
			{ 
				return index; 
			}
			set
			{
				index = value;
			}
		}

		public int TempIndex
		{
			get
			{
				return tempIndex;
			}
			set
			{
				tempIndex = value;
			}
		}

		public string Comments
		{
			get
			{
				return comment;
			}
			set
			{
				comment = value;
			}
		}

		public string AtBlock
		{
			get
			{
				return atBlock;
			}
			set
			{
				atBlock = value;
			}
		}

		#endregion //Properties

		#region Methods

		/// <summary>
		/// Runs the text through CssAnalyzer.Analyze, then ParseCssAttributes, then LoadAttributes
		/// into a fresh class. It adopts only that class's Style, so the previous style is replaced
		/// wholesale while the name, index, comments and at-block stay as they were.
		/// </summary>
		public void LoadCss(string css)
		{
			ArrayList ar = CssAnalyzer.Analyze(css);
			ArrayList attributes = CssAnalyzer.ParseCssAttributes(ref ar);
			
			//we need a temp clsss to load attributes
			CssClass tempClass = new CssClass(className,index);
			CssAnalyzer.LoadAttributes(ref tempClass,attributes);

			//copy loaded attirbutes to the final class
			this.Style = tempClass.Style;
		}
		
		/// <summary>
		/// Removing the tabs leaves one declaration per line without indentation.
		/// </summary>
		public string GetCssString() //same as ToString but formatted for displaying
		{
			return this.Style.ToString().Replace("\t","");
		}

		public override string ToString()
		{
			StringBuilder str = new StringBuilder();

			// Each '|'-separated at-block part is written on its own line, empty parts included,
			// whereas empty comment parts below are dropped.
			if (atBlock.Length > 0)
			{
				string[] ats = atBlock.Split('|');
				foreach (string at in ats)
				{
					str.Append(at+"\r\n");
				}
			}

			if (comment.Length > 0)
			{
				string[] comments = comment.Split('|');
				foreach (string cm in comments)
				{
					if (cm.Length > 0)
						str.Append(cm+"\r\n");
				}
			}

			// The selector line comes after the at-rule and comment lines, followed by the
			// declarations inside braces.
			str.Append(className+"\r\n");
			str.Append("{\r\n");
			str.Append(this.Style.ToString());
			str.Append("}\r\n");

			return str.ToString();
		}

		#endregion //Methods
	}
}
