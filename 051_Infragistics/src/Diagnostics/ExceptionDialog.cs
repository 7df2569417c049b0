namespace Infragistics.Diagnostics
{
    #region Using directives.

    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;

    #endregion Using directives.

    /// <summary>
    /// Tells the user the application met an error it can't handle. OK (Send Report) goes on to
    /// the report; Cancel (Ignore) or closing the dialog skips it.
    /// </summary>
    internal class ExceptionDialog : System.Windows.Forms.Form
    {
        #region Construction

        /// <summary>
        /// Constructor.
        /// </summary>
        public ExceptionDialog()
        {
            Exception e = ExceptionManager.Exception;

            this.Text = ExceptionManager.ApplicationName;
            DiagnosticsDialogLayout.Build(this,
                Shared.SR.GetString("LD_ExceptionDialog_lblTitle"),
                Shared.SR.GetString("LD_ExceptionDialog_lblMessage", ExceptionManager.ApplicationName),
                null == e ? string.Empty : e.Message,
                Shared.SR.GetString("LD_ExceptionDialog_cmdSend"),
                Shared.SR.GetString("LD_ExceptionDialog_cmdIgnore"));
        }

        #endregion Construction
    }
}
