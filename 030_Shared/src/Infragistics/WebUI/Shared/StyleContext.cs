using System.Collections;
using System.Text;
using System.Web.UI;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// The styles a renderer initialized for one rendering: each takes a class name made for what
	/// was set on it, and the rules of those classes are written once, ordered by priority, so a
	/// style of higher priority wins where two apply to one element.
	/// </summary>
	public class StyleContext
	{
		#region Private Members

		private readonly string classPrefix;
		private readonly ArrayList entries = new ArrayList();

		private class Entry
		{
			internal Style Style;
			internal int Priority;
			internal string ClassName;
		}

		#endregion Private Members

		#region Constructor

		/// <summary>
		/// Class names made here start with classPrefix (the control's client id and a marker).
		/// </summary>
		public StyleContext(string classPrefix)
		{
			this.classPrefix = classPrefix;
		}

		#endregion Constructor

		#region Methods

		/// <summary>
		/// Takes a style with its priority; a style taken before keeps its first place.
		/// </summary>
		public void Add(Style style, int priority)
		{
			if (style == null || this.Find(style) != null)
				return;
			Entry entry = new Entry();
			entry.Style = style;
			entry.Priority = priority;
			entry.ClassName = this.classPrefix + this.entries.Count;
			int index = 0;
			while (index < this.entries.Count && ((Entry)this.entries[index]).Priority <= priority)
				index++;
			this.entries.Insert(index, entry);
		}

		private Entry Find(Style style)
		{
			foreach (Entry entry in this.entries)
				if (entry.Style == style)
					return entry;
			return null;
		}

		/// <summary>
		/// The class names of a style: its default class, its CssClass and, when it was taken here
		/// and has settings, the class made for them.
		/// </summary>
		public string GetClassName(Style style)
		{
			if (style == null)
				return string.Empty;
			string names = style.ClassNames;
			Entry entry = this.Find(style);
			if (entry != null && style.GetCssText().Length > 0)
				names = names.Length == 0 ? entry.ClassName : names + " " + entry.ClassName;
			return names;
		}

		/// <summary>
		/// Adds to the writer's next tag the class names of the styles and, for a style not taken
		/// here, its settings as an inline style.
		/// </summary>
		public void ApplyStyles(HtmlTextWriter writer, params Style[] styles)
		{
			StringBuilder classes = new StringBuilder();
			StringBuilder inline = new StringBuilder();
			foreach (Style style in styles)
			{
				if (style == null)
					continue;
				string names = this.GetClassName(style);
				if (names.Length > 0)
					classes.Append(classes.Length > 0 ? " " : "").Append(names);
				if (this.Find(style) == null)
					inline.Append(style.GetCssText());
			}
			if (classes.Length > 0)
				writer.AddAttribute(HtmlTextWriterAttribute.Class, classes.ToString());
			if (inline.Length > 0)
				writer.AddAttribute(HtmlTextWriterAttribute.Style, inline.ToString());
		}

		/// <summary>
		/// The rules of the classes made here, lowest priority first.
		/// </summary>
		public string GetCss()
		{
			StringBuilder css = new StringBuilder();
			foreach (Entry entry in this.entries)
			{
				string text = entry.Style.GetCssText();
				if (text.Length > 0)
					css.Append(".").Append(entry.ClassName).Append("{").Append(text).Append("}\n");
			}
			return css.ToString();
		}

		/// <summary>
		/// The same rules as a script array of [class name, style text] pairs.
		/// </summary>
		public string GetStylesArray()
		{
			StringBuilder array = new StringBuilder("[");
			foreach (Entry entry in this.entries)
			{
				string text = entry.Style.GetCssText();
				if (text.Length == 0)
					continue;
				if (array.Length > 1)
					array.Append(",");
				array.Append("[").Append(Util.ClientScript.ToJavaScriptString(entry.ClassName)).Append(",")
					.Append(Util.ClientScript.ToJavaScriptString(text)).Append("]");
			}
			return array.Append("]").ToString();
		}

		#endregion Methods
	}
}
