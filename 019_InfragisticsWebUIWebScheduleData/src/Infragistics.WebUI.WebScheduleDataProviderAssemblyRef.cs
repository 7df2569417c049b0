/*
 * Collects compile-time names for the design-time code: the design assembly's display name, the
 * base name of its string resource table, and the manifest resource names of the designer images.
 */
using System;

namespace Infragistics.WebUI.WebScheduleDataProvider.Design 
{
	class AssemblyRef 
	{
		public const string AssemblyFileName = "Pelvalio.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

		public const string BaseResourceName  = "Infragistics.WebUI.WebScheduleDataProvider.Design.Strings";

		/// <summary>
		/// Ends with a dot, so each image name is this folder prefix directly followed by a file
		/// name such as dataSource_SQL.jpg.
		/// </summary>
		const string ResImageDirectory      = "Infragistics.WebUI.WebScheduleDataProvider.Design.Images.";
		internal const string ResImage      = ResImageDirectory + "dataSource_OLEDB.jpg";
		internal const string ResImageSQL   = ResImageDirectory + "dataSource_SQL.jpg";
		internal const string ResImageGeneric   = ResImageDirectory + "dataSource_GENERIC.jpg";
		internal const string ResBackImage  = ResImageDirectory + "formElementBG.jpg";
		internal const string ResBackRightImage = ResImageDirectory + "formElementBGRight.jpg";
	}
}
