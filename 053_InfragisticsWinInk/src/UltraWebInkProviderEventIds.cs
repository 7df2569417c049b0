using System.ComponentModel;

namespace Infragistics.Win.Ink
{
    #region UltraWebInkProviderEventGroups
    public enum UltraInkProviderEventGroups
    {
        /// <summary>
        /// All of the events of the ink provider.
        /// </summary>
        AllEvents = 0,

        /// <summary>
        /// All of the Before events of the ink provider.
        /// </summary>
        BeforeEvents = 1,

        /// <summary>
        /// All of the After events of the ink provider.
        /// </summary>
        AfterEvents = 2,
    }
    #endregion UltraWebInkProviderEventGroups

    #region UltraWebInkProviderEventIds
    /// <summary>
    /// Members without explicit values number from 0, so new events go before LastEventId to keep
    /// existing numbers.
    /// </summary>
    public enum UltraInkProviderEventIds
    {
        MouseEnterElement,

        MouseLeaveElement,

        PenInputPanelDroppingDown,

        PenInputPanelClosedUp,

        /// <summary>
        /// Must equal the highest event id, which is PenInputPanelClosedUp (3). Raise it whenever
        /// an event is appended.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        LastEventId = 3,
    }
    #endregion UltraWebInkProviderEventIds
}
