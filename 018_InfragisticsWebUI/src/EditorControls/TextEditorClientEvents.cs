using System;
using System.ComponentModel;
using System.Web.UI;
using System.Drawing.Design;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.EditorControls;

namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// A class containing all the clientside event names for the <see cref="T:Infragistics.Web.UI.EditorControls.WebTextEditor" /> control.
	/// </summary>
	public class TextEditorClientEvents : ClientEventsBase
	{
		/// <summary>
		/// Constructor - Internal (i.e. you are not supposed to use this!)
		/// </summary>
		protected internal TextEditorClientEvents( WebTextEditor owner, bool trackViewState )
			: base( owner, trackViewState )
		{
			// Appends this class's event names after any names the base already registered; the
			// IDs below rely on that position.
			this.AddNames( _namesLocal );
		}


		#region event names and IDs
		/// <summary>
		/// The order here must match the ID constants below: the name at index n is paired with ID
		/// 3 + n, so ValueChanging sits at index 0 and has ID 3.
		/// </summary>
		private static string[] _namesLocal = new string[] 
				{                    
                    "ValueChanging",
                    "ValueChanged",
                    "TextChanged",
                    "KeyDown",
                    "KeyPress",
                    "KeyUp",
                    "MouseDown",
                    "MouseUp",
                    "MouseMove",
                    "MouseOut",
                    "Focus",
                    "Blur",
                    "Spin",
                    "InvalidValue",
                    "CustomButtonClick"
				};

        /// <summary>
        /// IDs start at 3, which implies the base class holds three entries ahead of these; moving
        /// this start breaks the pairing with _namesLocal.
        /// </summary>
        private const int ValueChangingID				=3;
		private const int ValueChangedID				=4;
		private const int TextChangedID					=5;
		private const int KeyDownID						=6;
		private const int KeyPressID					=7;
		private const int KeyUpID						=8;
		private const int MouseDownID					=9;
		private const int MouseUpID						=10;
		private const int MouseMoveID					=11;
		private const int MouseOutID					=12;
		private const int FocusID						=13;
		private const int BlurID						=14;
		private const int SpinID						=15;
		private const int InvalidValueID				=16;
		private const int CustomButtonClickID			=17;
        /// <summary>
        /// Equal to the length of _namesLocal; NumberOfProperties is 3 + 15 = 18, one past the last
        /// ID (17).
        /// </summary>
        private const int NumberOfPropertiesLocal = 15;
        /// <summary>
        /// Derived classes number their own IDs from this value, so adding an event here means
        /// shifting the IDs of every subclass.
        /// </summary>
        protected const int NumberOfProperties = 18;

        #endregion


        /// <summary>
        /// Option - Called when the value is changing. Cancellable. Arguments: sender, eventArgs. The event arguments contain: OldValue, NewValue
        /// </summary>
        [Editor( "Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValue("")]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTextEditor", "eventArgs", "Infragistics.Web.UI.TextEditorValueChangingEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_TextEditorClientEvents_ValueChanging")]
		public string ValueChanging
		{
			get { return this.GetProperty(ValueChangingID);	}
			set	{this.SetProperty(ValueChangingID, value);}
		}

        /// <summary>
        /// Option - Called after the value has changed. Arguments: sender, eventArgs. The event arguments contain: OldValue, NewValue
        /// </summary>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue("")]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTextEditor", "eventArgs", "Infragistics.Web.UI.TextEditorValueChangedEventArgs")]
        [NotifyParentProperty(true)]
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_TextEditorClientEvents_ValueChanged")]
        public string ValueChanged
        {
            get { return this.GetProperty(ValueChangedID); }
            set { this.SetProperty(ValueChangedID, value); }
        }



        
        /// <summary>
        /// Option - Called when the text changes. Arguments: sender, eventArgs. The eventArgs contain the following properties: OldText and NewText
        /// </summary>
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTextEditor", "eventArgs", "Infragistics.Web.UI.TextEditorTextChangedEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_TextEditorClientEvents_TextChanged")]
		public string TextChanged
		{
			get { return this.GetProperty(TextChangedID); }
			set	{ this.SetProperty(TextChangedID, value); }
		}



		/// <summary>
		/// Option - Called when a key is pressed down. Arguments: sender, eventArgs. The eventArgs contain the following properties: KeyCode, Alt, Control, Shift 
		/// </summary>
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTextEditor", "eventArgs", "Infragistics.Web.UI.TextEditorKeyEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_TextEditorClientEvents_KeyDown")]
		public string KeyDown
		{
			get { return this.GetProperty(KeyDownID);}
			set	{ this.SetProperty(KeyDownID, value);}
		}
      

		/// <summary>
		/// Option - Called when a key is pressed down then up. Arguments: sender, eventArgs. The eventArgs contain the following properties: CharCode, Alt, Control, Shift
		/// </summary>
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTextEditor", "eventArgs", "Infragistics.Web.UI.TextEditorKeyPressEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_TextEditorClientEvents_KeyPress")]
		public string KeyPress
		{
			get { return this.GetProperty(KeyPressID);}
			set	{ this.SetProperty(KeyPressID, value);}
		}
		
		
		/// <summary>
		/// Option - Called when a key is pressed up. Arguments: sender, eventArgs. The eventArgs contain the following properties: KeyCode, Alt, Control, Shift 
		/// </summary>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTextEditor", "eventArgs", "Infragistics.Web.UI.TextEditorKeyEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_TextEditorClientEvents_KeyUp")]
		public string KeyUp
		{
			get { return this.GetProperty(KeyUpID);}
			set	{ this.SetProperty(KeyUpID, value);}
		}


		/// <summary>
		/// Option - Called when the text area gets focus. Arguments: sender, eventArgs
		/// </summary>
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTextEditor", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_TextEditorClientEvents_Focus")]
		public string Focus
		{
			get { return this.GetProperty(FocusID); }
			set { this.SetProperty(FocusID, value); }
		}

		/// <summary>
		/// Option - Called when the text area loses focus. Arguments: sender, eventArgs
		/// </summary>
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTextEditor", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_TextEditorClientEvents_Blur")]
		public string Blur
		{
			get { return this.GetProperty(BlurID); }
			set { this.SetProperty(BlurID, value); }
        }



        
        /// <summary>
        /// Option - Called when a spin event happens. Arguments: sender, eventArgs. EventArgs contains 'Direction'.
        /// </summary>
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb",  typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTextEditor", "eventArgs", "Infragistics.Web.UI.TextEditorSpinEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_TextEditorClientEvents_Spin")]
		public string Spin
		{
			get { return this.GetProperty(SpinID); }
			set	{ this.SetProperty(SpinID, value); }
		}

		/// <summary>
		/// Option - Called when an invalid value has been entered. Arguments: sender, eventArgs
		/// </summary>
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTextEditor", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_TextEditorClientEvents_InvalidValue")]
		public string InvalidValueEntered
		{
			get { return this.GetProperty(InvalidValueID); }
			set { this.SetProperty(InvalidValueID, value);}
		}



        /// <summary>
        /// Option - Called when a mouse button is pressed while the mouse is over the text area. Arguments: sender, eventArgs
        /// </summary>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue("")]
        [Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTextEditor", "eventArgs", "Infragistics.Web.UI.CancelEventArgs")]
        [NotifyParentProperty(true)]
        [SwitchToDesignView(true)]
        [LocalizedDescription("LD_TextEditorClientEvents_MouseDown")]
        public string MouseDown
        {
            get { return this.GetProperty(MouseDownID); }
            set { this.SetProperty(MouseDownID, value); }
        }

		/// <summary>
		/// Option - Called when the mouse button is released while the mouse is over the text area. Arguments: sender, eventArgs
		/// </summary>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue("")]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTextEditor", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_TextEditorClientEvents_MouseUp")]
		public string MouseUp
		{
			get { return this.GetProperty(MouseUpID); }
			set	{ this.SetProperty(MouseUpID, value); }
		}

        /// <summary>
        /// Option - Called when the mouse is moved while over the text area. Arguments: sender, eventArgs
        /// </summary>
        [Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue("")]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTextEditor", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_TextEditorClientEvents_MouseMove")]
		public string MouseMove
		{
			get { return this.GetProperty(MouseMoveID); }
			set	{ this.SetProperty(MouseMoveID, value); }
		}

		/// <summary>
		/// Option - Called when the mouse exits the text area. Arguments: sender, eventArgs
		/// </summary>
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTextEditor", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_TextEditorClientEvents_MouseOut")]
		public string MouseOut
		{
			get { return this.GetProperty(MouseOutID); }
			set	{ this.SetProperty(MouseOutID, value); }
		}


		/// <summary>
		/// Option - Called when a custom button is clicked. Arguments: sender, eventArgs
		/// </summary>
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebTextEditor", "eventArgs", "Infragistics.Web.UI.CancelEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_TextEditorClientEvents_CustomButton")]
		public string CustomButtonClick
		{
			get { return this.GetProperty(CustomButtonClickID); }
			set	{ this.SetProperty(CustomButtonClickID, value); }
		}

		/// <summary>
		/// Gets whether to perform a post back if the client event with the so indexed is called.
		/// </summary>
		/// <param name="indexOfClientEventName">The index of the property.</param>
		/// <returns>A AutoPostBackFlag.*</returns>
		protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
		{
			// Only ValueChanged and CustomButtonClick can cause a postback, and each follows the
			// owner's AutoPostBackFlags; every other event stays client-side.
			switch (indexOfClientEventName)
			{
				case ValueChangedID:
					// The cast assumes the owner is a WebTextEditor, which the constructor's
					// parameter type ensures for this class and its subclasses.
					return ((WebTextEditor)this.Owner).AutoPostBackFlags.ValueChanged;
				case CustomButtonClickID:
					return ((WebTextEditor)this.Owner).AutoPostBackFlags.CustomButtonClick;
				default:
					return AutoPostBackFlag.Off;
			}
		}
	}


	/// <summary>
	/// DatePickerClientEvents is used to store the ClientEvents for the WebDatePicker control
	/// </summary>
	public class DatePickerClientEvents: TextEditorClientEvents
	{
		/// <summary>
		/// Constructor - Internal (i.e. you are not supposed to use this!)
		/// </summary>
		protected internal DatePickerClientEvents( WebDatePicker owner, bool trackViewState ) : base(owner, trackViewState)
		{
			// Registered after the base names, so these four follow the 18 entries of
			// TextEditorClientEvents and start at ID 18.
			this.AddNames( _namesLocal );
		}


		#region event names and IDs

		/// <summary>
		/// The order must match the IDs 18 to 21 below.
		/// </summary>
		private static string[] _namesLocal = new string[] 
				{                    
					"CalendarOpening",
					"CalendarOpened",
					"CalendarClosed",
					"CalendarAnimationStopped"
				};
				
		/// <summary>
		/// Starts at the base NumberOfProperties (18), so these IDs continue the base sequence
		/// without overlapping it.
		/// </summary>
		private const int CalendarOpeningID				=18;
		private const int CalendarOpenedID				=19;
		private const int CalendarClosedID				=20;
		private const int CalendarAnimationStoppedID	=21;
		private const int NumberOfPropertiesLocal		= 4;

		/// <summary>
		/// 18 + 4 = 22, one past the last ID (21). The 18 is written out here rather than taken
		/// from the base constant, so both places must change together.
		/// </summary>
		protected new const int NumberOfProperties = 18 + DatePickerClientEvents.NumberOfPropertiesLocal;

        #endregion


        /// <summary>
        /// Option - Called when the Calendar is opening. Cancellable. Arguments: sender, eventArgs.
        /// </summary>
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDatePicker", "eventArgs", "Infragistics.Web.UI.CancelEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_DatePickerClientEvents_CalendarOpening")]
		public string CalendarOpening
		{
			get { return this.GetProperty(CalendarOpeningID); }
			set	{ this.SetProperty(CalendarOpeningID, value); }
		}

		/// <summary>
		/// Option - Called after the Calendar has completely opened. Arguments: sender, eventArgs.
		/// </summary>
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDatePicker", "eventArgs", "Infragistics.Web.UI.EventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_DatePickerClientEvents_CalendarOpened")]
		public string CalendarOpened
		{
			get { return this.GetProperty(CalendarOpenedID); }
			set	{ this.SetProperty(CalendarOpenedID, value); }
		}


        /// <summary>
        /// Option - Called after the Calendar has completely closed. Arguments: sender, eventArgs.
        /// </summary>
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDatePicker", "eventArgs", "Infragistics.Web.UI.TextEditorValueChangingEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_DatePickerClientEvents_CalendarClosed")]
		public string CalendarClosed
		{
			get { return this.GetProperty(CalendarClosedID); }
			set	{ this.SetProperty(CalendarClosedID, value); }
		}

       
		
		/// <summary>
		/// Option - Called when the Calendar had finished transition animation. Arguments: sender, eventArgs.
		/// </summary>
		[Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue("")]
		[Infragistics.Web.UI.Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDatePicker", "eventArgs", "Infragistics.Web.UI.DatePickerAnimationStoppedEventArgs")]
		[NotifyParentProperty(true)]
		[SwitchToDesignView(true)]
		[LocalizedDescription("LD_DatePickerClientEvents_CalendarAnimationStopped")]
		public string CalendarAnimationStopped
		{
			get { return this.GetProperty(CalendarAnimationStoppedID); }
			set	{ this.SetProperty(CalendarAnimationStoppedID, value); }
		}
	}
}
