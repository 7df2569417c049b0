using System;
using Infragistics.Shared;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// UnhandledCustomSummaryException is thrown when user-defined summaries are added to the grid, but no corresponding custom summaries were provided.
	/// </summary>
	public class UnhandledCustomSummaryException : Exception
	{
		#region Member variables

		/// <summary>
		/// Starts empty, but the constructor overwrites it with whatever is passed in, including
		/// null.
		/// </summary>
		private string _columnKey = String.Empty;

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="UnhandledCustomSummaryException"/> class.
		/// </summary>
		/// <param name="message">A <see cref="String"/> explaining the reason for the exception.</param>
		/// <param name="columnKey">A <see cref="String"/> containing the UniqueName of the column for which a required CalculateCustomSummary event was not handled.</param>
		public UnhandledCustomSummaryException( string message, string columnKey )
			: base( message )
		{
			// The key is stored as given and never checked, so ColumnKey can return null.
			this._columnKey = columnKey;
		}

		#region Properties

		#region Public Properties

		#region ColumnKey

		/// <summary>
		/// A <see cref="String"/> containing the UniqueName of the column for which a required CalculateCustomSummary event was not handled.
		/// </summary>
		public string ColumnKey
		{
			get
			{
				// Read-only, so the key stays fixed once the exception is created.
				return this._columnKey;
			}
		}

		#endregion //ColumnKey

		#endregion //Public Properties

		#endregion //Properties
	}
}
