namespace Infragistics.Win.Ink
{
    #region PropertyIds
    /// <summary>
    /// Enumeration that identifies a property.
    /// </summary>
    public enum PropertyIds
    {
        /// <summary>
        /// Appearance
        /// </summary>
        Appearance = 1,

        /// <summary>
        /// Appearances
        /// </summary>
        Appearances = 2,

        /// <summary>
        /// InputMode
        /// </summary>
        InputMode = 3,

        /// <summary>
        /// InputModeSelectable, Specifies the selectable input mode of the control.
        /// </summary>
        InputModeSelectable = 4,

        /// <summary>
        /// ShowGesturePanel
        /// </summary>
        ShowGesturePanel = 5,

        /// <summary>
        /// GesturePanelAppearance
        /// </summary>
        GesturePanelAppearance = 6,

        /// <summary>
        /// InkAreaAppearance
        /// </summary>
        InkAreaAppearance = 7,

        /// <summary>
        /// TextAreaAppearance
        /// </summary>
        TextAreaAppearance = 8,

        /// <summary>
        /// TextRecognitionDelay
        /// </summary>
        TextRecognitionDelay = 9,

        /// <summary>
        /// PenThickness
        /// </summary>
        PenThickness = 10,

        /// <summary>
        /// PenPressureIgnored
        /// </summary>
        PenPressureIgnored = 11,

        /// <summary>
        /// MaskCharacterAppearance
        /// </summary>
        MaskCharacterAppearance = 12,

        /// <summary>
        /// ActiveMaskCharacterAppearance
        /// </summary>
        ActiveMaskCharacterAppearance = 13,

        /// <summary>
        /// InvalidMaskCharacterAppearance
        /// </summary>
        InvalidMaskCharacterAppearance = 14,

        /// <summary>
        /// ShowInkButton (whether to show the ink button when in ink gesture mode)
        /// </summary>
        ShowInkButton = 15,
    }
    #endregion PropertyIds
}
