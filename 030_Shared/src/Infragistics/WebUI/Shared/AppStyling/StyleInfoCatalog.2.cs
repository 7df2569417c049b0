using System.Collections.Generic;

namespace Infragistics.WebUI.Shared.AppStyling
{
	/// <summary>
	/// The styling of each kind of control this assembly styles from a style set.
	/// </summary>
	public static partial class StyleInfoCatalog
	{
		private static readonly Dictionary<string, AppStyleInfo> appStyleInfos = new Dictionary<string, AppStyleInfo>
		{
			{
				StyleInfoNames.WebSpellCheckerDialogStyleSet,
				new AppStyleInfo(StyleInfoNames.WebSpellCheckerDialogStyleSet, "ig_spellcheckerdialog.css", "igspell_", new RoleInfo[]
				{
					new RoleInfo("Wrapper", null, 0, true),
					new RoleInfo("DocumentText", null, 1, true),
					new RoleInfo("BadWord", null, 2, true),
					new RoleInfo("Suggestions", null, 3, true),
					new RoleInfo("Button", null, 4, true)
				})
			}
		};

		/// <summary>
		/// The styling of the kind of control named (a <see cref="StyleInfoNames"/> value), or null.
		/// </summary>
		public static AppStyleInfo GetAppStyleInfo(string styleInfoName)
		{
			AppStyleInfo info;
			return styleInfoName != null && appStyleInfos.TryGetValue(styleInfoName, out info) ? info : null;
		}
	}
}
