using System;
using Infragistics.Shared;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// Event args passed to the Calculate Default or Custom Summary event handler.
	/// </summary>
	public class CustomSummaryEventArgs : EventArgs
	{
		/// <summary>
		/// Both fields are set only by the constructor, so the arguments cannot change while
		/// handlers run.
		/// </summary>
		private ColumnSummaryInfo _columnSummaryInfo;
		private Summary _summary;

		/// <summary>
		/// Creates a new <see cref="CustomSummaryEventArgs"/> instance.
		/// </summary>
		/// <param name="columnSummaryInfo">The <see cref="ColumnSummaryInfo"/> settings for the column</param>
		/// <param name="summary">The requested summary</param>
		public CustomSummaryEventArgs( ColumnSummaryInfo columnSummaryInfo, Summary summary )
		{
			// The values are stored without checks, so either one may be null.
			this._columnSummaryInfo = columnSummaryInfo;
			this._summary = summary;
		}

		/// <summary>
		/// Returns the <see cref="ColumnSummaryInfo"/> settings for the column
		/// </summary>
		public ColumnSummaryInfo ColumnSummaryInfo
		{
			get { return this._columnSummaryInfo; }
		}

		/// <summary>
		/// Returns the requested summary
		/// </summary>
		public Summary Summary
		{
			get { return this._summary; }
		}
	}
}
