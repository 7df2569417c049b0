namespace Infragistics.Diagnostics
{
    #region Using directives.

    using System;
    using System.Windows.Forms;

    #endregion Using directives.

    /// <summary>
    /// Tells the user an assertion failed. OK (Send Report) goes on to the report; Cancel (Skip) or
    /// closing the dialog skips it.
    /// </summary>
    internal class AssertionDialog : System.Windows.Forms.Form
    {
        #region Construction

        /// <summary>
        /// Constructor.
        /// </summary>
        public AssertionDialog()
        {
            this.Text = ExceptionManager.ApplicationName;
            DiagnosticsDialogLayout.Build(this,
                Shared.SR.GetString("LD_AssertionDialog_lblTitle"),
                Shared.SR.GetString("LD_AssertionDialog_lblMessage", ExceptionManager.ApplicationName),
                ExceptionManager.AssertMessage,
                Shared.SR.GetString("LD_AssertionDialog_cmdSend"),
                Shared.SR.GetString("LD_AssertionDialog_cmdSkip"));
        }

        #endregion Construction
    }
}
