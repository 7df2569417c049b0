/*
 * Holds the exception and event-argument types for summary calculation. Two exceptions carry the
 * key of the column whose summary could not be handled. CustomSummaryEventArgs pairs a column's
 * summary info with the summary being calculated. SummaryEventArgs adds the computed value to
 * those.
 */
using System;
using System.Web;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
    public class UnhandledCustomSummaryException : Exception
    {
        // Private member vars
        private string _columnKey;

        #region Constructor
        public UnhandledCustomSummaryException(string message, string columnKey)
            : base(message)
        {
            // The key is kept beside the base message so a catcher can tell which column failed.
            _columnKey = columnKey;
        }

        #endregion Constructor

        #region Public Properties

        public string ColumnKey
        {
            get { return _columnKey; }
        }

        #endregion Public Properties
    }

    /// <summary>
    /// Adds no state of its own, so a catch for the base type also catches this one.
    /// </summary>
    public class UnhandledCalculateSummaryException : UnhandledCustomSummaryException
    {
    
        #region Constructor
        public UnhandledCalculateSummaryException(string message, string columnKey)
            : base(message, columnKey) { }

        #endregion Constructor
    }

    public class CustomSummaryEventArgs : EventArgs
    {
        private ColumnSummaryInfo _columnSummaryInfo;
        private Summary _summary;

        public CustomSummaryEventArgs(ColumnSummaryInfo columnSummaryInfo, Summary summary)
        {
            _columnSummaryInfo = columnSummaryInfo;
            _summary = summary;   
        }

        /// <summary>
        /// Provides reference to the summary information for the column being calculated for a custom summary.
        /// </summary>
        public ColumnSummaryInfo ColumnSummaryInfo { get { return _columnSummaryInfo; } }

        /// <summary>
        /// The summary instance being calculated, as passed to the constructor.
        /// </summary>
        public Summary Summary { get { return _summary; } }
    }

    public class SummaryEventArgs : CustomSummaryEventArgs
    {
        // Private members
        private object _summaryValue;
  
        public SummaryEventArgs(ColumnSummaryInfo columnSummaryInfo, Summary summary, object summaryValue) : base(columnSummaryInfo, summary)
        {
            // Stored as object because the shown code puts no type on the result.
            _summaryValue = summaryValue;
        }

        /// <summary>
        /// Returns the summary value for the summary that was just calculated.
        /// </summary>
        public object SummaryValue { get { return _summaryValue; } }
    }

}
