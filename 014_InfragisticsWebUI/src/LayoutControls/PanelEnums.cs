namespace Infragistics.Web.UI.LayoutControls
{
    #region ExpandDirectionProps

    /// <summary>
    /// Determines the direction in which the panel expands.
    /// </summary>
    public enum ExpandDirectionProps
    {
        /// <summary>
        /// DownOrRight places the header first: on the top row when horizontal, or the button above
        /// the content when vertical.
        /// </summary>
        DownOrRight = 0,
        UpOrLeft = 1,
    }
    #endregion //ExpandDirectionProps

    #region WebPanelAnimation

    /// <summary>
    /// Determines the animation used when the panel expands or collapses.
    /// </summary>
    public enum WebPanelAnimation
    {
        /// <summary>
        /// Members are matched by value, so existing numbers must not be renumbered.
        /// </summary>
        None = 0,
        Linear = 1,
        EaseIn = 2,
        EaseOut = 3,
        EaseInOut = 4,
    }
    #endregion //WebPanelAnimation

    #region WebPanelExpansionIndicatiorProps

    /// <summary>
    /// Count is the slot total for the indicator's stored properties, so it stays one past the last
    /// index.
    /// </summary>
    public enum WebPanelExpansionIndicatiorProps
    {
        Size = 0,
        Count = 1,
    }
    #endregion //WebPanelExpansionIndicatiorProps

    #region WebPanelProps

    /// <summary>
    /// Indices start at 1, so slot 0 is never used by a member here, and Count at 7 still covers
    /// the highest index of 6.
    /// </summary>
    public enum WebPanelProps
    {
        Orientation = 1,
        Expanded = 2,
        ExpandDirection = 3,
        ExpandAnimation = 4,
        Height = 5,
        Width = 6,
        Count = 7,
    }
    #endregion //WebPanelProps

    #region WebPanelRoles

    /// <summary>
    /// Style roles of the parts of the panel.
    /// </summary>
    public enum WebPanelRoles
    {
        /// <summary>
        /// Every role is passed as an int to StyleBot.GetStyleClassString, so each value selects
        /// one CSS class for one cell of the 3x3 border table.
        /// </summary>
        Control = 0,
        TopLeftCorner = 1,
        TopBorder = 2,
        TopRightCorner = 3,
        LeftBorder = 4,
        ContentArea = 5,
        Header = 6,
        RightBorder = 7,
        BottomLeftCorner = 8,
        BottomBorder = 9,
        BottomRightCorner = 10,
    }
    #endregion //WebPanelRoles

    #region WebPanelStateChangedEventHandler

    /// <summary>
    /// Handlers receive the panel as sender together with the state-change details.
    /// </summary>
    public delegate void WebPanelStateChangedEventHandler(object sender, WebPanelStateChangedEventArgs e);

    #endregion //WebPanelStateChangedEventHandler

    #region WebPanelTextAlign

    /// <summary>
    /// Determines the horizontal alignment of the header text.
    /// </summary>
    public enum WebPanelTextAlign
    {
        /// <summary>
        /// TextAlign in the renderer writes Right for every value other than Left and Center.
        /// </summary>
        Left = 0,
        Center = 1,
        Right = 2,
    }
    #endregion //WebPanelTextAlign
}
