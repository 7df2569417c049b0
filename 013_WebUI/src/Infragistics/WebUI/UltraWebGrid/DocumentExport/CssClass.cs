/*
 * Gathers CSS class rules into a dictionary keyed by dotted selector name, each with an Index
 * recording when it was first added. It then merges the rules that a selector names into a style
 * object in Index order. One subclass turns inline style strings into generated class names.
 * Another loads sheets named by app styling settings and page header links, from disk or over
 * HTTP.
 */
using System;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using Infragistics.Web.AppStyling.CSS;

namespace Infragistics.WebUI.UltraWebGrid.DocumentExport
{
	internal class CssClassCollection : Dictionary<string, CssClass>
	{
		public void AddStyles( string css )
		{
			if( string.IsNullOrEmpty( css ) )
				return;

			ArrayList parsedCss = CssAnalyzer.Analyze( css );
			Hashtable declarations = CssAnalyzer.Parse(parsedCss);
			Dictionary<string, CssClass> classes = new Dictionary<string, CssClass>(); foreach( DictionaryEntry entry in CssAnalyzer.GetClasses( declarations ) ) classes.Add( (string)entry.Key, (CssClass)entry.Value );
			// Reorders the parsed classes by their parsed Index; SortedList.Add throws if two
			// parsed classes share an Index.
			SortedList<int, string> sortedClasses = new SortedList<int, string>();

			foreach( KeyValuePair<string, CssClass> item in classes )
			{
				sortedClasses.Add( item.Value.Index, item.Key );
			}

			CssClass cssClass;

			foreach( KeyValuePair<int, string> item in sortedClasses )
			{
				cssClass = classes[ item.Value ];
				// Renumbers each class to this collection's position: with 3 entries held, parsed
				// .b (Index 2) and .a (Index 5) become 3 and 4. A name already held merges into
				// the existing entry instead, which keeps its old Index, and Count does not grow.
				cssClass.Index = this.Count;

				if( !this.ContainsKey( item.Value ) )
					this.Add( item.Value, cssClass );
				else
					this[ item.Value ].Style.MergeWith( cssClass.Style );
			}
		}

		public virtual void AddStyles( Infragistics.WebUI.UltraWebGrid.UltraWebGrid grid )
		{
			// Sets the grid option before its styles are generated, and the option stays changed
			// on the grid afterwards.
			grid.DisplayLayout.OptimizeCSSClassNamesOutput = Infragistics.WebUI.Shared.DefaultableBoolean.False;

			System.Text.StringBuilder styleSb = grid.GetStyles( false );
			if( styleSb != null )
			{
				AddStyles( styleSb.ToString() );
			}
		}

		public void ApplyStyles( CssStyleObject style, List<string> selector, bool inheritBoxAttributes )
		{
			if( this.Count == 0 )
				return;

			SortedList<int, string> applyableClasses = new SortedList<int,string>();
			string className;

			foreach( string item in selector )
			{
				// Lookup is lowercase and dotted, so Header finds .header. Naming the same class
				// twice in selector throws, because its Index is already in the sorted list.
				className = "." + item.ToLower();
				if( this.ContainsKey( className ) )
					applyableClasses.Add( this[ className ].Index, className );
			}

			// Merges in ascending Index, which is the order the classes entered the collection,
			// not the order given in selector.
			foreach( KeyValuePair<int, string> item in applyableClasses )
			{
				className = item.Value;
				if( this.ContainsKey( className ) )
				{
					style.MergeWith( this[ className ].Style, inheritBoxAttributes );
				}
			}
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			foreach( KeyValuePair<string, CssClass> cssClass in this )
				sb.AppendLine( cssClass.Value.ToString() );
			return sb.ToString();
		}
	}

	internal class InlineStyleCollection: CssClassCollection
	{
		/// <summary>
		/// Keyed by exact style text, so identical strings share one class while text differing
		/// only in spacing gets another.
		/// </summary>
		private Dictionary<string, string> classNames = new Dictionary<string, string>();

		public string AddStyle( string style )
		{
			if( string.IsNullOrEmpty( style ) )
				return null;

			if( classNames.ContainsKey( style ) )
				return classNames[ style ];

			// Names count inline styles only, giving inlinestyle_0 and then inlinestyle_1, while
			// Index uses the whole collection's Count.
			string className = "inlinestyle_" + classNames.Count;

			CssClass cssClass = new CssClass( className, 0 );
			
			cssClass.Index = this.Count;
			cssClass.Style.LoadCss( style );

			// Stored with a leading dot but returned without one, matching how ApplyStyles
			// prefixes selector names.
			this.Add( "." + className,  cssClass );

			classNames.Add( style, className );

			return className;
		}
	}

	internal class LinkedStyleCollection : CssClassCollection
	{
		/// <summary>
		/// Every sheet name attempted, recorded before reading so each name is tried once whether
		/// or not it loads.
		/// </summary>
		private List<string> stylesheets = new List<string>();
		private List<string> stylesheetPath;

		/// <summary>
		/// Replaces the base method, so the grid's generated styles are not read here. App-styling
		/// sheets are loaded before header links.
		/// </summary>
		public override void AddStyles( Infragistics.WebUI.UltraWebGrid.UltraWebGrid grid )
		{
			List<string> list = new List<string>();

			if( grid.EnableAppStyling == Infragistics.WebUI.Shared.DefaultableBoolean.True )
			{
				string s = ((Infragistics.WebUI.Shared.IProvideAppStyling)grid).StyleSetPathResolved;
				Infragistics.WebUI.Shared.WebAgent agent = new Infragistics.WebUI.Shared.WebAgent(grid);
				if (agent.AppStylingManager != null)
				{
					s += agent.StyleSetNameResolved;
				}
				list.Add(s + @"\ig_shared.css");
				list.Add(s + @"\ig_grid.css");
			}

			if( grid.Page != null && grid.Page.Header != null )
			{
				list.AddRange( this.FindLinkTags( grid.Page.Header.Controls ) );
			}

			foreach( string item in list )
			{
				AddStylesFromFile( item );
			}
		}

		public void AddStylesFromFile( string cssStyleSheetName )
		{
			if( stylesheets.Contains( cssStyleSheetName ) )
				return;

			stylesheets.Add( cssStyleSheetName );
			string file = "";

			// Names starting with http: are recorded but not read by this method.
			if( !cssStyleSheetName.StartsWith( "http:" ) )
			{
				System.IO.StreamReader sr = null;
				try
				{
					// A name that is not an existing file is mapped as a virtual path, which needs
					// HttpContext.Current.
					if( !System.IO.File.Exists( cssStyleSheetName ) )
						cssStyleSheetName = System.Web.HttpContext.Current.Server.MapPath( cssStyleSheetName );

					sr = new System.IO.StreamReader( cssStyleSheetName );
					file = sr.ReadToEnd();
					AddStyles( file );
					sr.Close();
				}
				catch( Exception )
				{
					// Receives the current name. Once mapped, it is new to the list and the fetch
					// proceeds. If it was never mapped, it is already listed and the fetch returns
					// at once.
					AddStylesFromUrl( cssStyleSheetName );
				}
			}
		}

		public void AddStylesFromUrl( string cssStyleSheetName )
		{
			if( stylesheets.Contains( cssStyleSheetName ) )
				return;

			stylesheets.Add( cssStyleSheetName );

			string text = string.Empty;
			try
			{
				System.Net.WebClient client = new System.Net.WebClient();
				client.Credentials = System.Net.CredentialCache.DefaultCredentials;
				System.IO.Stream styleStream = null;

				// Relative names get a leading slash and the local host prefix; the name recorded
				// above is the one from before this rewrite.
				if(!cssStyleSheetName.StartsWith("http://"))
				{
					if( !cssStyleSheetName.StartsWith( "/" ) )
						cssStyleSheetName = "/" + cssStyleSheetName;

					cssStyleSheetName = "http://localhost" + cssStyleSheetName;
				}

				try
				{
					styleStream = client.OpenRead( cssStyleSheetName );
				}
				catch( Exception )
				{
				}

				// A failed open is swallowed, which leaves the stream null, so nothing is added.
				if( styleStream != null )
				{
					System.IO.StreamReader textReader = new System.IO.StreamReader( styleStream );
					text = textReader.ReadToEnd();
					
					textReader.Close();
					styleStream.Close();
					client.Dispose();
					AddStyles( text );
				}
			}
			catch( Exception )
			{
			}
		}

		public List<string> StylesheetPath
		{
			get
			{
				// Built once, on first read, from the names recorded so far; sheets loaded later
				// are not added to it.
				if( stylesheetPath == null )
				{
					stylesheetPath = new List<string>();

					foreach( string s in stylesheets )
					{
						if( string.IsNullOrEmpty( s ) || s.StartsWith( "http:" ) || s.StartsWith( "https:" ) )
							continue;

						string path = "";
											
						// Keeps the folder part and prefers the last backslash, so
						// ~/styles/grid.css gives ~/styles. A bare file name has no folder and is
						// skipped.
						if( s.LastIndexOf( "\\" ) != -1 )
							path = s.Substring( 0, s.LastIndexOf( "\\" ) );
						else if( s.LastIndexOf( "/" ) != -1 )
							path = s.Substring( 0, s.LastIndexOf( "/" ) );

						if( string.IsNullOrEmpty( path ) )
							continue;

						string serverPath = System.Web.HttpContext.Current.Server.MapPath( path );
						if( !stylesheetPath.Contains( serverPath ) )
							stylesheetPath.Add( serverPath ); 
					}
				}

				return stylesheetPath;
			}
		}

		/// <summary>
		/// Walks depth-first. A link control yields its href and its children are not searched; any
		/// other control is descended into.
		/// </summary>
		private List<string> FindLinkTags( System.Web.UI.ControlCollection controls )
		{
			List<string> list = new List<string>();

			foreach( System.Web.UI.Control ctrl in controls )
			{
				if( ctrl is System.Web.UI.HtmlControls.HtmlLink )
				{
					list.Add( ( ctrl as System.Web.UI.HtmlControls.HtmlLink ).Href );
				}
				else if( ctrl is System.Web.UI.HtmlControls.HtmlGenericControl &&
					( ctrl as System.Web.UI.HtmlControls.HtmlGenericControl ).TagName.Equals( "link", StringComparison.InvariantCultureIgnoreCase ) )
				{
					list.Add( ( ctrl as System.Web.UI.HtmlControls.HtmlGenericControl ).Attributes[ "href" ] );
				}
				else
				{
					list.AddRange( FindLinkTags( ctrl.Controls ) );
				}
			}

			return list;
		}
	}
}
