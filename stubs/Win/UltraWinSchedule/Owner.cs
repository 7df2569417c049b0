// Stands in for the WinForms control suite's schedule owner (whose appointments they are).
namespace Infragistics.Win.UltraWinSchedule
{
	public class Owner
	{
		public Owner(string key, string name)
		{
			this.Key = key;
			this.Name = name;
			this.Visible = true;
		}

		public string Key { get; private set; }

		public string Name { get; set; }

		public string EmailAddress { get; set; }

		public bool Visible { get; set; }

		public Outlook2007ColorScheme Outlook2007ColorScheme { get; set; }
	}
}
