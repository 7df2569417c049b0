using System;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// Carries the text of the step the program's start has reached (shown on the splash screen).
	/// </summary>
	internal class InitializationStatusChangedEventArgs : EventArgs
	{
		private string status;
		private bool showProgressBar;
		private int percentComplete;

		public InitializationStatusChangedEventArgs( string status )
			: this( status, false, 0 )
		{
		}

		public InitializationStatusChangedEventArgs( string status, bool showProgressBar, int percentComplete )
		{
			this.status = status;
			this.showProgressBar = showProgressBar;
			this.percentComplete = percentComplete;
		}

		/// <summary>
		/// The step the start has reached.
		/// </summary>
		public string Status
		{
			get { return this.status; }
		}

		/// <summary>
		/// Whether the step shows how far it has come.
		/// </summary>
		public bool ShowProgressBar
		{
			get { return this.showProgressBar; }
		}

		/// <summary>
		/// How far the step has come, in percent.
		/// </summary>
		public int PercentComplete
		{
			get { return this.percentComplete; }
		}
	}
}
