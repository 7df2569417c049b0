/*
 * Exposes five client-side script handlers of the spell checker as string properties, each stored
 * and read through the inherited GetValue and SetValue under a key taken from a static name array.
 * Each accessor picks its key by casting a ClientEventID member to int and indexing that array, so
 * the array order and the enumeration values must agree. GetClientEventNameList hands the same
 * array to the base class, which ties the storage keys to the list of event names it reports.
 * Unset handlers read back as an empty string.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Web;
using System.Web.UI;
using Infragistics.WebUI.Design;

namespace Infragistics.WebUI.WebSpellChecker
{
	/// <summary>
	/// Defines the client side events for the <see cref="WebSpellChecker"/> control.
	/// </summary>
	public class WebSpellCheckerClientEvents : Infragistics.WebUI.WebControls.SmartClientEvents
	{
		#region Private Members
		/// <summary>
		/// Shared by every instance. Each accessor indexes this array with the int value of a
		/// ClientEventID member, so that index must land on the entry with the same name.
		/// Reordering entries here without changing the enumeration would store handlers under the
		/// wrong key. An enumeration value past the last index would throw
		/// IndexOutOfRangeException.
		/// </summary>
		private static readonly string[] clientNames = new string[]{
			"GetText",
			"SetText",
			"SpellCheckComplete",
			"WordCorrected",
			"BeforeSpellCheckBegins"
		};
		#endregion
		/// <summary>
		/// Passes both arguments to the base class unchanged and adds no state of its own. Because
		/// it is internal, only code in this assembly can create the object.
		/// </summary>
		internal WebSpellCheckerClientEvents(Object owner, bool trackViewState) : base(owner, trackViewState)
		{
		}
		#region Properties
		#region GetText
		/// <summary>
		///  Occurs when the client text is retrieved.
		/// </summary>
		[DefaultValue("")]
		[LocalizedDescription("LD_WebSpellCheckerClientEvents_P_GetText")]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oWebSpellChecker, oEvent, uncheckedText")]
		[NotifyParentProperty(true)]
		public string GetText
		{
			get
			{
				// The fallback string.Empty matches the DefaultValue("") attribute above, so a
				// handler that was never set reads as empty.
				return (string)GetValue(clientNames[(int)ClientEventID.GetText], string.Empty);
			}
			set
			{
				// Writes under the same key the getter reads, with no check on the value.
				SetValue(clientNames[(int)ClientEventID.GetText], value);
			}
		}
		#endregion // GetText

		#region SetText
		/// <summary>
		/// Occurs after the client text is replaced with the corrected spelling.
		/// </summary>
		[DefaultValue("")]
		[LocalizedDescription("LD_WebSpellCheckerClientEvents_P_SetText")]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oWebSpellChecker, oEvent, checkedText ")]
		[NotifyParentProperty(true)]
		public string SetText
		{
			get
			{
				// Same key pattern as GetText, using the SetText slot of the name array.
				return (string)GetValue(clientNames[(int)ClientEventID.SetText], string.Empty);
			}
			set
			{
				SetValue(clientNames[(int)ClientEventID.SetText], value);
			}
		}
		#endregion // SetText

		#region SpellCheckComplete
		/// <summary>
		/// Occurs when the spell check operation completes.
		/// </summary>
		[DefaultValue("")]
		[LocalizedDescription("LD_WebSpellCheckerClientEvents_P_SpellCheckComplete")]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oWebSpellChecker, oEvent, uncheckedText, checkedText")]
		[NotifyParentProperty(true)]
		public string SpellCheckComplete
		{
			get
			{
				// The handler named here receives both the unchecked and the checked text, per the
				// argument list declared on the property.
				return (string)GetValue(clientNames[(int)ClientEventID.SpellCheckComplete], string.Empty);
			}
			set
			{
				SetValue(clientNames[(int)ClientEventID.SpellCheckComplete], value);
			}
		}
		#endregion // SpellCheckComplete

		#region WordCorrected
		/// <summary>
		/// Occurs when some word has been corrected.
		/// </summary>
		[DefaultValue("")]
		[LocalizedDescription("LD_WebSpellCheckerClientEvents_P_WordCorrected")]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oWebSpellChecker, oEvent, uncheckedWord, checkedWord")]
		[NotifyParentProperty(true)]
		public string WordCorrected
		{
			get
			{
				// This handler is declared with per-word arguments (uncheckedWord, checkedWord)
				// rather than the whole text.
				return (string)GetValue(clientNames[(int)ClientEventID.WordCorrected], string.Empty);
			}
			set
			{
				SetValue(clientNames[(int)ClientEventID.WordCorrected], value);
			}
		}
		#endregion // WordCorrected

		#region BeforeSpellCheckBegins
		/// <summary>
		/// Occurs when spellchecking is begin but before the text is passed to the server.
		/// </summary>
		[DefaultValue("")]
		[LocalizedDescription("LD_WebSpellCheckerClientEvents_P_BeforeSpellCheckBegins")]
		[Editor("Infragistics.WebUI.Design.ClientSideEventEditor, Midenix.WebUI.Design.v12.1, Version=12.1.20121.2236, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[ClientSideEventArgumentsAttribute("oWebSpellChecker, oEvent, uncheckedText")]
		[NotifyParentProperty(true)]
		public string BeforeSpellCheckBegins
		{
			get
			{
				// This handler is declared with only the unchecked text, matching GetText's
				// argument list.
				return (string)GetValue(clientNames[(int)ClientEventID.BeforeSpellCheckBegins], string.Empty);
			}
			set
			{
				SetValue(clientNames[(int)ClientEventID.BeforeSpellCheckBegins], value);
			}
		}
		#endregion // BeforeSpellCheckBegins
		#endregion Properties

		#region Base Class Overrides
		#region GetClientEventNameList
		/// <summary>
		/// Returns list of client side events names supported by client side scripting
		/// </summary>
		protected override string[] GetClientEventNameList()
		{
			// Returns the shared static array itself rather than a copy, so the names reported
			// here are exactly the keys the properties use.
			return clientNames;
		}
		#endregion GetClientEventNameList
		#endregion // Base Class Overrides
	}
}
