/*
 * Declares four public event handler delegates, each taking a sender and its own argument type.
 * They cover a style change, a library being opened, a library being saved and a new style set
 * being created.
 */
namespace Infragistics.Web.AppStyling
{
	#region StyleChangedEventHandler

    public delegate void StyleChangedEventHandler(object sender, StyleChangedEventArgs e);

	#endregion // StyleChangedEventHandler

    #region StyleLibraryOpenedEventHandler

    public delegate void StyleLibraryOpenedEventHandler(object sender, StyleLibraryOpenedEventArgs e);

    #endregion // StyleLibraryOpenedEventHandler

    #region StyleLibrarySavedEventHandler

    public delegate void StyleLibrarySavedEventHandler(object sender, StyleLibrarySavedEventArgs e);

    #endregion // StyleLibrarySavedEventHandler

    #region NewStyleSetCreatedEventHandler

    public delegate void NewStyleSetCreatedEventHandler(object sender, NewStyleSetCreatedEventArgs e);

    #endregion // NewStyleSetCreatedEventHandler
}
