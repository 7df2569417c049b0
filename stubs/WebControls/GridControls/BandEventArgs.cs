// Stands in for the hierarchical grid's band event arguments: the band the event is about.
using System;

namespace Infragistics.Web.UI.GridControls
{
	public class BandEventArgs : EventArgs
	{
		private readonly IBand _band;

		public BandEventArgs(IBand band)
		{
			_band = band;
		}

		/// <summary>
		/// The band: the grid itself for the root level, else a band of it.
		/// </summary>
		public IBand Band
		{
			get { return _band; }
		}
	}
}
