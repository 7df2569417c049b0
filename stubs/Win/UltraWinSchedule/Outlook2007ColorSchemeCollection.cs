// Stands in for the WinForms control suite's Outlook 2007 colour schemes of a calendar look: the base colours handed to owners in turn.
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win.UltraWinSchedule
{
	public class Outlook2007ColorSchemeCollection
	{
		private static readonly Color[] baseColors = { Color.FromArgb(141, 174, 217), Color.FromArgb(143, 143, 143), Color.FromArgb(183, 215, 143), Color.FromArgb(247, 205, 131), Color.FromArgb(209, 145, 142) };
		private readonly List<Color> disallowed = new List<Color>();

		public Color BaseColorBlue { get { return baseColors[0]; } }

		public Color BaseColorBlack { get { return baseColors[1]; } }

		/// <summary>
		/// Keeps a base colour from being handed out by DefaultScheme.
		/// </summary>
		public void DisallowAutoAssignment(Color baseColor)
		{
			if (!this.disallowed.Contains(baseColor))
				this.disallowed.Add(baseColor);
		}

		/// <summary>
		/// The scheme of the first base colour still allowed.
		/// </summary>
		public Outlook2007ColorScheme DefaultScheme
		{
			get
			{
				foreach (Color c in baseColors)
					if (!this.disallowed.Contains(c))
						return new Outlook2007ColorScheme(c);
				return new Outlook2007ColorScheme(baseColors[0]);
			}
		}
	}
}
