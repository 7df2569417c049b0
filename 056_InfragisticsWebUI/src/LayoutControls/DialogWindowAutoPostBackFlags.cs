using System;
using System.Text;
using System.Web.UI;
using System.ComponentModel;
using System.Web.UI.WebControls;
using Infragistics.Shared;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.LayoutControls
{
	#region DialogWindowAutoPostBackFlags
	/// <summary>
	/// Specifies the events of <see cref="WebDialogWindow" /> that cause a postback.
	/// </summary>
	public class DialogWindowAutoPostBackFlags : ObjectBase
	{
		#region Constructor
		/// <summary>
		/// Initializes a new instance of <see cref="DialogWindowAutoPostBackFlags" /> class with specified default value.
		/// </summary>
		/// <param name="trackViewState">Determines if viewstate is tracked or not.</param>
		public DialogWindowAutoPostBackFlags(bool trackViewState)
			: base(trackViewState)
		{
		}
		#endregion Constructor

		#region DialogWindowAutoPostBackFlags Specific

		#region Private
		/// <summary>
		/// This is a short JScript name (ID) used when serializing this object in ControlPropertyCollection
		/// </summary>
		private const string WindowStateChangeID = "W",
						   MovedID = "M",
						   ResizedID = "R";
		#endregion Private

		#region Moved
		/// <summary>
		/// The flag determining whether the <see cref="WebDialogWindow"/> performs a postback after being moved by the user.
		/// </summary>
		/// <seealso cref="WebDialogWindow.Moved"/>
		[LocalizedDescription("LD_DialogWindowAutoPostBackFlags_P_Moved")]
		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag Moved
		{
			get
			{
				// Stored as an int under the short key "M"; an unset value reads back as Off,
				// which matches DefaultValue.
				return (AutoPostBackFlag)this.GetValue( MovedID, (int)AutoPostBackFlag.Off );
			}

			set
			{
				this.SetValue( MovedID, (int)value );
			}
		}
		#endregion //Moved

		#region Resized
		/// <summary>
		/// The flag determining whether the <see cref="WebDialogWindow"/> performs a postback after being resized by the user.
		/// </summary>
		/// <seealso cref="WebDialogWindow.Resized"/>
		[LocalizedDescription("LD_DialogWindowAutoPostBackFlags_P_Resized")]
		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag Resized
		{
			get
			{
				return (AutoPostBackFlag)this.GetValue( ResizedID, (int)AutoPostBackFlag.Off );
			}

			set
			{
				this.SetValue( ResizedID, (int)value );
			}
		}
		#endregion //Resized

		#region WindowStateChange
		/// <summary>
		/// The flag determining whether the <see cref="WebDialogWindow"/> performs a postback after having changed the <see cref="WebDialogWindow.WindowState"/> property value.
		/// </summary>
		/// <seealso cref="WebDialogWindow.WindowStateChanged"/>
		[LocalizedDescription("LD_DialogWindowAutoPostBackFlags_P_WindowStateChange")]
		[DefaultValue(AutoPostBackFlag.Off)]
		[NotifyParentProperty(true)]
		public AutoPostBackFlag WindowStateChange
		{
			get
			{
				return (AutoPostBackFlag)this.GetValue( WindowStateChangeID, (int)AutoPostBackFlag.Off );
			}

			set
			{
				this.SetValue( WindowStateChangeID, (int)value );
			}
		}
		#endregion //WindowStateChange

		#endregion //DialogWindowAutoPostBackFlags Specific

		#region ObjectBase Overrides

		#region IsEmpty
		/// <summary>
		/// Determines whether the object contains default values or not.
		/// </summary>
		/// <returns>True if all properties have their default value; false otherwise.</returns>
		public override bool IsEmpty
		{
			get
			{
				// When the base says no data can be held, the object counts as empty whatever the
				// flags say.
				if ( false == this.IsDataPossible )
					return true;
				// Empty only when all three flags are Off; any other value on any one flag makes
				// the object non-empty and so worth persisting.
				return
					this.Moved == AutoPostBackFlag.Off &&
					this.Resized == AutoPostBackFlag.Off &&
					this.WindowStateChange == AutoPostBackFlag.Off;
			}
		}
		#endregion //IsEmpty

		#region ToString
		/// <summary>
		/// Returns a <see cref="T:System.String" /> that represents the current <see cref="T:System.Object" />.
		/// </summary>
		/// <returns>
		/// A <see cref="T:System.String" /> that represents the current <see cref="T:System.Object" />.
		/// </returns>
		public override string ToString()
		{
			// Empty flags show as an empty string, so an untouched object displays nothing.
			if ( this.IsEmpty )
				return string.Empty;
			string
				data = SR.GetString( "LD_HasData" );
			// Falls back to the literal text when the localized resource is missing or empty.
			if ( null != data && 0 < data.Length )
				return data;

			return "(Has Data)";
		}
		#endregion //ToString

		#endregion //ObjectBase Overrides
	}
	#endregion //DialogWindowAutoPostBackFlags
}
