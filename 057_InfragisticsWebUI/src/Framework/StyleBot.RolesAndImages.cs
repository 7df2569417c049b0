using System;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework.AppStyling;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// Role classes by a role enum or name, role classes joined to a css class, and image urls: a
	/// bare name of an image embedded in the framework gives its resource url.
	/// </summary>
	public partial class StyleBot
	{
		/// <summary>
		/// The css class of a role given by a roles enum.
		/// </summary>
		public string GetStyleClassString(Enum role)
		{
			return this.GetStyleClassString(Convert.ToInt32(role, System.Globalization.CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// The css class of the role named name.
		/// </summary>
		public string GetStyleClassString(string name)
		{
			AppStyleInfo info = _runBot.StyleInfo;
			if (info != null)
			{
				for (int i = 0; i < info.Roles.Length; i++)
				{
					if (info.Roles[i].Name == name)
						return this.GetStyleClassString(i);
				}
			}
			return string.Empty;
		}

		/// <summary>
		/// The css class of a role followed by cssClass.
		/// </summary>
		public string GetCssClassAttribute(string cssClass, int role)
		{
			return GetCssClassAttribute(this.GetStyleClassString(role), cssClass);
		}

		/// <summary>
		/// Whether the control is styled by its roles' classes.
		/// </summary>
		public bool EnableAppStylingResolved
		{
			get { return _runBot.StyleInfo != null; }
		}

		/// <summary>
		/// Whether the control renders for older style sheets; never.
		/// </summary>
		public bool CompatibilityMode
		{
			get { return false; }
		}

		/// <summary>
		/// The url of an image: an image embedded in the framework by its bare name, or url
		/// resolved for the page.
		/// </summary>
		public string ResolveImageUrl(string url)
		{
			if (string.IsNullOrEmpty(url))
				return string.Empty;
			if (typeof(StyleBot).Assembly.GetManifestResourceInfo(RunBot.ImageFolder + "." + url) != null)
				return _runBot.ImageUrl(url);
			WebControl control = _runBot.Control;
			return control == null || control.Page == null ? url : control.ResolveClientUrl(url);
		}

		/// <summary>
		/// The url of an image, as ResolveImageUrl.
		/// </summary>
		public string ResolveImageUrl(string url, bool appStyling)
		{
			return this.ResolveImageUrl(url);
		}
	}
}
