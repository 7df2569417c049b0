namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// The strings of this namespace: the schedule's string resources, read through the dialog's SR.
	/// </summary>
	internal sealed class SR
	{
		private SR()
		{
		}

		/// <summary>
		/// The text stored under name; the name itself when there is none.
		/// </summary>
		public static string GetString(string name)
		{
			return Infragistics.WebUI.WebDialog.SR.GetString(name);
		}
	}
}
