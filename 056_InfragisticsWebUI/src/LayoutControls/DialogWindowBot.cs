using System;
using System.Collections.Generic;
using System.Text;
using System.Web.UI;
using Infragistics.Web.UI.Framework;
using Infragistics.Shared;
using System.Web;
using System.Collections;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.Framework.AppStyling;
using System.Globalization;

namespace Infragistics.Web.UI.LayoutControls
{
	/// <summary>
	/// DialogWindowBot class provides the runtime client Javascript for the <see cref="WebDialogWindow"/> control.
	/// </summary>
	internal class DialogWindowBot : RunBot
	{
		#region Private Members

		private const string EventName_Moved = "Move";
		private const string EventName_Resized = "Resize";
		private const string EventName_WindowStateChanged = "State";

		private WebDialogWindow _dialogWindow = null;
		#endregion //Private Members

		#region Constructor
		/// <summary>
		/// Initializes a new <see cref="DialogWindowBot"/> class.
		/// </summary>
		/// <param name="iControlMain">The owning control.</param>
		public DialogWindowBot( IControlMain iControlMain )
			: base( iControlMain )
		{
			// Null when the owner is not a WebDialogWindow; the members below use it without
			// checking.
			this._dialogWindow = iControlMain as WebDialogWindow;

		}
		#endregion //Constructor
		
		#region Base Class Overrides

		#region PopulateScriptDescriptor

		/// <summary>
		/// For Script Control Support - PopulateScriptDescriptor
		/// </summary>
		/// <param name="descriptor">The script descriptor to populate.</param>
		protected internal override void PopulateScriptDescriptor(System.Web.UI.ScriptBehaviorDescriptor descriptor)
		{
			base.PopulateScriptDescriptor(descriptor);

			// The client object is named after the server control ID.
			descriptor.Name = this.Control.ID;
			descriptor.Type = "Infragistics.Web.UI.WebDialogWindow";
		}
		#endregion //PopulateScriptDescriptor
		
		#region RegisterScripts

		/// <summary>
		/// Registers the client resources with the Page.
		/// </summary>
		/// <param name="scriptReferences">The list of scripts that should be included in the client page.</param>
		protected override void RegisterScripts( List<System.Web.UI.ScriptReference> scriptReferences )
		{
			scriptReferences.Add
			(
				this.ResolveScriptReference
				(
					@"Infragistics.Web.UI.SharedScripts",
					@"Infragistics.Web.UI.SharedScripts_obf",
					@"igLayoutPane.js"
				)
			);
			
			scriptReferences.Add
			(
				this.ResolveScriptReference
				( 
					@"Infragistics.Web.UI.SharedScripts",
					@"Infragistics.Web.UI.SharedScripts_obf",
					@"igResizeBehavior.js"
				)
			);
			
			scriptReferences.Add
			(
				this.ResolveScriptReference
				(
					@"Infragistics.Web.UI.LayoutControls.WebDialogWindow.js",
					@"Infragistics.Web.UI.LayoutControls.WebDialogWindow.js_obf",
					@"igDialogWindow.js"
				)
			);
		}
		#endregion //RegisterScripts
		
		#region AppStyleInfo
		/// <summary>
		/// Returns the application styling information.
		/// </summary>
		/// <returns>AppStyleInfo for the control.</returns>
		protected override AppStyleInfo AppStyleInfo()
		{
			RoleInfo[] roles = new RoleInfo[] 
			{
				// Control role
				new RoleInfo( "Control", 0, null, RoleInfoOptions.None),

				// Header Area
				new RoleInfo( "HeaderArea", 9, null, RoleInfoOptions.None),

				// Body Content
				new RoleInfo( "BodyContent", -1, null, RoleInfoOptions.None),

				// Header Button
				new RoleInfo( "HeaderButton", -1, null, RoleInfoOptions.None),
				
				// Header Button Area
				new RoleInfo( "HeaderButtonArea", -1, null, RoleInfoOptions.None),

				// Header Image
				new RoleInfo( "HeaderImage", -1, null, RoleInfoOptions.None),

				// Header Caption
				new RoleInfo( "HeaderCaption", -1, null, RoleInfoOptions.None),

				// Modal Background
				new RoleInfo( "ModalBackground", -1, null, RoleInfoOptions.None),

				// Resizing Handle
				new RoleInfo( "ResizingHandle", -1, null, RoleInfoOptions.None),

				// Header Corner Left
				new RoleInfo( "HeaderCornerLeft", -1, null, RoleInfoOptions.None),

				// Header Content
				new RoleInfo( "HeaderContent", -1, null, RoleInfoOptions.None),

				// Header Corner Right
				new RoleInfo( "HeaderCornerRight", -1, null, RoleInfoOptions.None),

				// Body Edge Left
				new RoleInfo( "BodyEdgeLeft", -1, null, RoleInfoOptions.None),

				// Body Edge Right
				new RoleInfo( "BodyEdgeRight", -1, null, RoleInfoOptions.None),

				// Body Corner Bottom Left
				new RoleInfo( "BodyCornerBottomLeft", -1, null, RoleInfoOptions.None),

				// Body Content Area
				new RoleInfo( "BodyContentArea", -1, null, RoleInfoOptions.None),

				// Body Corner Bottom Right
				new RoleInfo( "BodyCornerBottomRight", -1, null, RoleInfoOptions.None),

				// Body Edge Bottom
				new RoleInfo( "BodyEdgeBottom", -1, null, RoleInfoOptions.None),

				// Body Corner Top Left
				new RoleInfo( "BodyCornerTopLeft", -1, null, RoleInfoOptions.None),

				// Body Edge Top
				new RoleInfo( "BodyEdgeTop", -1, null, RoleInfoOptions.None),

				// Body Corner Top Right
				new RoleInfo( "BodyCornerTopRight", -1, null, RoleInfoOptions.None)

			};

			return new AppStyleInfo( "WebDialogWindow", "ig_dialogwindow.css", "igdw_", roles );
		}
		#endregion //AppStyleInfo
		
		#region ResolveUrlOfImage
		private string ResolveUrlOfImage( string url )
		{
			return this.StyleBot.ResolveImageUrl( url, true );
		}
		#endregion //ResolveUrlOfImage
		
		#region IsAppStyling
		private bool IsAppStyling
		{
			get
			{
				return this.StyleBot.EnableAppStylingResolved || this.StyleBot.CompatibilityMode;
			}
		}
		#endregion //IsAppStyling

		#region RaisePostDataChangedEvent

		/// <summary>
		/// Raises changed events.
		/// </summary>
		protected override void RaisePostDataChangedEvent()
		{
			// Events are raised in the order they were queued while loading client state.
			foreach (Pair tuple in this.EventList)
			{
				string commandName = tuple.First as string;
				switch (commandName)
				{
					case DialogWindowBot.EventName_Moved:
						// The 'as' cast gives null when the payload type does not match, and the
						// handler then gets null args.
						this._dialogWindow.OnMoved(tuple.Second as DialogWindowMovedEventArgs);
						break;

					case DialogWindowBot.EventName_Resized:
						this._dialogWindow.OnResized(tuple.Second as DialogWindowResizedEventArgs);
						break;

					case DialogWindowBot.EventName_WindowStateChanged:
						this._dialogWindow.OnStateChanged(tuple.Second as DialogWindowStateChangedEventArgs);
						break;
				}
			}

		}
		#endregion //RaisePostDataChangedEvent	
		
		#region DeferLoadPostDataProcessing
		/// <summary>
		/// If true, indicates that the data processing should be postponed until 
		/// LoadViewState event occurs.
		/// </summary>
		protected override bool DeferLoadPostDataProcessing
		{
			get
			{
				// Post data is held back until view state has loaded, so the "before" values are
				// compared with the restored state and not with the markup values.
				return !this.LoadViewStateCalled;
			}
		}
		#endregion //DeferLoadPostDataProcessing

		#region SaveClientObjects

		/// <summary>
		/// Saves info about the client-side properties.
		/// </summary>
		/// <param name="propertyObjectList">The array in which the information
		/// about the property object is stored.</param>
		protected override void SaveClientObjects( ArrayList propertyObjectList )
		{
			base.SaveClientObjects( propertyObjectList );

			propertyObjectList.Add( _dialogWindow.Header );
			propertyObjectList.Add( _dialogWindow.ContentPane );
		}
		#endregion //SaveClientObjects
		
		#region LoadClientObjects

		/// <summary>
		/// Loads the client objects.
		/// </summary>
		/// <param name="objects">The objects.</param>
		/// <returns>The number of client objects.</returns>
		protected override int LoadClientObjects( object[] objects )
		{
			// in case the control runs in a persisted way on the client - it doesn't have the empty width
			this._dialogWindow.fixWidthHeight = true;

			// now load all the objects
			if ( null == objects || 2 > objects.Length )
				return 2;

			((IClientState)_dialogWindow.Header).LoadClientState( objects[ 0 ] as object[] );
			((IClientState)_dialogWindow.ContentPane).LoadClientState( objects[ 1 ] as object[] );

			// Always reports two objects consumed, even when fewer or none were supplied and
			// nothing was loaded.
			return 2;
		}
		#endregion //LoadClientObjects
		
		#region LoadClientObjectsTransactionList

		/// <summary>
		/// Loads the client side objects - dimensions and positions ( if that were the case ).
		/// </summary>
		protected override void LoadClientObjectsTransactionList()
		{
			((IClientState)_dialogWindow.Header).LoadTransationList( false );
			((IClientState)_dialogWindow.ContentPane).LoadTransationList( false );
		}
		#endregion //LoadClientObjectsTransactionList
		
		#region LoadClientPropsTransactionList

		/// <summary>
		/// Loads the client side properties.
		/// </summary>
		/// <param name="list">The list of client state transactions.</param>
		protected override void LoadClientPropsTransactionList( Dictionary<string, object> list )
		{
			if ( null == list || 0 == list.Count )
				return;

			// Snapshot before the base applies client changes, because the base may overwrite
			// position and size; these are the "before" values for the Resized and Moved events.
			Unit beforeTop = this._dialogWindow.Top;
			Unit beforeLeft = this._dialogWindow.Left;
			Unit beforeHeight = this._dialogWindow.HeightOfControl;
			Unit beforeWidth = this._dialogWindow.WidthOfControl;

			// make sure the base class first - it could change viewstate's height and width
			base.LoadClientPropsTransactionList( list );

			// now push to client width and height, as they could have gotten unspecified or other content (percentage, for example)
			this._dialogWindow.fixWidthHeight = true;

			Unit height = this._dialogWindow.Height;

			// An empty height is replaced by the control's own height so the page always gets an
			// explicit value instead of an unset one.
			if ( height.IsEmpty )
				height = this._dialogWindow.HeightOfControl;

			this._dialogWindow.Height = height;
			this._dialogWindow.Attributes.CssStyle[ HtmlTextWriterStyle.Height ] = height.ToString(CultureInfo.InvariantCulture);

			Unit width = this._dialogWindow.Width;

			// Same as height: an empty width falls back to WidthOfControl before it is written to
			// the inline style.
			if ( width.IsEmpty )
				width = this._dialogWindow.WidthOfControl;

			this._dialogWindow.Width = width;
			this._dialogWindow.Attributes.CssStyle[ HtmlTextWriterStyle.Width ] = width.ToString(CultureInfo.InvariantCulture);

			Unit top = this._dialogWindow.Top;
			Unit left = this._dialogWindow.Left;

			// Unit.Equals compares both value and unit type, so 100px changing to 100% counts as a
			// resize even if the rendered size is the same.
			if ( !width.Equals(beforeWidth) || !height.Equals(beforeHeight) )
			{
				this.EventList.Add( new Pair( DialogWindowBot.EventName_Resized, new DialogWindowResizedEventArgs(beforeWidth, beforeHeight, width, height) ) );
			}

			// Resized is queued before Moved, so the server raises them in that order when both
			// happen.
			if ( !top.Equals(beforeTop) || !left.Equals(beforeLeft) )
			{
				this.EventList.Add( new Pair( DialogWindowBot.EventName_Moved, new DialogWindowMovedEventArgs(beforeLeft, beforeTop, left, top) ) );
			}
		}
		#endregion //LoadClientPropsTransactionList	

		#region SaveClientProperties
		/// <summary>
		/// Saves the client side properties.
		/// </summary>
		protected override void SaveClientProperties()
		{
			if ( !this._dialogWindow.Enabled )
			{
				this.SetValue( ClientUIFlags.Enabled, DefaultableBoolean.False );
			}
			else
			{
				this.SetValue( ClientUIFlags.Enabled, DefaultableBoolean.True );
			}

			DialogWindowHeader header = this._dialogWindow.Header;
			// A hidden header sends no button script, so "buts" is left out.
			string headerData = header.Visible ? header.GetButtonScript() : string.Empty;

			if ( 0 < headerData.Length )
			{
				this.WriteClientOnlyProperty( "buts",  headerData );
			}

			// write resizer info (the client will need a full 'rp' value, so as to be able to support resizing
			Resizer resizer = this._dialogWindow.Resizer;

			// Resizer data is written only when both the resizer and the control are enabled;
			// otherwise "rp" is left out and the page gets no resize settings.
			if ( resizer.Enabled && this._dialogWindow.Enabled )
			{
				StringBuilder sb = new StringBuilder();

				// resizing handle role
				string iconCssClass = this.StyleBot.GetCssClassAttribute( resizer.CssClass, 8 );
				if ( 0 < iconCssClass.Length )
				{
					if ( 0 < sb.Length )
						sb.Append( '|' );
					// '|' separates keys from values, so literal pipes are escaped as "&pipe;".
					// For example, css "a|b" becomes "0|a&pipe;b".
					sb.Append("0|").Append( iconCssClass.Replace("|", "&pipe;") );
				}

				string imageUrl = resizer.ImageUrl;
				// With app styling on and no image set, the default resizing-handle image is used.
				if( imageUrl.Length == 0 && this.IsAppStyling )
					imageUrl = "igdw_ResizingHandle.gif";
				// Only URLs longer than one character are sent, so a one-character value is
				// dropped.
				if ( 1 < imageUrl.Length )
				{
					imageUrl = ResolveUrlOfImage( imageUrl );
					if ( 0 < sb.Length )
						sb.Append( '|' );
					sb.Append("1|").Append( imageUrl.Replace("|", "&pipe;") );
				}
				
				if ( 0 < resizer.MinWidth )
				{
					if ( 0 < sb.Length )
						sb.Append( '|' );
					sb.Append("3|").Append( resizer.MinWidth.ToString(System.Globalization.CultureInfo.InvariantCulture) );
				}
				
				if ( 0 < resizer.MinHeight )
				{
					if ( 0 < sb.Length )
						sb.Append( '|' );
					sb.Append("4|").Append( resizer.MinHeight.ToString(System.Globalization.CultureInfo.InvariantCulture) );
				}

				if ( 0 < resizer.MaxWidth )
				{
					if ( 0 < sb.Length )
						sb.Append( '|' );
					sb.Append("5|").Append( resizer.MaxWidth.ToString(System.Globalization.CultureInfo.InvariantCulture) );
				}

				if ( 0 < resizer.MaxHeight )
				{
					if ( 0 < sb.Length )
						sb.Append( '|' );
					sb.Append("6|").Append( resizer.MaxHeight.ToString(System.Globalization.CultureInfo.InvariantCulture) );
				}

				string toolTip = resizer.GetToolTip();
				if ( 0 < toolTip.Length )
				{
					if ( 0 < sb.Length )
						sb.Append( '|' );
					sb.Append("12|").Append( toolTip.Replace("|", "&pipe;") );
				}

				// When nothing was added, "3|0" (min width 0) is sent so the page still gets a
				// non-empty "rp" and turns resizing on.
				if ( 0 == sb.Length )
					sb.Append("3|0");

				// done constructing the resizer flags
				this.WriteClientOnlyProperty( "rp", sb.ToString() );
			}

			// "mh" is written only when ModalTabIndices is false.
			if ( !this._dialogWindow.ModalTabIndices )
				this.WriteClientOnlyProperty( "mh", "1" );

			if ( this._dialogWindow.UseBodyAsParent )
			{
				Control use = this._dialogWindow;
				// Walks up the ancestors and stops at the first UpdatePanel; "use" ends up null
				// only when there is none.
				while ( null != ( use = use.Parent ) )
				{
					if ( use is UpdatePanel )
						break;
				}

				// move outside form
				if ( null == use )
				{
					// "ub" is written only when UseBodyAsParent is set and no UpdatePanel encloses
					// the control.
					this.WriteClientOnlyProperty( "ub", "1" );
				}
			}

			// modal background role
			this.WriteClientOnlyProperty("mbc", StyleBot.GetCssClassAttribute( this._dialogWindow.ModalBackgroundCssClass, 7 ) );

			base.SaveClientProperties();
		}
		#endregion //SaveClientProperties

		#region PropCount
		/// <summary>
		/// Returns the number of properties.
		/// </summary>
		protected override int PropCount
		{
			get
			{
				// Must match the number of positional properties the page exchanges for this
				// control.
				return 12;
			}
		}
		#endregion //PropCount		
		
		#region LoadPositionalProperty
		/// <summary>
		/// Sets the properties of this element.
		/// </summary>
		/// <param name="index">Property index.</param>
		/// <param name="value">Property value.</param>
		protected override void LoadPositionalProperty( int index, object value )
		{
			switch ( index )
			{
				case 1:
					// Index 1 carries the new window state from the page. The old state is read
					// here, before the base call below stores the new value.
					this.EventList.Add( new Pair( DialogWindowBot.EventName_WindowStateChanged, new DialogWindowStateChangedEventArgs(this._dialogWindow.WindowState, (DialogWindowState)value) ) );
					break;
			}

			// Must run after the event is queued; calling it first would overwrite WindowState,
			// and the event's old and new states would be the same.
			base.LoadPositionalProperty( index, value );
		}
		#endregion //LoadPositionalProperty
		
		#endregion //Base Class Overrides

	}
}
