/*
 * Reads a plug-in control's app-stylist metadata by reflection. It creates an instance through the
 * public parameterless constructor and reads properties named after the ISupportAppStylist
 * interface; explicit interface implementations appear under such names as non-public instance
 * members. The values are cached in fields and exposed through read-only properties that
 * PlugInWebCanvas consumes. PluginAppStyleInfo copies the plug-in's style-info object and uses
 * PluginRoleInfo to turn each role object into a RoleInfoHelper, matching members by name rather
 * than by type. Render hands a form to the plug-in so it can add its controls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Infragistics.Web.AppStyling
{
	public class PlugInWrapper
	{
		/// <summary>
		/// The single plug-in instance that every later reflective read and the Render call run
		/// against.
		/// </summary>
		private object _supportsAppStylistObject = null;

		private string			_category = null;
		private AppStyleInfoHelper	_styleInfo = null;

		private Type _type = null;

		// Embedded styling info
		private string _embeddedCssFileDir = null;
		private string _embeddedBGImageDir = null;
		private string[] _embeddedBGImageNames = null;
		private Triplet[] _defaultImageInfo = null;
		private string _defaultImageEmbeddedDir = null;
		private List<Type> _controlTypes = null;
		private string _shortcutScriptFilePath = null;

		private System.Windows.Forms.UserControl	_canvasOptions = null;

		public PlugInWrapper( Type pluginControlType )
		{
			_type = pluginControlType;
		
			// The GetConstructor( new Type[0] ) call will give us the constructor associated with no arguments. 
			// It just happens to make sense that a constructor with an empty array of types is the constructor 
			// that takes no args. 
			//
			// Once you have the constructor, you can call it directly using the Invoke method, which takes an array of
			// objects that are to be passed to the constructor as arguments. This is analogous to the way you construct an instance [with Activator.CreateInstance] 
			// and immediately assign it to a variable as object. In this example, it's null, because there are no args.
		
			BindingFlags privateInstance = BindingFlags.Instance | BindingFlags.NonPublic; 
			
			// Only a public parameterless constructor is found here, so a type without one cannot
			// be wrapped.
			_supportsAppStylistObject = pluginControlType.GetConstructor( new Type[ 0 ] ).Invoke( null );
			// Each as cast turns a value of an unexpected type into null rather than failing.
			// ControlTypes must be a List<Type> with at least one entry, because the canvas
			// indexes its first element.
			_category = pluginControlType.GetProperty( "Infragistics.Web.UI.ISupportAppStylist.CategoryName", privateInstance ).GetValue( _supportsAppStylistObject, null ) as string;
			_embeddedCssFileDir = pluginControlType.GetProperty( "Infragistics.Web.UI.ISupportAppStylist.EmbeddedCssFileDir", privateInstance ).GetValue( _supportsAppStylistObject, null ) as string;
			_embeddedBGImageDir = pluginControlType.GetProperty( "Infragistics.Web.UI.ISupportAppStylist.EmbeddedBGImagesDir", privateInstance ).GetValue( _supportsAppStylistObject, null ) as string;
			_defaultImageInfo = pluginControlType.GetProperty( "Infragistics.Web.UI.ISupportAppStylist.DefaultImageInfo", privateInstance ).GetValue( _supportsAppStylistObject, null ) as Triplet[];
			_embeddedBGImageNames = pluginControlType.GetProperty( "Infragistics.Web.UI.ISupportAppStylist.EmbeddedBGImageNames", privateInstance ).GetValue( _supportsAppStylistObject, null ) as string[];
			_defaultImageEmbeddedDir = pluginControlType.GetProperty( "Infragistics.Web.UI.ISupportAppStylist.DefaultImageEmbeddedDir", privateInstance ).GetValue( _supportsAppStylistObject, null ) as string;
			_controlTypes = pluginControlType.GetProperty( "Infragistics.Web.UI.ISupportAppStylist.ControlTypes", privateInstance ).GetValue( _supportsAppStylistObject, null ) as List<Type>;
			_shortcutScriptFilePath = pluginControlType.GetProperty( "Infragistics.Web.UI.ISupportAppStylist.ShortcutScriptFilePath", privateInstance ).GetValue( _supportsAppStylistObject, null ) as string;

			// The StyleInfo object is read without a cast and copied member by member, so any type
			// with the expected public members works.
			PluginAppStyleInfo styleInfo = new PluginAppStyleInfo(pluginControlType.GetProperty( "Infragistics.Web.UI.ISupportAppStylist.StyleInfo", privateInstance ).GetValue( _supportsAppStylistObject, null ));
			_styleInfo = new AppStyleInfoHelper( styleInfo.CssFileName, styleInfo.CssPrefix, styleInfo.StyleInfoName, styleInfo.RoleInfoCollection );

			// Embedded CSS and background images are resolved against the plug-in's own assembly,
			// using the directories and names read above.
			_styleInfo.SetupEmbeddedInfo( _type.Assembly, _embeddedCssFileDir, _embeddedBGImageDir, _embeddedBGImageNames );
			
			// Null when the plug-in offers no options control or returns something that is not a
			// Windows Forms UserControl. The canvas hooks it only when it is non-null.
			_canvasOptions = pluginControlType.GetProperty( "Infragistics.Web.UI.ISupportAppStylist.CanvasOptions", privateInstance ).GetValue( _supportsAppStylistObject, null ) as System.Windows.Forms.UserControl;
		}

		public List<Type> ControlTypes
		{
			get
			{
				return _controlTypes;
			}
		}
		
		public string Category
		{
			get
			{
				return _category;
			}
		}

		public AppStyleInfoHelper AppStyleInfoHelper
		{
			get
			{
				return _styleInfo;
			}
		}

		public Type Type
		{
			get
			{
				return this._type;
			}
		}

		public string EmbeddedCssFileDir
		{
			get
			{
				return _embeddedCssFileDir;
			}
		}

		/// <summary>
		/// Exposes the background-image directory under a different name.
		/// </summary>
		public string EmbeddedCssImagesDir
		{
			get
			{
				return _embeddedBGImageDir;
			}
		}
		
		public Triplet[] DefaultImageInfo
		{
			get
			{
				return _defaultImageInfo;
			}
		}

		public string[] EmbeddedBGImageNames
		{
			get
			{
				return _embeddedBGImageNames;
			}
		}

		public string DefaultImageEmbeddedDir
		{
			get
			{
				return _defaultImageEmbeddedDir;
			}
		}

		public string ShortcutScriptFilePath
		{
			get
			{
				return _shortcutScriptFilePath;
			}
		}

		public System.Windows.Forms.UserControl CanvasOptions
		{
			get
			{
				return _canvasOptions;
			}
		}

		/// <summary>
		/// Invokes the plug-in's explicitly implemented AddControlsToFormForRender with the form as
		/// its only argument. The canvas calls this before it walks the form's controls.
		/// </summary>
		public void Render( HtmlForm form )
		{
			BindingFlags privateInstance = BindingFlags.Instance | BindingFlags.NonPublic;

			_type.GetMethod( "Infragistics.Web.UI.ISupportAppStylist.AddControlsToFormForRender", privateInstance ).Invoke( _supportsAppStylistObject, new object[] { form } );
		}
	}
	
	public class PluginAppStyleInfo
	{
		private string		_cssFileName;
		private string		_cssPrefix;
		private string		_styleInfoName;
		private ArrayList	_roleInfos;
		public PluginAppStyleInfo( object infoObject )
		{
			Type type = infoObject.GetType();
			this._cssFileName = type.GetProperty( "CssFileName" ).GetValue( infoObject, null ) as string;
			this._cssPrefix = type.GetProperty( "CssPrefix" ).GetValue( infoObject, null ) as string;
			this._styleInfoName = type.GetProperty( "StyleInfoName" ).GetValue( infoObject, null ) as string;
			// RoleInfo is called as a public parameterless method, not read as a property, and
			// must return an object array. Each element becomes a RoleInfoHelper carrying its
			// name, selector, priority and supported flag.
			object[] roleObjects = type.GetMethod( "RoleInfo" ).Invoke( infoObject, null ) as object[];
			this._roleInfos = new ArrayList(); 
			PluginRoleInfo roleInfoProperty;
			foreach ( object roleInfo in roleObjects )
			{
				roleInfoProperty = new PluginRoleInfo( roleInfo );
				_roleInfos.Add(new RoleInfoHelper( roleInfoProperty.RoleName,
					roleInfoProperty.Selector, 
					roleInfoProperty.Priority, 
					roleInfoProperty.Supported ));
			}
		}
		public string CssFileName
		{
			get
			{
				return _cssFileName;
			}
		}
		public string CssPrefix
		{
			get
			{
				return _cssPrefix;
			}
		}
		public string StyleInfoName
		{
			get
			{
				return _styleInfoName;
			}
		}
		public ArrayList RoleInfoCollection
		{
			get
			{
				return _roleInfos;
			}
		}
	}
	
	public class PluginRoleInfo
	{
		string	_roleName;
		string	_selector;
		int		_priority;
		bool	_supported;

		public PluginRoleInfo( object roleInfoObject )
		{
			Type type = roleInfoObject.GetType();
			this._roleName = type.GetProperty( "RoleName" ).GetValue( roleInfoObject, null ) as string;
			this._selector = type.GetProperty( "Selector" ).GetValue( roleInfoObject, null ) as string;
			// These casts unbox, so Priority must be exactly an int and Supported exactly a bool.
			this._priority = (int)type.GetProperty( "Priority" ).GetValue( roleInfoObject, null );
			this._supported = (bool)type.GetProperty( "Supported" ).GetValue( roleInfoObject, null );
		}
		public string RoleName
		{
			get
			{
				return _roleName;
			}
		}
		public string Selector
		{
			get
			{
				return _selector;
			}
		}
		public int Priority
		{
			get
			{
				return _priority;
			}
		}
		public bool Supported
		{
			get
			{
				return _supported;
			}
		}
	}
}
