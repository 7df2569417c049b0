/*
 * Lets the user edit an AppStylistOptions object in place while the dialog is open. The
 * constructor fills the three combo boxes with enum values and localized captions.
 * ShowDialog(owner, options) must then be called, because it stores the options, saves them, and
 * loads their values into the controls. From then on, every change handler writes straight into
 * the options. Cancel calls Load to go back to the state saved on entry, and Save calls Save to
 * persist the edits. The Reset buttons either reset option sections and refresh the controls, or
 * raise the static ResetLayout event for listeners elsewhere.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

using Infragistics.Shared;

namespace Infragistics.Win.AppStyling.Runtime
{
	internal partial class OptionsDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Gives the user three choices that map onto two boolean options. Prompt sets
		/// PromptToTurnOffThemesOnNewStyleSets. TurnOffThemes clears Prompt and sets
		/// TurnOffThemesOnNewStyleSets. LeaveThemesOn clears both.
		/// </summary>
		private enum CreateNewStyleSetAction
		{
			LeaveThemesOn,
			TurnOffThemes,
			Prompt,
		}

		/// <summary>
		/// Stays null until the ShowDialog overload assigns it, and every change handler
		/// dereferences it. Control values must therefore not change before that call.
		/// </summary>
		AppStylistOptions options;

		/// <summary>
		/// Because this event is static, handlers attached to it hear the Reset Layouts button of
		/// any instance of the dialog.
		/// </summary>
		internal static event EventHandler ResetLayout;

		public OptionsDialog()
		{
			this.InitializeComponent();
			this.InitializeUI();
		}

		/// <summary>
		/// Each item stores an enum as its data value and a localized string as its display text.
		/// The ValueChanged handlers can then cast Value straight back to the enum. The order of
		/// the Add calls sets the order of the drop-down list.
		/// </summary>
		private void InitializeUI()
		{
			this.cboUseThemes.Items.Clear();

			this.cboUseThemes.Items.Add(CreateNewStyleSetAction.Prompt, SR.GetString("OptionsDialog_CreateNewstyleSetAction_Prompt"));
			this.cboUseThemes.Items.Add(CreateNewStyleSetAction.TurnOffThemes, SR.GetString("OptionsDialog_CreateNewstyleSetAction_TurnOffThemes"));
			this.cboUseThemes.Items.Add(CreateNewStyleSetAction.LeaveThemesOn, SR.GetString("OptionsDialog_CreateNewstyleSetAction_LeaveThemesOn"));

			this.cboPreviewChunkVisibleInRoleEditor.Items.Clear();
			this.cboPreviewChunkVisibleInRoleEditor.Items.Add(DefaultableBoolean.Default, SR.GetString("OptionsDialog_PreviewChunkVisible_Default"));
			this.cboPreviewChunkVisibleInRoleEditor.Items.Add(DefaultableBoolean.True, SR.GetString("OptionsDialog_PreviewChunkVisible_Always"));
			this.cboPreviewChunkVisibleInRoleEditor.Items.Add(DefaultableBoolean.False, SR.GetString("OptionsDialog_PreviewChunkVisible_Never"));


			this.cboOffice2007ColorScheme.Items.Clear();
			this.cboOffice2007ColorScheme.Items.Add(Office2007ColorScheme.Blue, SR.GetString("OptionsDialog_Office2007ColorScheme_Blue"));
			this.cboOffice2007ColorScheme.Items.Add(Office2007ColorScheme.Black, SR.GetString("OptionsDialog_Office2007ColorScheme_Black"));
			this.cboOffice2007ColorScheme.Items.Add(Office2007ColorScheme.Silver, SR.GetString("OptionsDialog_Office2007ColorScheme_Silver"));

            this.LocalizeStrings();
		}

		/// <summary>
		/// Setting the control values here also fires their change handlers, which write the same
		/// values back into the options.
		/// </summary>
		private void PopulateUI()
		{
			this.chkSplashScreen.Checked = this.options.ShowSplashScreen;
			this.chkRoleSelectionTooltips.Checked = this.options.RoleSelectionToolTipsEnabled;
			this.numMaxRecentFiles.Value = this.options.MaxRecentFiles;

			// Prompt is checked first, so it wins when both flags are set. For example,
			// Prompt=true with TurnOff=true shows "Prompt", and the TurnOff flag is then not
			// visible in the UI.
			if (this.options.PromptToTurnOffThemesOnNewStyleSets)
				this.cboUseThemes.Value = CreateNewStyleSetAction.Prompt;
			else if (this.options.TurnOffThemesOnNewStyleSets)
				this.cboUseThemes.Value = CreateNewStyleSetAction.TurnOffThemes;
			else
				this.cboUseThemes.Value = CreateNewStyleSetAction.LeaveThemesOn;

			this.cboPreviewChunkVisibleInRoleEditor.Value = this.options.PreviewChunkVisibleInRoleEditor;
			this.cboOffice2007ColorScheme.Value = this.options.Office2007_ColorScheme;
		}
	
        private void LocalizeStrings()
        {
            // AppStylist Options
            this.Text = SR.GetString("OptionsDialog_Title");

            // NetAdvantage AppStylist for Windows Forms Options
            this.lblHeader.Text = SR.GetString("OptionsDialog_Header_Title");

            // Application Splash Screen
            this.lblAppSplashScreen.Text = SR.GetString("OptionsDialog_AppSplashScreen_Label_Caption");

            // Show splash screen when application is starting.
            this.chkSplashScreen.Text = SR.GetString("OptionsDialog_ShowSplashScreen_Checkbox_Caption");

            // Recent Files List
            this.lblRecentFiles.Text = SR.GetString("OptionsDialog_RecentFilesList_Label_Caption");

            // Display up to
            this.lblDisplayTo.Text = SR.GetString("OptionsDialog_DisplayTo_FrontLabel_Caption");

            // files on the recent files list.
            this.lblFilesOnRecent.Text = SR.GetString("OptionsDialog_DisplayTo_EndLabel_Caption");

            // Tooltips
            this.lblTooltips.Text = SR.GetString("OptionsDialog_Tooltips_Label_Caption");

            // Display role selection tooltips.
            this.chkRoleSelectionTooltips.Text = SR.GetString("OptionsDialog_DisplayRoleToolTips_Checkbox_Caption");

            // New StyleSet Dialog
            this.lblNewStylesetDialog.Text = SR.GetString("OptionsDialog_NewStyleSetDialog_Label_Caption");

            // System Themes can be automatically disabled when you create a new StyleSet.  Set the default behavior here.
            this.lblNewStyleComments.Text = SR.GetString("OptionsDialog_NewStyleSetComments_Label_Caption");

            // When creating a new StyleSet:
            this.lblCreatePreference.Text = SR.GetString("OptionsDialog_WhenCreatingNewStyleSet_Label_Caption");

            // Show Preview in Role Editor:
            this.lblPreviewChunkVisibleInRoleEditor.Text = SR.GetString("OptionsDialog_ShowPreviewInRoleEditor_Label_Caption");

            // Reset
            this.btnReset.Text = SR.GetString("OptionsDialog_ResetButton_Caption");

            // Reset Layouts
            this.btnResetLayouts.Text = SR.GetString("OptionsDialog_ResetLayoutButton_Caption");

            // Save
            this.btnOK.Text = SR.GetString("OptionsDialog_SaveButton_Caption");

            // Cancel
            this.btnCancel.Text = SR.GetString("OptionsDialog_CancelButton_Caption");

            // Use the
            this.lblUseThe.Text = SR.GetString("OptionsDialog_UseThe_Label_Caption");

            // color scheme.
            this.lblColorScheme.Text = SR.GetString("OptionsDialog_ColorScheme_Label_Caption");

            // Role Previews
            this.lblRolePreview.Text = SR.GetString("OptionsDialog_RolePreviews_Label_Caption");
        }

		/// <summary>
		/// Saving before the dialog is shown records the starting state. The Cancel handler depends
		/// on that record, because the change handlers alter the options immediately.
		/// </summary>
		public DialogResult ShowDialog(IWin32Window owner, AppStylistOptions options)
		{
			this.options = options;
			this.options.Save();

			this.PopulateUI();

			return this.ShowDialog(owner);
		}

		/// <summary>
		/// Each edit has already been written into the options, so Load is what discards them by
		/// reading back the state saved when the dialog opened.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.options.Load();
			this.Close();
		}

		/// <summary>
		/// Persists the edits the handlers have already applied. DialogResult is set before Close
		/// so the caller's ShowDialog returns OK.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.options.Save();
			this.Close();
		}

		private void OptionsDialog_Load(object sender, EventArgs e)
		{
			AppStylistDialog.DisableAppStyling(this);
		}

		private void chkSplashScreen_CheckedChanged(object sender, EventArgs e)
		{
			UltraCheckEditor editor = sender as UltraCheckEditor;
			this.options.ShowSplashScreen = editor.Checked;
	    }

		private void chkRoleSelectionTooltips_CheckedChanged(object sender, EventArgs e)
		{
			UltraCheckEditor editor = sender as UltraCheckEditor;
			this.options.RoleSelectionToolTipsEnabled = editor.Checked;
		}

		/// <summary>
		/// MinValue 1 and MaxValue 99 keep this value between 1 and 99 before it is cast and
		/// stored.
		/// </summary>
		private void numMaxRecentFiles_ValueChanged(object sender, EventArgs e)
		{
			UltraNumericEditor editor = sender as UltraNumericEditor;
			this.options.MaxRecentFiles = (int)editor.Value;
		}

		private void cboUseThemes_ValueChanged(object sender, EventArgs e)
		{
			UltraComboEditor editor = sender as UltraComboEditor;
			// A combo with no selected item has a null Value, which would make the cast throw, so
			// the handler returns without touching the options.
			if (editor.Value == null)
				return;

			CreateNewStyleSetAction action = (CreateNewStyleSetAction)editor.Value;

			switch (action)
			{
				// Only the prompt flag is set here. TurnOffThemesOnNewStyleSets keeps whatever
				// value it had before.
				case CreateNewStyleSetAction.Prompt:
					this.options.PromptToTurnOffThemesOnNewStyleSets = true;
					break;

				case CreateNewStyleSetAction.TurnOffThemes:
					this.options.PromptToTurnOffThemesOnNewStyleSets = false;
					this.options.TurnOffThemesOnNewStyleSets = true;
					break;

				case CreateNewStyleSetAction.LeaveThemesOn:
					this.options.PromptToTurnOffThemesOnNewStyleSets = false;
					this.options.TurnOffThemesOnNewStyleSets = false;
					break;
			}
		}

		/// <summary>
		/// Resets the named sections and makes one call with null, then repopulates so the controls
		/// show the reset values. Changes made this way still need Save to persist, or Cancel will
		/// reload the earlier state.
		/// </summary>
		private void btnReset_Click(object sender, EventArgs e)
		{
			this.options.ResetSection("RecentFiles");
			this.options.ResetSection(null);
			this.options.ResetSection("NewStyleSets");

			this.PopulateUI();
		}

		private void cboPreviewChunkVisibleInRoleEditor_ValueChanged(object sender, EventArgs e)
		{
			UltraComboEditor editor = sender as UltraComboEditor;
			if (editor.Value == null)
				return;

			this.options.PreviewChunkVisibleInRoleEditor = (DefaultableBoolean)editor.Value;
		}

		/// <summary>
		/// The dialog changes no options here. Only subscribers to ResetLayout act, and with no
		/// subscribers the click does nothing.
		/// </summary>
		private void btnResetLayouts_Click(object sender, EventArgs e)
		{
			if ( null != ResetLayout )
				ResetLayout(this, EventArgs.Empty);
		}

		/// <summary>
		/// Reads the combo field directly instead of the sender, and skips the cast when nothing is
		/// selected.
		/// </summary>
		private void cboOffice2007ColorScheme_ValueChanged(object sender, EventArgs e)
		{
			if (this.cboOffice2007ColorScheme.Value == null)
				return;

			this.options.Office2007_ColorScheme = (Office2007ColorScheme)this.cboOffice2007ColorScheme.Value;
		}
	}
}
