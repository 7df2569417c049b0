using System.Web;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.ComponentModel.Design;

using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	#region WebUploadAssemblyRef Class

	internal class WebUploadAssemblyRef
	{
		internal const string WebUploadDesignImageUrl = "Infragistics.Web.UI.EditorControls.WebUpload.WebUpload.gif";
		internal const string WebUploadDesignImageUrlJP = "Infragistics.Web.UI.EditorControls.WebUpload.WebUpload-jp.gif";
	}

	#endregion

	#region FileUploadClientEvents Class

	/// <summary>
	/// Provides the client-side events that are exposed by the igUpload control.
	/// Exposes the events available at the client. Can contain commands and event handlers for the events.
	/// </summary>
	public class FileUploadClientEvents : ClientControlClientEventsBase 
	{
		#region Constants

		/// <summary>
		/// Each ID is an index into the property storage and must match the position of its name in
		/// _namesLocal.
		/// </summary>
		private const int FileSelectingID = 0;
		private const int FileSelectedID = 1;
		private const int FileUploadingID = 2;
		private const int FileUploadedID = 3;
		private const int FileUploadAbortedID = 4;
		private const int CancelAllClickedID = 5;
		private const int OnErrorID = 6;
		/// <summary>
		/// This constant is larger than the seven event names registered here.
		/// </summary>
		private const int NumberOfPropertiesLocal = 8;

		#endregion // Constants

		#region Members

		private WebUpload _fileUpload;
		/// <summary>
		/// The order of these names must line up with the ID constants above. They are registered
		/// with the base in the constructor.
		/// </summary>
		private static string[] _namesLocal = new string[] { "FileSelecting", "FileSelected", "FileUploading", "FileUploaded","FileUploadAborted", "CancelAllClicked", "OnError" };

		#endregion //Members

		#region Constructor

		/// <summary>
		/// Creates a new instance of FileUploadClientEvents
		/// </summary>
		/// <param name="owner">The WebUpload control to which the events belong.</param>
		/// <param name="trackViewState">Specified whether the control should track viewstate</param>
		public FileUploadClientEvents(WebUpload owner, bool trackViewState)
			: base( owner, trackViewState )
		{
			// The names are registered before anything can read or set a property by ID.
			this.AddNames( _namesLocal );

			this._fileUpload = owner;
		}

		#endregion Constructor

		#region Properties

		#region Public

		#region FileSelecting

		/// <summary>
		/// Gets or sets the name of the client-side function to be invoked when the FileSelecting client-side event occurs.
		/// </summary>
		/// <example>
		/// <p class="body">
		/// Specify a function to be called when the FileSelecting client-side event occurs.
		/// </p>
		/// <p class="code">
		/// ASPX:<br />
		/// &lt;ClientEvents FileSelecting="FileSelecting" /&gt;<br />
		/// <br />
		/// JavaScript:<br />
		/// &lt;script&gt;<br />
		/// FileSelecting = function(sender, eventArgs)<br />
		/// {<br />
		///	&nbsp;&nbsp;&nbsp;&nbsp;...<br />
		/// }<br />
		/// &lt;/script&gt;<br />
		/// </p>
		/// </p>
		/// </example>		
		[Editor("Infragistics.Web.UI.jQuery.Design.ClientSideEventEditor," + AssemblyRef.DESIGN, typeof(System.Drawing.Design.UITypeEditor))]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[LocalizedDescription("LD_E_UF_FileSelecting")]
		[ClientSideEventArguments( "eventArgs", "jQuery.Event", "infoObject" , "object" )]
		[SwitchToDesignView(true)]

		public string FileSelecting
		{
			get
			{
				// This returns null when no handler is set, because the value is read with an "as
				// string" cast.
				return this.GetProperty(FileSelectingID) as string;
			}
			set
			{
				this.SetProperty(FileSelectingID, value);
			}
		}

		#endregion // FileSelecting

		#region FileSelected

		/// <summary>
		/// Gets or sets the name of the client-side function to be invoked when the FileSelected client-side event occurs.
		/// </summary>
		/// <example>
		/// <p class="body">
		/// Specify a function to be called when the FileSelected client-side event occurs.
		/// </p>
		/// <p class="code">
		/// ASPX:<br />
		/// &lt;ClientEvents FileSelected="FileSelected" /&gt;<br />
		/// <br />
		/// JavaScript:<br />
		/// &lt;script&gt;<br />
		/// FileSelected = function(sender, eventArgs)<br />
		/// {<br />
		///	&nbsp;&nbsp;&nbsp;&nbsp;...<br />
		/// }<br />
		/// &lt;/script&gt;<br />
		/// </p>
		/// </p>
		/// </example>
		[Editor("Infragistics.Web.UI.jQuery.Design.ClientSideEventEditor," + AssemblyRef.DESIGN, typeof(System.Drawing.Design.UITypeEditor))]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[LocalizedDescription("LD_E_UF_FileSelected")]
		[ClientSideEventArguments("eventArgs", "jQuery.Event", "infoObject", "object")]
		[SwitchToDesignView(true)]
		public string FileSelected
		{
			get
			{
				return this.GetProperty(FileSelectedID) as string;
			}
			set
			{
				this.SetProperty(FileSelectedID, value);
			}
		}

		#endregion // FileSelected

		#region FileUploading

		/// <summary>
		/// Gets or sets the name of the client-side function to be invoked when the FileUploading client-side event occurs.
		/// </summary>
		/// <example>
		/// <p class="body">
		/// Specify a function to be called when the FileUploading client-side event occurs.
		/// </p>
		/// <p class="code">
		/// ASPX:<br />
		/// &lt;ClientEvents FileUploading="FileUploading" /&gt;<br />
		/// <br />
		/// JavaScript:<br />
		/// &lt;script&gt;<br />
		/// FileUploading = function(sender, eventArgs)<br />
		/// {<br />
		///	&nbsp;&nbsp;&nbsp;&nbsp;...<br />
		/// }<br />
		/// &lt;/script&gt;<br />
		/// </p>
		/// </p>
		/// </example>
		[Editor("Infragistics.Web.UI.jQuery.Design.ClientSideEventEditor," + AssemblyRef.DESIGN, typeof(System.Drawing.Design.UITypeEditor))]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[LocalizedDescription("LD_E_UF_FileUploading")]
		[ClientSideEventArguments("eventArgs", "jQuery.Event", "infoObject", "object")]
		[SwitchToDesignView(true)]
		public string FileUploading
		{
			get
			{
				return this.GetProperty(FileUploadingID) as string;
			}
			set
			{
				this.SetProperty(FileUploadingID, value);
			}
		}

		#endregion // FileUploading

		#region FileUploaded

		/// <summary>
		/// Gets or sets the name of the client-side function to be invoked when the FileUploaded client-side event occurs.
		/// </summary>
		/// <example>
		/// <p class="body">
		/// Specify a function to be called when the FileUploaded client-side event occurs.
		/// </p>
		/// <p class="code">
		/// ASPX:<br />
		/// &lt;ClientEvents FileUploaded="FileUploaded" /&gt;<br />
		/// <br />
		/// JavaScript:<br />
		/// &lt;script&gt;<br />
		/// FileUploaded = function(sender, eventArgs)<br />
		/// {<br />
		///	&nbsp;&nbsp;&nbsp;&nbsp;...<br />
		/// }<br />
		/// &lt;/script&gt;<br />
		/// </p>
		/// </p>
		/// </example>
		[Editor("Infragistics.Web.UI.jQuery.Design.ClientSideEventEditor," + AssemblyRef.DESIGN, typeof(System.Drawing.Design.UITypeEditor))]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[LocalizedDescription("LD_E_UF_FileUploaded")]
		[ClientSideEventArguments("eventArgs", "jQuery.Event", "infoObject", "object")]
		[SwitchToDesignView(true)]
		public string FileUploaded
		{
			get
			{
				return this.GetProperty(FileUploadedID) as string;
			}
			set
			{
				this.SetProperty(FileUploadedID, value);
			}
		}

		#endregion // FileUploaded

		#region FileUploadAborted

		/// <summary>
		/// Gets or sets the name of the client-side function to be invoked when the FileUploadAborted client-side event occurs.
		/// </summary>
		/// <example>
		/// <p class="body">
		/// Specify a function to be called when the FileUploadAborted client-side event occurs.
		/// </p>
		/// <p class="code">
		/// ASPX:<br />
		/// &lt;ClientEvents FileUploadAborted="FileUploadAborted" /&gt;<br />
		/// <br />
		/// JavaScript:<br />
		/// &lt;script&gt;<br />
		/// FileUploadAborted = function(sender, eventArgs)<br />
		/// {<br />
		///	&nbsp;&nbsp;&nbsp;&nbsp;...<br />
		/// }<br />
		/// &lt;/script&gt;<br />
		/// </p>
		/// </p>
		/// </example>
		[Editor("Infragistics.Web.UI.jQuery.Design.ClientSideEventEditor," + AssemblyRef.DESIGN, typeof(System.Drawing.Design.UITypeEditor))]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[LocalizedDescription("LD_E_UF_FileUploadAborted")]
		[ClientSideEventArguments("eventArgs", "jQuery.Event", "infoObject", "object")]
		[SwitchToDesignView(true)]
		public string FileUploadAborted
		{
			get
			{
				return this.GetProperty(FileUploadAbortedID) as string;
			}
			set
			{
				this.SetProperty(FileUploadAbortedID, value);
			}
		}

		#endregion // FileUploadAborted

		#region CancelAllClicked

		/// <summary>
		/// Gets or sets the name of the client-side function to be invoked when the CancelAllClicked client-side event occurs.
		/// </summary>
		/// <example>
		/// <p class="body">
		/// Specify a function to be called when the CancelAllClicked client-side event occurs.
		/// </p>
		/// <p class="code">
		/// ASPX:<br />
		/// &lt;ClientEvents CancelAllClicked="CancelAllClicked" /&gt;<br />
		/// <br />
		/// JavaScript:<br />
		/// &lt;script&gt;<br />
		/// CancelAllClicked = function(sender, eventArgs)<br />
		/// {<br />
		///	&nbsp;&nbsp;&nbsp;&nbsp;...<br />
		/// }<br />
		/// &lt;/script&gt;<br />
		/// </p>
		/// </p>
		/// </example>
		[Editor("Infragistics.Web.UI.jQuery.Design.ClientSideEventEditor," + AssemblyRef.DESIGN, typeof(System.Drawing.Design.UITypeEditor))]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[LocalizedDescription("LD_E_UF_CancelAllClicked")]
		[ClientSideEventArguments("eventArgs", "jQuery.Event", "infoObject", "object")]
		[SwitchToDesignView(true)]
		public string CancelAllClicked
		{
			get
			{
				return this.GetProperty(CancelAllClickedID) as string;
			}
			set
			{
				this.SetProperty(CancelAllClickedID, value);
			}
		}

		#endregion // CancelAllClicked

		#region OnError

		/// <summary>
		/// Gets or sets the name of the client-side function to be invoked when the OnError client-side event occurs.
		/// </summary>
		/// <example>
		/// <p class="body">
		/// Specify a function to be called when the OnError client-side event occurs.
		/// </p>
		/// <p class="code">
		/// ASPX:<br />
		/// &lt;ClientEvents OnError="OnError" /&gt;<br />
		/// <br />
		/// JavaScript:<br />
		/// &lt;script&gt;<br />
		/// OnError = function(sender, eventArgs)<br />
		/// {<br />
		///	&nbsp;&nbsp;&nbsp;&nbsp;...<br />
		/// }<br />
		/// &lt;/script&gt;<br />
		/// </p>
		/// </p>
		/// </example>
		[Editor("Infragistics.Web.UI.jQuery.Design.ClientSideEventEditor," + AssemblyRef.DESIGN, typeof(System.Drawing.Design.UITypeEditor))]
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[LocalizedDescription("LD_E_UF_OnError")]
        [ClientSideEventArguments("eventArgs", "jQuery.Event", "infoObject", "object")]
		[SwitchToDesignView(true)]
		public string OnError
		{
			get
			{
				return this.GetProperty(OnErrorID) as string;
			}
			set
			{
				this.SetProperty(OnErrorID, value);
			}
		}

		#endregion // OnError
		#endregion //Public

		#endregion //Properties
	}

	#endregion //FileUploadClientEvents
}
