using System;
using System.Web;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.ComponentModel.Design;
using System.Collections.Generic;

using Infragistics.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	#region FileUploadExtension Class

	public class FileUploadExtension : ClientObjectBase
	{
		string EXTENSION_PROP = "ue0";

		#region Properties

		#region Public

		/// <summary>
		/// Gets or sets the extension
		/// </summary>
		/// <example>
		/// igUpload .Net Example
		/// <code>
		/// protected void Page_Load( object sender, EventArgs e )
		/// {
		///		WebUpload fileUpload = ( WebUpload )this.WebUpload1;
		///		
		/// }
		/// </code>
		/// </example>
		[LocalizedDescription("LD_P_UF_E_Extension")]		
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[Editor("Infragistics.Web.UI.jQuery.Design.ExtensionEditor," + AssemblyRef.DESIGN, typeof(UITypeEditor))]
		public string Extension
		{
			get
			{
				return this.GetValue(EXTENSION_PROP, "");
			}
			set
			{
				this.SetValue(EXTENSION_PROP, value);
			}
		}

		#endregion //Public

		#endregion //Properties		
		#region Base class overrides

		#region Protected

		/// <summary>
		/// Returns the objects options as a js object literal to be used in jQuery.
		/// </summary>
		/// <returns>The options as string object literal.</returns>
		protected override string ToOption()
		{
			// The extension is wrapped in single quotes with no escaping. A value that contains a
			// quote would break the generated script.
			return "'" + this.Extension + "'";
		}

		#endregion //Protected

		#endregion // Base Class Overrides
	}

	#endregion

	#region FileUploadExtensionCollection

	/// <summary>
	/// This is a typed wrapper over ClientObjectCollection that holds FileUploadExtension items.
	/// </summary>
	public class FileUploadExtensionCollection : Infragistics.Web.UI.Framework.ClientObjectCollection
	{
		#region Constructor

		public FileUploadExtensionCollection()
			: base()
		{
		}

		public FileUploadExtensionCollection(WebUpload owner)
			: base(owner)
		{
		}

		#endregion // Constructor

		#region Methods
		#region Public

		/// <summary>
		/// Adds a FileUploadExtension to the collection
		/// </summary>
		/// <param name="item">The item to be added</param>
		public void Add(FileUploadExtension item)
		{
			base.Add(item);
		}

		/// <summary>
		/// Returns the index of a FileUploadExtension in the collection
		/// </summary>
		/// <param name="item">The item to search for</param>
		public int IndexOf(FileUploadExtension item)
		{
			return base.IndexOf(item);
		}

		/// <summary>
		/// Inserts a FileUploadExtension at the specified index.
		/// </summary>
		/// <param name="index">The index.</param>
		/// <param name="item">The item.</param>
		public new void Insert(int index, FileUploadExtension item)
		{
			base.Insert(index, item);
		}

		public bool Contains(FileUploadExtension item)
		{
			return base.Contains(item);
		}

		public new void Remove(FileUploadExtension item)
		{
			base.Remove(item);
		}

		#endregion //Public
		#endregion // Methods

		#region Properties

		public FileUploadExtension this[int index]
		{
			get
			{
				return ( FileUploadExtension )this.List[ index ];
			}
			set
			{
				// The indexer setter replaces an item by removing it and inserting the new one at
				// the same index. The index must already exist, or RemoveAt fails.
				this.RemoveAt( index );
				this.Insert( index, value );
			}
		}

		#endregion // Properties
	}

	#endregion

	#region FileUploadExtensionIcon Class

	public class FileUploadExtensionIcon : ClientObjectBase
	{
		private FileUploadExtensionCollection _extensions;

		string CSS_PROP = "ei0";
		string DEFAULT_PROP = "ei1";

		#region Constructor / Destructor
		public FileUploadExtensionIcon()
		{
		}
		#endregion // Constructor / Destructor

		#region Properties

		#region Public

		/// <summary>
		/// Gets a reference to the FileUploadExtensions that are the associated extensions with the icon.
		/// </summary>
		/// <example>
		/// igUpload .Net Example
		/// <code>
		/// protected void Page_Load( object sender, EventArgs e )
		/// {
		///		WebUpload fileUpload = ( WebUpload )this.WebUpload1;
		///		
		/// }
		/// </code>
		/// </example>
		[LocalizedDescription("LD_P_UF_EI_Extensions")]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[PersistenceMode(PersistenceMode.InnerProperty )]		
		[Editor("Infragistics.Web.UI.jQuery.Design.ExtensionItemCollectionEditor," + AssemblyRef.DESIGN, typeof(UITypeEditor))]		
		[LocalizedCategory( "LC_Behavior" )]
		public FileUploadExtensionCollection Extensions
		{
			get
			{
				if ( this._extensions == null )
				{
					this._extensions  = new FileUploadExtensionCollection( );

					// As with the other lazy collections, the new collection starts tracking if
					// this object already is, so that changes made after creation are kept.
					if ( ((IStateManager)this).IsTrackingViewState )
						((IStateManager)this._extensions).TrackViewState( );
				}

				return this._extensions;
			}
		}


		/// <summary>
		/// Gets or sets the CSS.
		/// </summary>
		/// <example>
		/// igUpload .Net Example
		/// <code>
		/// protected void Page_Load( object sender, EventArgs e )
		/// {
		///		WebUpload fileUpload = ( WebUpload )this.WebUpload1;
		///		
		/// }
		/// </code>
		/// </example>
		[LocalizedDescription("LD_P_UF_EI_CSS")]		
		[NotifyParentProperty(true)]
		[DefaultValue("")]
		[LocalizedCategory( "LC_Appearance" )]
		public string CSS
		{
			get
			{
				return this.GetValue(CSS_PROP, "");
			}
			set
			{
				this.SetValue(CSS_PROP, value);
			}
		}

		/// <summary>
		/// Gets or sets whether the icon should be used as a default.
		/// </summary>
		/// <example>
		/// igUpload .Net Example
		/// <code>
		/// protected void Page_Load( object sender, EventArgs e )
		/// {
		///		WebUpload fileUpload = ( WebUpload )this.WebUpload1;
		///		
		/// }
		/// </code>
		/// </example>		
		[LocalizedDescription("LD_P_UF_EI_Default")]		
		[NotifyParentProperty(true)]
		[DefaultValue(false)]
		public bool Default
		{
			get
			{
				return this.GetValue(DEFAULT_PROP, false);
			}
			set
			{
				this.SetValue(DEFAULT_PROP, value);
			}
		}

		#endregion //Public

		#endregion //Properties		
		#region Base class overrides

		#region Protected

		/// <summary>
		/// Returns the objects options as a js object literal to be used in jQuery.
		/// </summary>
		/// <returns>The options as string object literal.</returns>
		protected override string ToOption()
		{
			string value = "{";

			// With no extensions, the icon is written with ext:'default'. Otherwise ext holds the
			// serialized extension list.
			if ( this.Extensions.Count == 0 )
			{
				value += "ext:'default',";
			}
			else
			{
				value += string.Format( "ext:{0}," , ( ( IJQueryOption ) this.Extensions ).ToOption( ) );
			}

			// The CSS value is quoted without escaping. The def flag is written only when true,
			// for example {ext:'default',css:'x',def:true}.
			value += @"css:'" + this.CSS + @"'";

			if ( this.Default )
			{
				value += ",def:true";
			}
			value += "}";

			return value;
		}

		#endregion //Protected

		#region Internal

		/// <summary>
		/// Restores view-state information from a previous page request that was saved with the Infragistics.Web.UI.Framework.ClientObjectBase.SaveViewState( ) method. 
		/// </summary>
		/// <param name="savedState">An object that represents the object state to restore.</param>
		protected override void LoadViewState( object savedState )
		{
			// This expects the two-slot list from SaveViewState. Slot 1 is null when there were no
			// extensions, and in that case the collection is not created.
			ArrayList list = savedState as ArrayList;

			base.LoadViewState( list[0] );

			if ( list[ 1 ] != null )
			{
				( ( IStateManager ) this.Extensions ).LoadViewState( list[ 1 ] );
			}	
		}

		/// <summary>
		/// Saves the current view state of the Infragistics.Web.UI.Framework.ClientObjectBase. 
		/// </summary>
		/// <returns>An object that contains the current view state of the Infragistics.Web.UI.Framework.ClientObjectBase.</returns>
		protected override object SaveViewState( )
		{
			return new ArrayList() 
			{ 
				base.SaveViewState( ) ,
				( this._extensions != null ) ? ( ( IStateManager ) this._extensions ).SaveViewState() : null
			};
		}

		/// <summary>
		/// Tracks view-state changes to the Infragistics.Web.UI.Framework.ClientObjectBase so they can be stored in the StateBag object for the Infragistics.Web.UI.Framework.ClientObjectBase. 
		/// </summary>
		protected override void TrackViewState( )
		{
			base.TrackViewState( );

			if ( this._extensions != null )
			{
				( ( IStateManager ) this._extensions ).TrackViewState( );
			}
		}

		#endregion //Internal

		#endregion // Base Class Overrides
	}
	#endregion

	#region FileUploadExtensionIconCollection

	/// <summary>
	/// This is a typed wrapper over ClientObjectCollection that holds FileUploadExtensionIcon
	/// items.
	/// </summary>
	public class FileUploadExtensionIconCollection : Infragistics.Web.UI.Framework.ClientObjectCollection
	{
		#region Constructor

		public FileUploadExtensionIconCollection()
			: base()
		{
		}

		public FileUploadExtensionIconCollection(WebUpload owner)
			: base(owner)
		{
		}

		#endregion // Constructor

		#region Methods
		#region Public

		/// <summary>
		/// Adds a FileUploadExtensionIcon to the collection
		/// </summary>
		/// <param name="item">The item to be added</param>
		public void Add(FileUploadExtensionIcon item)
		{
			base.Add(item);
		}

		/// <summary>
		/// Returns the index of a FileUploadExtensionIcon in the collection
		/// </summary>
		/// <param name="item">The item to search for</param>
		public int IndexOf(FileUploadExtensionIcon item)
		{
			return base.IndexOf(item);
		}

		/// <summary>
		/// Inserts a FileUploadExtensionIcon at the specified index.
		/// </summary>
		/// <param name="index">The index.</param>
		/// <param name="item">The item.</param>
		public new void Insert(int index, FileUploadExtensionIcon item)
		{
			base.Insert(index, item);
		}

		public bool Contains(FileUploadExtensionIcon item)
		{
			return base.Contains(item);
		}

		public new void Remove(FileUploadExtensionIcon item)
		{
			base.Remove(item);
		}

		#endregion //Public
		#endregion // Methods

		#region Properties

		public FileUploadExtensionIcon this[int index]
		{
			get
			{
				return (FileUploadExtensionIcon)this.List[ index ];
			}
			set
			{
				// The indexer setter replaces an item by removing it and then inserting the new
				// value at the same index.
				this.RemoveAt( index );
				this.Insert( index, value );
			}
		}
		#endregion // Properties
	}
	#endregion

}
