/*
 * Internal three-member enumeration; Default, listed first, has the underlying value zero.
 */
namespace Infragistics.Win.Misc
{
    internal enum UltraLabelExStyle
    {
        Default,
        Office2003OutlookNavPaneCurrentGroupHeader,
        Office2003OutlookNavPaneGroupHeader,
    }
}
