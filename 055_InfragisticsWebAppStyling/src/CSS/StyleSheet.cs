/*
 * Represents parsed CSS as a table of CssClass rules and writes it back out in the order of each
 * rule's Index. CssAttribute holds one declaration or one comment. StyleSheet builds its table
 * either by running a file's text through CssAnalyzer or from a list of class names.
 */
using System;
using System.IO;
using System.Collections;

namespace Infragistics.Web.AppStyling.CSS
{
	public class CssAttribute
	{
		string keyword;
		string val;
		AttributeType type;
		int index;
		bool knownKeyword;
		bool important;

		public CssAttribute( string keyword, string val, int index, bool important, bool known )
		{
			this.keyword = keyword;
			this.val = val;
			this.index = index;
			this.type = AttributeType.Normal;
			this.knownKeyword = known;
			this.important = important;
		}

		/// <summary>
		/// Comment entries keep their text in Value and leave Keyword null and Important false.
		/// </summary>
		public CssAttribute( string comment, int index )
		{
			this.val = comment;
			this.index = index;
			this.type = AttributeType.Comment;
		}

		public string Keyword{ get{ return this.keyword; } }
		public string Value{ get{ return this.val; } }
		public int Index{ get{ return this.index; } }
		public AttributeType Type{ get { return this.type; } }
		public bool KnownKeyword{ get { return this.knownKeyword; } }
		public bool Important{ get { return this.important; } }
	}

	public class StyleSheet
	{
		private Hashtable _classes = new Hashtable();

		/// <summary>
		/// When the file does not exist, the table stays empty from the field initializer.
		/// </summary>
		public StyleSheet( string file )
		{
			if ( File.Exists( file ) )
			{
				FileStream fs = new FileStream( file, System.IO.FileMode.Open, System.IO.FileAccess.Read);
				StreamReader sr = new StreamReader(fs);
				string css =sr.ReadToEnd();
				sr.Close();
				fs.Close();

				ArrayList sequence = CssAnalyzer.Analyze(css);
				Hashtable tokens = CssAnalyzer.Parse(sequence);
				_classes = CssAnalyzer.GetClasses( tokens );
			}
		}

		public StyleSheet( string[] classNames )
		{
			this._classes = new Hashtable( );
			// Keys are lower-cased, so names that differ only in case share one entry and the
			// later one wins, while index keeps counting.
			int index = 0;
			foreach ( string className in classNames )
				this._classes[className.ToLower( )] = new CssClass( className, index++ );
		}

		public override string ToString()
		{
			// Rules are placed by Index rather than in hash order; slots that no rule fills stay
			// null and add nothing when concatenated, and a rule whose Index is not below the
			// count is left out.
			string[] arr = new string[ _classes.Count ];

			foreach ( DictionaryEntry item in _classes )
			{
				CssClass cssClass = (CssClass)item.Value;
				string rule = cssClass.ToString() + "\r\n\r\n";
				if ( cssClass.Index < _classes.Count )
					arr[ cssClass.Index ] = rule;
			}

			string str = "";
			foreach( string rule in arr )
				str += rule;

			return str;
		}

		public Hashtable Classes
		{
			get{ return _classes; }
			set{ _classes = value; }
		}
	}
}
