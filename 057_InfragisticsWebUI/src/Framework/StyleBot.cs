using Infragistics.Web.UI.Framework.AppStyling;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// Gives the css classes of a control's style roles.
	/// </summary>
	public partial class StyleBot
	{
		private readonly RunBot _runBot;

		internal StyleBot(RunBot runBot)
		{
			_runBot = runBot;
		}

		/// <summary>
		/// The css class of a role: the control's prefix, its style set's name and the role name, the role's own class and,
		/// for a role styled by the control, the control's css class.
		/// </summary>
		public string GetStyleClassString(int role)
		{
			AppStyleInfo info = _runBot.StyleInfo;
			string cssClass = string.Empty;
			if (info != null && role >= 0 && role < info.Roles.Length)
			{
				RoleInfo roleInfo = info.Roles[role];
				ControlMain control = _runBot.Control as ControlMain;
				string styleSet = control == null || control.StyleSetName == "Default" ? string.Empty : control.StyleSetName;
				cssClass = GetCssClassAttribute(info.CssClassPrefix + styleSet + roleInfo.Name, roleInfo.CssClass);
				if (roleInfo.StyleIndex == 0 && _runBot.Control != null)
					cssClass = GetCssClassAttribute(cssClass, _runBot.Control.CssClass);
			}
			return cssClass;
		}

		/// <summary>
		/// The two css classes as one class attribute, leaving out an empty one.
		/// </summary>
		public static string GetCssClassAttribute(string cssClass, string otherCssClass)
		{
			if (string.IsNullOrEmpty(cssClass))
				return otherCssClass ?? string.Empty;
			if (string.IsNullOrEmpty(otherCssClass))
				return cssClass;
			return cssClass + " " + otherCssClass;
		}
	}
}
