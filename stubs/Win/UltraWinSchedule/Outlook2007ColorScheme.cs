// Stands in for the WinForms control suite's Outlook 2007 colour scheme of an owner.
using System.Drawing;

namespace Infragistics.Win.UltraWinSchedule
{
	public class Outlook2007ColorScheme
	{
		public Outlook2007ColorScheme(Color baseColor)
		{
			this.BaseColor = baseColor;
		}

		public Color BaseColor { get; private set; }
	}
}
