using System.Collections.Generic;
using System.Web.UI;
using Infragistics.WebUI.Shared;
using Infragistics.WebUI.Shared.AppStyling;

namespace Infragistics.WebUI.WebNavBar
{
	/// <summary>
	/// The navigation bar's look (position, theme, app styling), its script files, and its
	/// navigation and extension buttons, rendered as a row of buttons with their role classes.
	/// </summary>
	public partial class WebNavBar : IProvideAppStyling
	{
		private readonly NavigationButtons navigation = new NavigationButtons();
		private readonly ExtensionButtons extension = new ExtensionButtons();
		private readonly AppStyleSettings appStyle = new AppStyleSettings(StyleInfoNames.WebNavBar);

		public NavigationButtons Navigation { get { return this.navigation; } }

		public ExtensionButtons Extension { get { return this.extension; } }

		public string JavaScriptFileName { get; set; }

		public string JavaScriptFileNameBar { get; set; }

		public string JavaScriptFileNameCommon { get; set; }

		public string ImageDirectory { get; set; }

		public DefaultableBoolean EnableAppStyling { get; set; }

		public string StyleSetName
		{
			get { return this.appStyle.StyleSetName; }
			set { this.appStyle.StyleSetName = value; }
		}

		public string StyleSetPath
		{
			get { return this.appStyle.StyleSetPath; }
			set { this.appStyle.StyleSetPath = value; }
		}

		string IProvideAppStyling.StyleSheetFileName
		{
			get { return this.appStyle.StyleSheetFileName; }
			set { this.appStyle.StyleSheetFileName = value; }
		}

		string IProvideAppStyling.StylePrefix
		{
			get { return this.appStyle.StylePrefix; }
			set { this.appStyle.StylePrefix = value; }
		}

		ParsedStyleCollection IProvideAppStyling.ParsedStyles
		{
			get { return this.appStyle.ParsedStyles; }
			set { this.appStyle.ParsedStyles = value; }
		}

		string IProvideAppStyling.StyleSetPathResolved
		{
			get { return this.appStyle.StyleSetPathResolved; }
		}

		void IProvideAppStyling.DesignRefresh(bool enableAppStyling, string styleSetName, string styleSetPath)
		{
			this.EnableAppStyling = enableAppStyling ? DefaultableBoolean.True : DefaultableBoolean.False;
			this.StyleSetName = styleSetName;
			this.StyleSetPath = styleSetPath;
		}

		public string ResolveImageUrl(string url)
		{
			return (this.ImageDirectory ?? string.Empty) + url;
		}

		void IProvideAppStyling.InitializeStyles()
		{
		}

		/// <summary>
		/// Gives the bar the toolbar-like look: the default position and theme, every button with
		/// its default image.
		/// </summary>
		public void Initialize()
		{
			this.Position = NavBarPosition.Top;
			this.Theme = NavBarTheme.Default;
			this.navigation.ResetAll();
			this.extension.ResetAll();
		}

		private string RoleClass(string role)
		{
			return this.appStyle.RoleClass(this.EnableAppStyling, role);
		}

		/// <summary>
		/// With app styling on, the style set's nav bar sheet linked before the bar.
		/// </summary>
		protected override void Render(HtmlTextWriter writer)
		{
			this.appStyle.RenderStyleSheetLink(this.EnableAppStyling, writer);
			base.Render(writer);
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			string css = this.RoleClass("Control");
			if (css.Length > 0)
				writer.AddAttribute(HtmlTextWriterAttribute.Class, css);
			base.AddAttributesToRender(writer);
		}

		/// <summary>
		/// The buttons, each an image of its role.
		/// </summary>
		protected override void RenderContents(HtmlTextWriter writer)
		{
			List<KeyValuePair<string, string>> buttons = new List<KeyValuePair<string, string>>();
			buttons.AddRange(this.navigation.Images);
			buttons.AddRange(this.extension.Images);
			foreach (KeyValuePair<string, string> button in buttons)
			{
				string css = this.RoleClass("Button");
				if (css.Length > 0)
					writer.AddAttribute(HtmlTextWriterAttribute.Class, css);
				writer.AddAttribute(HtmlTextWriterAttribute.Src, this.ResolveImageUrl(button.Value));
				writer.AddAttribute(HtmlTextWriterAttribute.Alt, button.Key);
				writer.RenderBeginTag(HtmlTextWriterTag.Img);
				writer.RenderEndTag();
			}
		}
	}

	/// <summary>
	/// Buttons of the bar, each with its image (none until reset to its default).
	/// </summary>
	public abstract class NavBarButtons
	{
		private readonly Dictionary<string, string> images = new Dictionary<string, string>();

		internal IEnumerable<KeyValuePair<string, string>> Images { get { return this.images; } }

		protected void Reset(string name)
		{
			this.images[name] = "ig_navbar_" + name.ToLowerInvariant() + ".gif";
		}

		internal abstract void ResetAll();
	}

	public class NavigationButtons : NavBarButtons
	{
		public void ResetStart() { this.Reset("Start"); }
		public void ResetRewind() { this.Reset("Rewind"); }
		public void ResetPrev() { this.Reset("Prev"); }
		public void ResetNext() { this.Reset("Next"); }
		public void ResetFastForward() { this.Reset("FastForward"); }
		public void ResetEnd() { this.Reset("End"); }

		internal override void ResetAll()
		{
			this.ResetStart();
			this.ResetRewind();
			this.ResetPrev();
			this.ResetNext();
			this.ResetFastForward();
			this.ResetEnd();
		}
	}

	public class ExtensionButtons : NavBarButtons
	{
		public void ResetInsert() { this.Reset("Insert"); }
		public void ResetSubmit() { this.Reset("Submit"); }
		public void ResetDelete() { this.Reset("Delete"); }

		internal override void ResetAll()
		{
			this.ResetInsert();
			this.ResetSubmit();
			this.ResetDelete();
		}
	}
}
