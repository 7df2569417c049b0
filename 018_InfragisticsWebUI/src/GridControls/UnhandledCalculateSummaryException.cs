using System;
using Infragistics.Shared;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// UnhandledCalculateSummaryException is thrown when user-defined summaries are added to the grid, but no corresponding custom summaries were provided.
	/// </summary>
	public class UnhandledCalculateSummaryException : UnhandledCustomSummaryException
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="UnhandledCalculateSummaryException"/> class.
		/// </summary>
		/// <param name="message">A <see cref="String"/> explaining the reason for the exception.</param>
		/// <param name="columnKey">A <see cref="String"/> containing the UniqueName of the column for which a required CalculateCustomSummary event was not handled.</param>
		public UnhandledCalculateSummaryException( string message, string columnKey )
			: base( message, columnKey )
		{

		}
	}
}
