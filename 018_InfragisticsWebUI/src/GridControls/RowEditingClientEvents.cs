using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// Client-side event names for opening and closing the row edit template. Ids 3 to 6 follow the
	/// base class slots in the order of _namesLocal.
	/// </summary>
	public class RowEditingClientEvents : BehaviorClientEventsBase
	{
		private const int TemplateOpeningID = 3;
		private const int TemplateOpenedID = 4;
		private const int TemplateClosingID = 5;
		private const int TemplateClosedID = 6;
		
		/// <summary>
		/// Must equal the length of _namesLocal. Derived classes offset their own ids from
		/// NumberOfProperties.
		/// </summary>
		private const int NumberOfPropertiesLocal = 4;
		protected const int NumberOfProperties = BehaviorClientEventsBase.NumberOfProperties + NumberOfPropertiesLocal;		
		/// <summary>
		/// Order is significant: "TemplateOpening" is id 3 and "TemplateClosed" is id 6. This array
		/// is per instance, unlike the static one in EditingClientEvents.
		/// </summary>
		private string[] _namesLocal = new string [NumberOfPropertiesLocal] {
			"TemplateOpening", "TemplateOpened", "TemplateClosing", "TemplateClosed"
		};

		private RowEditingTemplate _editRow;

		public RowEditingClientEvents( WebDataGrid owner, RowEditingTemplate editRow, bool trackViewState )
			: base( owner, trackViewState )
		{
			// Names are appended after the base names, so the index-to-name mapping depends on the
			// base class having registered its names first.
			AddNames( _namesLocal );
			this._editRow = editRow; 
		}

		private RowEditingTemplate EditRow
		{
			get{ return this._editRow; }
		}

		/// <summary>
		/// **BEGIN**Open and Closed RowEditTemplate events** BEGIN**
		/// </summary>
        /// 
		/// <summary>
        /// TemplateOpening grid event.
	    /// The grid event is fired before the edit template is opened. It can be cancelled.
	    /// </summary>
		[ClientSideEventArguments ( new string [] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelEditRowEventArgs"})]
		[SwitchToDesignView(true)]
		[Editor(@"Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("LE_RowEditTemplate_TemplateOpening")]
        [DefaultValue("")]
		[NotifyParentProperty(true)]
		public string TemplateOpening
		{
			get
			{
				return this.GetProperty( TemplateOpeningID );
			}
			set
			{
				this.SetProperty( TemplateOpeningID, value );
			}
		}

		/// <summary>
        /// TemplateOpened grid event.
	    /// The grid event is fired after the edit template has been opened.
	    /// </summary>
		[Editor(@"Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("LE_RowEditTemplate_TemplateOpened")]
        [DefaultValue("")]
		[NotifyParentProperty(true)]
		[ClientSideEventArguments ( new string [] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.EditRowEventArgs"})]
		[SwitchToDesignView(true)]
		public string TemplateOpened
		{
			get
			{
				return this.GetProperty( TemplateOpenedID );
			}
			set
			{
				this.SetProperty( TemplateOpenedID, value );
			}
		}
		 
		/// <summary>
		/// TemplateClosing grid event.
	    /// The grid event is fired before the edit template is closed. It can be cancelled.
	    /// </summary>
		[SwitchToDesignView(true)]
		[ClientSideEventArguments ( new string [] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.CancelEditRowEventArgs"})]
		[NotifyParentProperty(true)]
		[Editor(@"Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        [LocalizedDescription("LE_RowEditTemplate_TemplateClosing")]
        [DefaultValue("")]
		public string TemplateClosing
		{
			get
			{
				return this.GetProperty( TemplateClosingID );
			}
			set
			{
				this.SetProperty( TemplateClosingID, value );
			}
		}
		 
		/// <summary>
		/// TemplateClosed grid event.
		/// The grid event is fired after the template is closed.
	    /// </summary>
        [DefaultValue("")]
		[Editor(@"Infragistics.Web.UI.Design.ClientSideEventEditor, Pelvalio.Web.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
		[NotifyParentProperty(true)]
		[ClientSideEventArguments ( new string [] { "sender", "Infragistics.Web.UI.WebDataGrid", "eventArgs", "Infragistics.Web.UI.EditRowEventArgs"})]
		[SwitchToDesignView(true)]
        [LocalizedDescription("LE_RowEditTemplate_TemplateClosed")]
		public string TemplateClosed
		{
			get
			{
				return this.GetProperty( TemplateClosedID );
			}
			set
			{
				this.SetProperty( TemplateClosedID, value );
			}
		}
		/// <summary>
		/// **END**Open and Closed RowEditTemplate events** END**
		/// </summary>
	}
}
