/*
 * Three filter states for a component role: available, filtered out, or not affected by the
 * current style set.
 */
namespace Infragistics.Web.AppStyling
{
    #region ComponentRoleFilterState

    public enum ComponentRoleFilterState
    {
        Available,
        FilteredOut,
        NotAffectedByCurrentStyleSet
    }

    #endregion // ComponentRoleFilterState
}
