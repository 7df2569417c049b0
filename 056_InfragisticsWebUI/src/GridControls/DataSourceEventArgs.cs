/*
 * Event arguments that expose a read-only data source object supplied at construction.
 */
using System;

namespace Infragistics.Web.UI.GridControls
{
    public class DataSourceEventArgs : EventArgs
    {
        private object _dataSource;
        /// <summary>
        /// The constructor does not set this, so it stays false unless a handler sets
        /// RequireSummary.
        /// </summary>
        private bool _requireSummary;

        public DataSourceEventArgs( object dataSource )
        {
            this._dataSource = dataSource;
        }
        public object DataSource
        {
            get { return this._dataSource; }
        }
        public bool RequireSummary
        {
            get { return this._requireSummary; }
            set { this._requireSummary = value; }
        }
    }
}
