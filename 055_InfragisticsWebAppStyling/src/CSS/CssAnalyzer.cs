/*
 * Turns CSS text into a flat list of Lex tokens and then into per-selector data. Analyze scans the
 * characters once and emits comment, at-rule, newline, punctuation and word tokens. Parse then
 * consumes that same list from the front by calling GetCssClass again and again; each call reads a
 * selector and hands the brace body to ParseCssAttributes. The result is a Hashtable of Triplets
 * keyed by lowercased selector. GetClasses turns those Triplets into CssClass objects, and
 * LoadAttributes maps each attribute onto the Style's properties through TypeDescriptor and
 * reflection. Parse empties the list it is given, so a caller that needs the tokens afterwards
 * must keep its own copy.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Windows.Forms;
using Infragistics.Web.AppStyling;

namespace Infragistics.Web.AppStyling.CSS
{
	/// <summary>
	/// Tokenizes and parses CSS text.
	/// </summary>
	public class CssAnalyzer
	{
		
		/// <summary>
		/// Method Analyzes the specified CSS and returns and ArrayList containing the Lex tokens
		/// </summary>
		/// <param name="css">CSS text</param>
		/// <returns>ArrayList object containing the Lex tokens</returns>
		public static ArrayList Analyze(string css)
		{
			ArrayList lex = new ArrayList();

			// Characters build up here until a space, tab, line break or punctuation character
			// flushes them through CheckCurrentWord.
			string currentWord = "";
			for(int i=0; i<css.Length; i++)
			{
				char cur = css[i];
				// At the last character next is a space, so a trailing '/' cannot open a comment
				// and the lookahead never reads past the end.
				char next = ' ';
				if(i+1 != css.Length)
					next = css[i+1];

				if(cur=='/' && next=='*')
				{
					bool bDone = false;
					string comment = "";
					while(!bDone)
					{
						cur = css[i];
						next = css[i+1];
						if(cur=='*' && next=='/')
							bDone = true;
						comment += cur;
						i++;
					}
					comment += '/';
					lex.Add(new Lex(LexType.Comment, comment));
				}
				else if (cur == '\t' || cur == ' ')
				{
					CheckCurrentWord(ref lex, currentWord);
					currentWord = "";
				}
				else if (cur == '\r' || cur == '\n')
				{
					CheckCurrentWord(ref lex, currentWord);
					lex.Add(new Lex(LexType.NewLine, "\r\n"));
					currentWord = "";
				}
				else if(cur == ':' || cur == '{' || cur == '}' || cur == ';')
				{
					CheckCurrentWord(ref lex, currentWord);
					currentWord = "";
					LexType type = LexType.Colon;
					if(cur == '{') type = LexType.LParen;
					else
						if(cur == '}') type = LexType.RParen;
					else
						if(cur == ';') type = LexType.SemiColon;
					lex.Add(new Lex(type, cur.ToString()));
				}
				else if(cur== '@')
				{
					bool bDone = false;
					string rule = "";
					while(!bDone && i < css.Length)
					{
						cur = css[i];
						next = i+1 < css.Length ? css[i+1] : ' ';
						if(cur==';' || (cur=='\r' && next=='\n'))
							bDone = true;
						rule += cur;
						i++;
					}
					lex.Add(new Lex(LexType.AtBlock, rule));
				}
				else
				{
					currentWord = currentWord + cur;
				}
			}
			// Flushes a word that runs to the end of the text with no delimiter after it.
			CheckCurrentWord(ref lex, currentWord);
			return lex;
		}
		/// <summary>
		/// Method Parses the specified ArrayList of lex's and creates a Hashtable of CssClasss objects.
		/// </summary>
		/// <param name="lex">ArrayList of Lex's</param>
		/// <returns>A HashTable with CssClass</returns>
		public static Hashtable Parse(ArrayList lex)
		{
			// Each GetCssClass call removes at least one token while any remain, so this loop ends
			// once the list is empty.
			Hashtable styleClassNames = new Hashtable();
			while(lex.Count > 0)
				GetCssClass(ref styleClassNames, ref lex);
			return styleClassNames;
		}

		/// <summary>
		/// Reads and array list of Lex tokens to build an array list of CssAttribute objects
		/// </summary>
		/// <param name="lex">ArrayList of Lex tokens</param>
		/// <returns>ArrayList of CssAttribute objects</returns>
		public static ArrayList ParseCssAttributes(ref ArrayList lex)
		{
			ArrayList attributes = new ArrayList();
			// Numbers comments and declarations in the order they appear in this block, starting
			// at 0.
			int key = 0;

			Lex l = GetNextLex(ref lex);
			while(l!=null && l.Type!=LexType.RParen)
			{
				if(l.Type == LexType.Comment)
				{
					attributes.Add(new CssAttribute(l.Value, key++));
				}
				else if(l.Type == LexType.String || l.Type == LexType.Keyword)
				{
					bool bKeyword = (l.Type == LexType.Keyword);
					string keyword = l.Value;
					string value = "";
					bool bImportant = false;

					// Any tokens between the property name and its colon are discarded.
					l = GetNextLex(ref lex);
					while(l!=null && l.Type!=LexType.Colon)
					   l = GetNextLex(ref lex);

					if(l != null)
					{
						Lex l2 = GetNextLex(ref lex);
					
						while(l2!=null && (l2.Type!=LexType.SemiColon && l2.Type!=LexType.NewLine && l2.Type!=LexType.RParen))
						{
							if(l2.Type==LexType.Important)
								bImportant = true;
							else if(l2.Type==LexType.Colon || value.EndsWith(":"))
								value += l2.Value;
							else
								value += " " + l2.Value;

							l2 = GetNextLex(ref lex);
						}
						// A '}' that ended the value is put back at the front so the outer loop
						// sees it and stops at the end of this block.
						if(l2!=null && l2.Type==LexType.RParen)
							lex.Insert(0, l2);
					}

					attributes.Add(new CssAttribute(keyword, value, key++, bImportant, bKeyword));
				}
				l = GetNextLex(ref lex);
			}
			return attributes;
		}

		/// <summary>
		/// Returns a HashTable of CssClass Objects 
		/// </summary>
		/// <param name="styleClassNames">A Hashtable of Triplets where the text contains the CssClass information, and the third
		/// item is a pair of potentially set comments and atblocks</param>
		/// <returns>HashTable of CssClass objects</returns>
		public static Hashtable GetClasses(Hashtable styleClassNames)
		{
			Hashtable csss = new Hashtable();
			foreach(DictionaryEntry de in styleClassNames)
			{
				// The Triplet's First is Pair(order index, original name), its Second is the
				// attribute list, and its Third is Pair(comments, at-blocks). Each text in that
				// last Pair is either empty or a series of entries, each ending in '|'.
				Triplet trpl = ((Triplet)de.Value);
				Pair p = (Pair)trpl.First;
				Pair comments = (Pair)trpl.Third;
				string col = (string)p.Second;
				int key = (int)p.First;

				ArrayList attributes = (ArrayList)trpl.Second;
				CssClass css = new CssClass(col, key);
				css.Comments = (string)comments.First;
				css.AtBlock = (string)comments.Second;
				// The CssClass is stored before its attributes are loaded; LoadAttributes fills
				// that same object afterwards.
				csss[col.ToLower()] = css; 

				LoadAttributes(ref css, attributes);
			}
			return csss;
		}

		/// <summary>
		/// Adds the attributes and comments from a CssClass object from an ArrayList of CssAttribute objects.
		/// </summary>
		/// <param name="css">Reference to a CssClass Object</param>
		/// <param name="attributes">ArrayList of CssAttribute Objects</param>
		public static void LoadAttributes(ref CssClass css, ArrayList attributes)
		{
			// Only Normal attributes are mapped. The lowercased name is split on '-', so
			// 'background-color' gives prop1 'Background' and prop2 'color'. If the Style property
			// named prop1 holds an ICssStyleAttribute, that object's SetProperty receives the
			// attribute together with prop2 and prop3. Otherwise the capitalized parts are joined,
			// so 'border-left-width' looks up 'BorderLeftWidth'. Segments after the third play no
			// part, and an attribute that finds no property or fails to set is appended as
			// unhandled.
			foreach(CssAttribute attr in attributes)
			{
				if(attr.Type==AttributeType.Normal)
				{
					string prop = attr.Keyword.ToLower();
					string [] prps = prop.Split('-');
					string prop1 = prps[0];
					// A name that starts with '-' has an empty first segment and is skipped.
					if(prop1==string.Empty) continue;
					prop1 = prop1[0].ToString().ToUpper() + prop1.Remove(0, 1);
					string v = attr.Value;
					string prop2 = "", prop3 = "";
					string name = "";
					
					for(int i=0; i<prps.Length; i++)
					{
						string n = prps[i];
						name += n[0].ToString().ToUpper() + n.Remove(0, 1);
						if(i==1) prop2 = n;
						if(i==2) prop3 = n;
					}

					try
					{
						PropertyDescriptor pd = TypeDescriptor.GetProperties(css.Style)[prop1];
						object val = null;
						if(pd != null)
						{
							val = pd.GetValue(css.Style);
							if(val is ICssStyleAttribute)
							{
								BindingFlags flags = BindingFlags.Instance|BindingFlags.Public|BindingFlags.InvokeMethod;
								try
								{
									// The call goes through reflection on the interface; an
									// exception thrown by SetProperty is caught here, so an
									// unparsable value is kept as unhandled text.
									typeof(ICssStyleAttribute).InvokeMember("SetProperty", flags, null, val, new object[] {attr, prop2, prop3});
								}
								catch
								{
									css.Style.AppendUnhandledAttribute(attr);
								}
							}
						}

						if(pd==null || !(val is ICssStyleAttribute))
						{
							if(prop2.Length>0)
								prop2 = prop2[0].ToString().ToUpper() + prop2.Remove(0, 1);
							if(prop3.Length>0)
								prop3 = prop3[0].ToString().ToUpper() + prop3.Remove(0, 1);
							pd = TypeDescriptor.GetProperties(css.Style)[prop1 + prop2 + prop3];
							if(pd!=null)
							{
								try
								{
									css.Style.SetProperty(pd, attr);
								}
								catch
								{
									css.Style.AppendUnhandledAttribute(attr);
								}
							}
							else
								css.Style.AppendUnhandledAttribute(attr);
						}
					}
					catch{}
				}
			}
		
		}

		/// <summary>
		/// Classifies a finished word. A word made only of spaces adds nothing. A word found,
		/// lowercased, in CssDefinitions.KeywordsHT becomes a Keyword; '!important' in any case
		/// becomes Important; anything else becomes a String. The keyword check runs first.
		/// </summary>
		private static void CheckCurrentWord(ref ArrayList originalLex, string currentWord)
		{
			if(currentWord.Replace(" ", "").Length>0)
			{
				if(CssDefinitions.KeywordsHT[currentWord.ToLower()] != null)
					originalLex.Add(new Lex(LexType.Keyword, currentWord));
				else if(currentWord.ToLower() == "!important")
					originalLex.Add(new Lex(LexType.Important, currentWord));
				else
					originalLex.Add(new Lex(LexType.String, currentWord));
			}
		}


		/// <summary>
		/// Removes and returns the first token, or null when none remain; every parser here
		/// consumes the shared list through this method.
		/// </summary>
		private static Lex GetNextLex(ref ArrayList lex)
		{
			if(lex.Count>0)
			{
				Lex l = (Lex)lex[0];
				lex.RemoveAt(0);
				return l;
			}
			else
				return null;
		}

		/// <summary>
		/// Reads one rule. Leading tokens are skipped up to the first String, and the text of any
		/// comment or at-rule among them is collected with '|' after each one. The selector is then
		/// built from String and Colon tokens up to '{': 'a', ':', 'hover' give 'a:hover', and
		/// separate words are joined by one space. Other token types are dropped, and a rule with
		/// no '{' is discarded.
		/// </summary>
		private static void GetCssClass(ref Hashtable styleClassNames, ref ArrayList lex)
		{
			Lex l = GetNextLex(ref lex);
			string name = "";
			string comment = "";
			string atBlock = "";

			while(l!=null && l.Type!=LexType.String)
			{
				if(l.Type == LexType.Comment)
				{
					comment += l.Value + "|";
				}
				else if(l.Type == LexType.AtBlock)
				{
					atBlock += l.Value + "|";
				}
				l = GetNextLex(ref lex);
			}

			if(l != null)
			{
				name = l.Value;
				l = GetNextLex(ref lex);
				while(l!=null && l.Type!=LexType.LParen)
				{
					if(l.Type == LexType.String)
					{
						if(name.EndsWith(":"))
							name = name + l.Value;
						else
							name = name + " " + l.Value;
					}
					else if(l.Type == LexType.Colon)
					{
						name = name + l.Value;
					}
					l = GetNextLex(ref lex);
				}

				if(l!=null)
				{
					string originalName = name;
					name = name.ToLower();

					ArrayList attributes = ParseCssAttributes(ref lex);
					// Selectors match regardless of case. A repeated selector appends its
					// attributes to the first entry, which keeps its order index, original
					// spelling and comments; the later comments and at-rules are dropped.
					if(styleClassNames[name] != null)
					{
						Triplet trpl = (Triplet)styleClassNames[name];
						((ArrayList)trpl.Second).AddRange(attributes);
					}
					else
					{
						// The order index is the table's count at insertion, so the first selector
						// gets 0 and the next new one 1.
						Triplet trpl = new Triplet(new Pair(styleClassNames.Count, originalName), attributes, new Pair(comment, atBlock));
						styleClassNames[name] = trpl;
					}
				}
			}
		}
		
	}
	/// <summary>
	/// A token produced by the CSS analyzer.
	/// </summary>
	public class Lex
	{
		/// <summary>
		/// Type and text are fixed at construction; a NewLine token always holds '\r\n', whichever
		/// line-break character produced it.
		/// </summary>
		private LexType type;
		private string val;
		public Lex(LexType type, string val)
		{
			this.type = type;
			this.val = val;
		}
		public LexType Type { get { return type; } }
		/// <summary>
		/// The contained value
		/// </summary>
		public string Value { get { return val; } }
	}
}
