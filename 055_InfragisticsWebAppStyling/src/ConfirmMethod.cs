/*
 * Callback that takes a destination path and returns a yes-or-no answer.
 */
namespace Infragistics.Web.AppStyling
{
    #region ConfirmMethod

    public delegate bool ConfirmMethod(string destPath);

    #endregion // ConfirmMethod
}
