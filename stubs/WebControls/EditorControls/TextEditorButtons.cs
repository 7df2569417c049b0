// Stands in for the text editor's buttons: where the spin and custom buttons show, the list the spin buttons step through, and the buttons themselves.
using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	public class TextEditorButtons : ObjectBase
	{
		private TextEditorButton _upperSpinButton;
		private TextEditorButton _lowerSpinButton;
		private TextEditorButton _customButton;

		public TextEditorButtons(bool trackViewState)
			: base(trackViewState)
		{
		}

		[DefaultValue(ButtonDisplay.None)]
		[NotifyParentProperty(true)]
		public ButtonDisplay SpinButtonsDisplay
		{
			get { return this.GetValue("SpinButtonsDisplay", ButtonDisplay.None); }
			set { this.SetValue("SpinButtonsDisplay", value); }
		}

		[DefaultValue(ButtonDisplay.None)]
		[NotifyParentProperty(true)]
		public ButtonDisplay CustomButtonDisplay
		{
			get { return this.GetValue("CustomButtonDisplay", ButtonDisplay.None); }
			set { this.SetValue("CustomButtonDisplay", value); }
		}

		/// <summary>
		/// The values the spin buttons step through, separated by '|'.
		/// </summary>
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		public string ListOfValues
		{
			get { return this.GetValue("ListOfValues", string.Empty); }
			set { this.SetValue("ListOfValues", value); }
		}

		/// <summary>
		/// Whether the spin buttons still change the value of a read-only editor.
		/// </summary>
		[DefaultValue(false)]
		[NotifyParentProperty(true)]
		public bool SpinOnReadOnly
		{
			get { return this.GetValue("SpinOnReadOnly", false); }
			set { this.SetValue("SpinOnReadOnly", value); }
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public TextEditorButton UpperSpinButton
		{
			get
			{
				if (_upperSpinButton == null)
					_upperSpinButton = new TextEditorButton(this.IsTrackingViewState);
				return _upperSpinButton;
			}
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public TextEditorButton LowerSpinButton
		{
			get
			{
				if (_lowerSpinButton == null)
					_lowerSpinButton = new TextEditorButton(this.IsTrackingViewState);
				return _lowerSpinButton;
			}
		}

		[PersistenceMode(PersistenceMode.InnerProperty)]
		public TextEditorButton CustomButton
		{
			get
			{
				if (_customButton == null)
					_customButton = new TextEditorButton(this.IsTrackingViewState);
				return _customButton;
			}
		}
	}
}
