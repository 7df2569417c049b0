using System;

namespace Infragistics.WebUI.UltraWebGrid.ExcelExport
{
	/// <summary>
	/// Raised when WorksheetName or DownloadName is set: the handler may change the approved name
	/// or cancel, which keeps the name the exporter had.
	/// </summary>
	public class NameValidatingEventArgs : EventArgs
	{
		private readonly string propertyName;
		private readonly string currentName;
		private readonly string proposedName;

		public NameValidatingEventArgs(string propertyName, string currentName, string proposedName, string approvedName)
		{
			this.propertyName = propertyName;
			this.currentName = currentName;
			this.proposedName = proposedName;
			this.ApprovedName = approvedName;
		}

		/// <summary>
		/// "WorksheetName" or "DownloadName".
		/// </summary>
		public string PropertyName
		{
			get { return this.propertyName; }
		}

		public string CurrentName
		{
			get { return this.currentName; }
		}

		/// <summary>
		/// The name as given.
		/// </summary>
		public string ProposedName
		{
			get { return this.proposedName; }
		}

		/// <summary>
		/// The name taken: the given one cleaned of characters it cannot hold, until a handler sets
		/// another.
		/// </summary>
		public string ApprovedName { get; set; }

		public bool Cancel { get; set; }
	}
}
