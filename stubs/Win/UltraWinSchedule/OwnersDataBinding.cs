// Stands in for the WinForms control suite's owner data binding: the columns of the owners table.
namespace Infragistics.Win.UltraWinSchedule
{
	public class OwnersDataBinding : CalendarDataBinding
	{
		private string key, name, email, visible;

		public string KeyMember { get { return this.key; } set { this.key = value; this.OnChanged(); } }

		public string NameMember { get { return this.name; } set { this.name = value; this.OnChanged(); } }

		public string EmailAddressMember { get { return this.email; } set { this.email = value; this.OnChanged(); } }

		public string VisibleMember { get { return this.visible; } set { this.visible = value; this.OnChanged(); } }
	}
}
