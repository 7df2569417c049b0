// Stands in for the WinForms control suite's grid error data.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinGrid
{
	public class ErrorEventArgs : CancelEventArgs
	{
		public ErrorEventArgs(Exception exception)
		{
			this.Exception = exception;
		}

		public Exception Exception { get; private set; }

		public string ErrorText
		{
			get { return this.Exception == null ? string.Empty : this.Exception.Message; }
		}
	}
}
