/*
 * Holds the script handler settings for five client-side spell-checker events as strings. Each
 * property's getter and setter pass a name from one shared static array to the base class's
 * GetValue and SetValue. GetClientEventNameList hands that same array to the base class, so the
 * properties and the base class share one list of event names. Only code in this assembly can
 * create an instance.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Infragistics.WebUI.Design;

namespace Infragistics.WebUI.WebSpellChecker
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Constrained by existing implementation.")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly", Justification = "Not typically serialized to binary format.")]
    public class WebSpellCheckerClientEvents : Infragistics.WebUI.WebControls.SmartClientEvents
    {
		#region Private Variables

		/// <summary>
		/// Each property reads its name from a fixed index here, from GetText at 0 to
		/// BeforeSpellCheckBegins at 4. Reordering or inserting names shifts the key that every
		/// later property uses.
		/// </summary>
		private static readonly string[] clientNames = new string[] {
			"GetText", "SetText", "SpellCheckComplete", "WordCorrected", "BeforeSpellCheckBegins" };

		#endregion //Private Variables
		
		#region Properties

		#region GetText

		/// <summary>
		/// ClientSideEventArguments lists the parameters a handler for this event receives. The
		/// empty-string DefaultValue matches the string.Empty passed to GetValue below, so an unset
		/// handler reads as empty.
		/// </summary>
		[LocalizedDescription("LD_WebSpellCheckerClientEvents_P_GetText")]
		[ClientSideEventArguments("oWebSpellChecker, oEvent, uncheckedText")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Fensarix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public string GetText
		{
			get { return base.GetValue( clientNames[0], string.Empty); }
			set { base.SetValue( clientNames[0], value ); }
		}
		#endregion // GetText

		#region SetText

		[LocalizedDescription("LD_WebSpellCheckerClientEvents_P_SetText")]
		[ClientSideEventArguments("oWebSpellChecker, oEvent, checkedText ")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Fensarix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public string SetText
		{
			get { return base.GetValue( clientNames[1], string.Empty); }
			set { base.SetValue( clientNames[1], value ); }
		}
		#endregion // SetText

		#region SpellCheckComplete

		/// <summary>
		/// Unlike GetText and SetText, this event gives its handler both the unchecked and the
		/// checked text.
		/// </summary>
		[LocalizedDescription("LD_WebSpellCheckerClientEvents_P_SpellCheckComplete")]
		[ClientSideEventArguments("oWebSpellChecker, oEvent, uncheckedText, checkedText")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Fensarix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public string SpellCheckComplete
		{
			get { return base.GetValue( clientNames[2], string.Empty); }
			set { base.SetValue( clientNames[2], value ); }
		}
		#endregion //SpellCheckComplete

		#region WordCorrected

		/// <summary>
		/// This event gives its handler one word before and after correction, not the whole text.
		/// </summary>
		[LocalizedDescription("LD_WebSpellCheckerClientEvents_P_WordCorrected")]
		[ClientSideEventArguments("oWebSpellChecker, oEvent, uncheckedWord, checkedWord")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Fensarix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public string WordCorrected
		{
			get { return base.GetValue( clientNames[3], string.Empty); }
			set { base.SetValue( clientNames[3], value ); }
		}
		#endregion //WordCorrected

		#region BeforeSpellCheckBegins

		[LocalizedDescription("LD_WebSpellCheckerClientEvents_P_BeforeSpellCheckBegins")]
		[ClientSideEventArguments("oWebSpellChecker, oEvent, uncheckedText")]
		[DefaultValue("")]
		[NotifyParentProperty(true)]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Fensarix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
		public string BeforeSpellCheckBegins
		{
			get { return base.GetValue( clientNames[4], string.Empty); }
			set { base.SetValue( clientNames[4], value ); }
		}
		#endregion  //BeforeSpellCheckBegins

		#endregion //Properties
		
		#region Base Class Overrides

		/// <summary>
		/// Returns the shared static array itself, not a copy, so a caller that writes into it
		/// changes the keys every property uses.
		/// </summary>
		protected override string[] GetClientEventNameList()
		{
			return WebSpellCheckerClientEvents.clientNames;
		}

		#endregion //Base Class Overrides

		#region Constructor

		/// <summary>
		/// Passes owner and trackViewState straight to the base constructor.
		/// </summary>
		internal WebSpellCheckerClientEvents(object owner, bool trackViewState) : base(owner,trackViewState) { }

		#endregion //Constructor

	}
}
