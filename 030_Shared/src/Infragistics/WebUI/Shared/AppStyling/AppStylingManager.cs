using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared.Util;

namespace Infragistics.WebUI.Shared.AppStyling
{
	/// <summary>
	/// App Styling Manager definition. 
	/// </summary>
	public class AppStylingManager
	{
		private const string _enableAppStylingRegKey = "IG_APP_ENABLEAPPSTYLING";
		private const string _styleSetNameRegKey = "IG_APP_STYLESETNAME";
		private const string _styleSetPathRegKey = "IG_APP_STYLESETPATH";

		// AppStylingManager class stuff
		public const string styleSetNameEditor = "Infragistics.WebUI.Design.StyleSetNameEditor, " + AssemblyRef.DesignAssembly;

		#region Private static members

		/// <summary>
		/// Used when the we are in the design-time mode.
		/// </summary>
		private static AppStylingManager DesignTimeAppStylingManager;

		#endregion //Private static members

		#region Public data members

		/// <summary>
		/// Outside a request there is no HttpContext, so one shared design-time instance is built
		/// once and reused. Inside a request, the per-request manager is asked for and, if none
		/// exists yet, asked for again after the request slot is seeded.
		/// </summary>
		public static AppStylingManager Settings
		{
			get
			{
				if (System.Web.HttpContext.Current == null )
				{
					// Not in the runtime!
					if (DesignTimeAppStylingManager == null)
					{
						// The design-time type is looked up by name and must expose a constructor
						// taking a single WebControl, which is passed null.
						Assembly designTimeAssembly = Assembly.LoadWithPartialName(AssemblyRef.DesignAssembly);
						System.Type k = designTimeAssembly.GetType("Infragistics.WebUI.Shared.AppStyling.AppStylingManagerDesign");
						System.Reflection.ConstructorInfo constructor = k.GetConstructor(new Type[] { typeof(System.Web.UI.WebControls.WebControl) });
						object[] args = new object[]{null};
						DesignTimeAppStylingManager = constructor.Invoke(args) as AppStylingManager;
						// Outside a request the constructor skips loading settings, so they are
						// loaded here, once, for the shared instance.
						DesignTimeAppStylingManager.EnsureInitialized(null);
					}
					return DesignTimeAppStylingManager;
				}

				AppStylingManager runtime = WebAgent.GetRuntimeAppStylingManager();
				
				if ( runtime == null )
				{
					CssBuilder[] items = null;
					CssBuilder css = new CssBuilder();
					items = new CssBuilder[] { css };
					// The second lookup runs only after this request item holds a one-element
					// CssBuilder array.
					System.Web.HttpContext.Current.Items["IG_APP_CSS_OUT"] = items;
					runtime = WebAgent.GetRuntimeAppStylingManager();
				}

				return runtime;
			}
		}

		private string _styleSetName = string.Empty;
		private string _styleSetPath = "~/ig_res/";

		private string imageDirectoryOverride = string.Empty;
		private string appRoot = string.Empty;

		#endregion //Public data members

		#region Constructor

		internal AppStylingManager( WebControl control )
		{
			this.webControl = control;

			// With no request the settings are not read here; EnsureInitialized reads them later.
			if (System.Web.HttpContext.Current != null)
			{
                this.Initialize(control, false);
			}
		}

		#endregion Constructor	
		#region private data members

		private bool _enableAppStyling;

		private WebControl webControl;

		private IServiceProvider serviceProvider;

		#endregion //private data members

		#region internal data members

		internal string WebConfigPath;

		#endregion //internal data members

		#region protected data members

		protected bool DesignMode;
		protected bool bInitialized = false;

		#endregion //protected data members

		#region Internal methods

		/// <summary>
		/// Settings are read at most once per instance. This still holds when the configuration
		/// section is missing, because the flag is set regardless.
		/// </summary>
		internal void EnsureInitialized(Control control) 
		{
			if (!bInitialized) 
			{
				this.Initialize(control,false);
			}

			return;
		}

		/// <summary>
		/// If the "infragistics.web" section is absent or is not a Hashtable, no setting changes,
		/// but the instance still counts as initialized.
		/// </summary>
		internal virtual void Initialize(Control control, bool bForceLoadConfig)
		{
			Hashtable config = null;
			try
			{
                config = System.Configuration.ConfigurationManager.GetSection("infragistics.web") as Hashtable;
			}
			catch(Exception ex)
			{
				throw ex;
			}

			if (config != null)
			{
                string val = config["enableAppStyling"] as string;
				// Only "true", in any letter case, turns styling on. Any other value leaves the
				// current setting as it is and never turns it off.
				if (val != null && val.ToLower() == "true")
				{
					this.EnableAppStyling = true;
				}

                val = config["styleSetName"] as string;
				if (val != null)
				{					
					// "default" in any letter case means no style set name, so "DEFAULT" becomes
					// "".
					this.styleSetName = 
						val.ToLower(CultureInfo.InvariantCulture).Equals("default") ? string.Empty : val;
				}

                val = config["styleSetPath"] as string;
				if( val != null && val.Length > 0)
				{
					// A trailing slash is appended, so "~/styles" becomes "~/styles/".
					if (val[val.Length -1] != '/')
					{
						val = val + "/";
					}

					this.StyleSetPath = val;
				} 
				else 
				{
					// Is CDN enabled in configuration
					if (Infragistics.WebUI.Shared.Util.ClientScript.IsCdnEnabled(control)) 
					{
						// The CDN path is used only when the configuration gives no path or an
						// empty one.
						this.StyleSetPath = Infragistics.WebUI.Shared.Util.ClientScript.InfragisticsCdnStylePath;
					}					
				}
				
				// The configured value replaces any override, and becomes null when the key is
				// absent.
				this.imageDirectoryOverride = config["imageDirectory"] as string;
			}

			this.bInitialized = true;
		}
		#endregion //Internal methods

		#region Private/Internal properties

		/// <summary>
		/// Inside a request this value lives in HttpContext.Items, so it lasts one request and
		/// leaves the field untouched. The field is used only when there is no request or the item
		/// is unset.
		/// </summary>
		private bool enableAppStyling
		{
			get
			{
				if (System.Web.HttpContext.Current != null )
				{
					object enable = System.Web.HttpContext.Current.Items[_enableAppStylingRegKey];
					if (enable != null)
						return (bool)enable;
				}
				return this._enableAppStyling;
			}
			set
			{
				if (System.Web.HttpContext.Current != null)
				{
					System.Web.HttpContext.Current.Items[_enableAppStylingRegKey] = value;
				}
				else
				{
					this._enableAppStyling = value;
				}

			}
		}
		
		private string styleSetName
		{									
			get
			{
				if (System.Web.HttpContext.Current != null)
				{
					object setName = System.Web.HttpContext.Current.Items[_styleSetNameRegKey];
					if (setName != null)
						return (string)setName;
				}
				return this._styleSetName;
                }
			set
			{
				if (System.Web.HttpContext.Current != null)
				{
					System.Web.HttpContext.Current.Items[_styleSetNameRegKey] = (string)value;
				}
				else
				{
					this._styleSetName = value;
				}

			}
		}

		private string styleSetPath
		{			
			get
			{				
				if (System.Web.HttpContext.Current != null)
				{
					object setPath = System.Web.HttpContext.Current.Items[_styleSetPathRegKey];
					if (setPath != null)
						return (string)setPath;
				}

				// Is CDN enabled in configuration
				if (Infragistics.WebUI.Shared.Util.ClientScript.IsCdnEnabled(null)) 
				{
					return Infragistics.WebUI.Shared.Util.ClientScript.InfragisticsCdnStylePath;
				}

				return this._styleSetPath;
			}
			set
			{				
				if (System.Web.HttpContext.Current != null)
				{
					System.Web.HttpContext.Current.Items[_styleSetPathRegKey] = value;
				}
				else
				{
					this._styleSetPath = value;
				}
			}
		}

		#endregion //Private/Internal properties

		#region Public properties

		/// <summary>
		/// Gets or sets a flag indicating if application styling is enabled.  
		/// If this is true then client-side effect styling for controls is enabled.
		/// </summary>
		public bool EnableAppStyling
		{
			get
			{				
				return this.enableAppStyling;
			}
			set
			{
				if (value != this.enableAppStyling)
				{					
					this.enableAppStyling = value;	
				}
			}
		}
		

		/// <summary>
		/// Gets or sets the style set name associated with the 
		/// application for style sheets.  Any built-in
		/// <see cref="Infragistics.WebUI.UltraWebGrid.UltraWebGrid"/> control 
		/// that is added to a form within this application will use the specified 
		/// style set.
		/// </summary>
		/// <seealso cref="WebControl.CssClass"/>
		/// <seealso cref="EnableAppStyling"/>
		public string StyleSetName
		{
			get
			{				
				return this.styleSetName;				
			}
			set
			{
				if (value != this.styleSetName)
				{
					// Only the exact text "Default" maps to empty here, while the configuration
					// reader maps it in any letter case.
					if (value == "Default")
					{
						value = "";
					}

					this.styleSetName = value;				
				}
			}
		}

		/// <summary>
		/// Gets or sets the virtual path containing the image directory override for the style set. 
		/// </summary>
		/// <seealso cref="EnableAppStyling"/>
		/// <seealso cref="StyleSetName"/>
		/// <seealso cref="StyleSetPath"/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public string ImageDirectoryOverride
		{
			get
			{
				return this.imageDirectoryOverride;
			}
			set
			{
				if (value != this.imageDirectoryOverride)
				{
					this.imageDirectoryOverride = value;
				}
			}
		}


		/// <summary>
		/// Resolves a url file path to an absolute, fully qualified url path. 
		/// </summary>
		/// <param name="urlPath">The url file path to resolve.</param>
		/// <param name="control">
		/// A <see cref="Control"/> object to be used to resolve the url against.
		/// </param>
		/// <returns>
		/// A fully qualified url path specific to the specified url file path.
		/// </returns>
		public virtual string ResolveUrlPath(string urlPath, Control control)
		{
			string toReturn = String.Empty;
			// In design mode this returns an empty string. Otherwise control and its Page must be
			// non-null.
			if (!this.DesignMode)
			{
				toReturn = control.Page.ResolveClientUrl(urlPath);
			}
			toReturn.Replace("//","/");
			return toReturn;
		}

		/// <summary>
		/// Gets or sets the path of the application style sets.
		/// </summary>
		public string StyleSetPath
		{
			get
			{				
				return this.styleSetPath;
			}
			set
			{
                if (value != this.styleSetPath)
                {
                    // A null value differs from any set path and throws at this call.
                    if (!value.EndsWith("/"))
                    {
                        value = value = value + "/";
                    }

                    this.styleSetPath = value;
                }				
			}
		}

		internal IProvideAppStyling PageControl
		{
			get
			{
				object result = this._pageControl;
				
				// The master page is consulted only at design time, when the page itself has no
				// form.
				if (result == null && this.DesignMode &&
					this.webControl != null && this.webControl.Page != null && this.webControl.Page.Form == null)
				{	// in design-time, look for a form controller on the master page if one isn't available
					// on the current page
					long nowTicks = DateTime.Now.Ticks / 10000000L;
					// The cached master-page result, including a null one, is reused for five
					// seconds.
					if (this._pageControlOfMasterTimer + 5L > nowTicks)
					{	// re-query the master-page at most every five seconds so we don't hit it on each property access
						result = this._pageControlOfMaster;
					}
					else
					{
						if (result == null)
						{	// get the form controller from the master page
							AppStylingManager appManager = CssBuilder.GetMasterPageAppStylingManager(this.webControl.Page);
							if (appManager != null)
								result = appManager._pageControl;
						}
						this._pageControlOfMaster = result;
						this._pageControlOfMasterTimer = nowTicks;
					}
				}

				return result as IProvideAppStyling;
			}
			set
			{
				this._pageControl = value;
			}
		}

		#endregion //Public properties

        #region Private variables

        private IProvideAppStyling _pageControl = null;
        private object _pageControlOfMaster;
        private long _pageControlOfMasterTimer;

        #endregion // Private variables        
	}
}
