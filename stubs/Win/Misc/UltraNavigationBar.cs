// Stands in for the WinForms control suite's navigation bar: a breadcrumb of locations, filled on demand and navigated by path.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc.UltraWinNavigationBar;

namespace Infragistics.Win.Misc
{
	public class UltraNavigationBar : Control, ISupportInitialize
	{
		private readonly UltraNavigationBarLocation rootLocation = new UltraNavigationBarLocation("", null);
		private readonly List<UltraNavigationBarActionButton> actionButtons = new List<UltraNavigationBarActionButton>();
		private readonly List<string> previousLocations = new List<string>();
		private UltraNavigationBarLocation selectedLocation;

		public UltraNavigationBar()
		{
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			this.BackColor = SystemColors.Window;
			this.selectedLocation = this.rootLocation;
		}

		public event InitializeLocationsHandler InitializeLocations;

		public UltraNavigationBarLocation RootLocation
		{
			get { return this.rootLocation; }
		}

		public UltraNavigationBarLocation SelectedLocation
		{
			get { return this.selectedLocation; }
		}

		public List<UltraNavigationBarActionButton> ActionButtons
		{
			get { return this.actionButtons; }
		}

		/// <summary>
		/// Paths shown in the history list.
		/// </summary>
		public List<string> PreviousLocations
		{
			get { return this.previousLocations; }
		}

		public string PathSeparator { get; set; } = "\\";

		public int NonAutoSizeHeight
		{
			get { return this.Height; }
			set { this.Height = value; }
		}

		/// <summary>
		/// Walks path from the root, asking for each location's children the first time, and selects
		/// the last location found. Returns it, or null when a step is missing.
		/// </summary>
		public UltraNavigationBarLocation NavigateTo(string path, bool populate)
		{
			string[] steps = path.Split(new string[] { this.PathSeparator }, StringSplitOptions.RemoveEmptyEntries);
			UltraNavigationBarLocation location = this.rootLocation;
			int start = steps.Length > 0 && string.Equals(steps[0], this.rootLocation.Key, StringComparison.OrdinalIgnoreCase) ? 1 : 0;
			for (int i = start; i < steps.Length; i++)
			{
				this.EnsureInitialized(location);
				UltraNavigationBarLocation next = location.Locations[steps[i]];
				if (next == null)
					return null;
				location = next;
			}
			if (populate)
				this.EnsureInitialized(location);
			this.selectedLocation = location;
			this.Invalidate();
			return location;
		}

		private void EnsureInitialized(UltraNavigationBarLocation location)
		{
			if (location.Initialized)
				return;
			location.Initialized = true;
			if (this.InitializeLocations != null)
				this.InitializeLocations(this, new InitializeLocationsEventArgs(location));
		}

		/// <summary>
		/// The selected location's path, from the root.
		/// </summary>
		public string SelectedPath
		{
			get
			{
				List<string> keys = new List<string>();
				for (UltraNavigationBarLocation l = this.selectedLocation; l != null; l = l.Parent)
					keys.Insert(0, l.Key);
				return string.Join(" > ", keys.ToArray());
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle r = this.ClientRectangle;
			ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
			r.Inflate(-4, 0);
			TextRenderer.DrawText(e.Graphics, this.SelectedPath, this.Font, r, this.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
}
