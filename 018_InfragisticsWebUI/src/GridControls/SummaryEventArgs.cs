using Infragistics.Shared;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// Event args passed to the SummaryCalculated event handler.
	/// </summary>
	public class SummaryEventArgs : CustomSummaryEventArgs
	{
		/// <summary>
		/// Typed as object, so the value can be any result type or null, and handlers have to cast
		/// it.
		/// </summary>
		private object _summaryValue;

		/// <summary>
		/// Creates a new <see cref="SummaryEventArgs"/> instance.
		/// </summary>
		/// <param name="columnSummaryInfo">The <see cref="ColumnSummaryInfo"/> settings for the column</param>
		/// <param name="summary">The requested summary</param>
		/// <param name="summaryValue">The summary value</param>
		public SummaryEventArgs( ColumnSummaryInfo columnSummaryInfo, Summary summary, object summaryValue )
			: base( columnSummaryInfo, summary )
		{
			// Set once here; there is no setter, so a handler cannot replace the computed value
			// through this object.
			this._summaryValue = summaryValue;
		}

		/// <summary>
		/// Returns the summary value
		/// </summary>
		public object SummaryValue
		{
			get { return this._summaryValue; }
		}
	}
}
