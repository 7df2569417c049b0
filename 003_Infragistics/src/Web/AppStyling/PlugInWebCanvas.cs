/*
 * Hosts a plug-in control in the app stylist preview and learns everything about it through
 * PlugInWrapper. The constructor turns the wrapper's category, style helper, default images and
 * optional options control into component-role settings. Render builds the preview page by hand.
 * It lets the plug-in add its controls to the form, registers the plug-in assemblies with the
 * ASP.NET AJAX assembly cache and pushes the current style set onto matching controls. It then
 * renders the page into a string builder and post-processes the HTML: embedded scripts are
 * inlined, and other web resources are copied to temporary files whose local paths replace their
 * URLs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Infragistics.Web.AppStyling
{
	using Infragistics.Shared;
	using Infragistics.Win.Misc;

	using Infragistics.WebUI.Shared.AppStyling;

	/// <summary>
	/// Summary description for PlugInWebCanvas.
	/// </summary>
	public class PlugInWebCanvas : Infragistics.Web.AppStyling.WebCanvasBase
	{
		private System.ComponentModel.Container	components	= null;
		/// <summary>
		/// Built once from the plug-in type in the constructor; every later step reads the
		/// plug-in's metadata and resources through it.
		/// </summary>
		private PlugInWrapper	_pluginWrapper			= null;
		/// <summary>
		/// Set when the first System.Web.Extensions control is met. The plug-in assemblies are then
		/// added to the AJAX assembly cache once per canvas, not on every render.
		/// </summary>
		private bool			_cacheLoaded			= false;

		public PlugInWebCanvas( AppStylistSupport appStylistSupport, Type pluginControl, bool debug ) : base( appStylistSupport, debug )
		{
			InitializeComponent();

			this.SupportsPostbacks = false;
			_cacheLoaded = false;
			_pluginWrapper = new PlugInWrapper( pluginControl );
			this.Category = _pluginWrapper.Category;

			// Only the first entry of ControlTypes becomes the role, so the plug-in must report at
			// least one control type. Render looks the role up by that same type.
			ComponentRoleInfo roleInfo = new ComponentRoleInfo( _pluginWrapper.AppStyleInfoHelper, _pluginWrapper.Category, _pluginWrapper.ControlTypes[0] );
			this.ComponentRoles.Add( roleInfo );

			foreach ( Triplet imageInfo in _pluginWrapper.DefaultImageInfo )
			{
				// Each Triplet is read as three strings, and a member of another type becomes null
				// here. Its embedded location is resolved against the plug-in's own assembly.
				ImageInfo item = new ImageInfo( imageInfo.First as string, imageInfo.Second as string, imageInfo.Third as string );
				item.SetupEmbeddedInfo( _pluginWrapper.Type.Assembly, _pluginWrapper.DefaultImageEmbeddedDir );
				roleInfo.ImageInfoList.Add( item );
			}
			
			if ( _pluginWrapper.CanvasOptions != null )
			{
				// The options control is bound late. Its type must expose a ValueChanged event
				// that takes an EventHandler, which forwards to CanvasOptionsValue_Changed.
				_pluginWrapper.CanvasOptions.GetType().GetEvent( "ValueChanged" ).AddEventHandler( _pluginWrapper.CanvasOptions, new EventHandler( CanvasOptionsValue_Changed ) );
				this.OptionsControl = _pluginWrapper.CanvasOptions;
			}

			// For a category of Grid this gives WebAppStylist_Grid.html.
			this.HelpKeyWord = "WebAppStylist_" + _pluginWrapper.Category + ".html";
		}

		#region Web Controls

		/// <summary>
		/// Not an override: Render calls it directly after adding the form to the page, so the
		/// plug-in's controls exist before the loop below walks the form's top-level controls.
		/// </summary>
		protected void AddWebControlsToForm2( HtmlForm form )
		{
			base.AddWebControlsToForm( form );

			_pluginWrapper.Render( form );

			//... Hard code style
			Type ctlType;
			Type cacheType;
			Hashtable table; 
			foreach ( Control ctl in form.Controls )
			{
				ctlType = ctl.GetType();
				// The control that takes this branch is not passed to RecursiveCheckControl. Every
				// other top-level control is, and so are all of its children.
				if ( !_cacheLoaded && ctlType.Assembly.FullName.Contains( "System.Web.Extensions" ) )
				{
					_cacheLoaded = true;
					cacheType = ctlType.Assembly.GetType( "System.Web.UI.AssemblyCache" );
					// Mono's System.Web.Extensions keeps no such cache: its script manager finds the
					// plug-in assemblies itself.
					if ( cacheType == null )
						continue;
					// Reads the private static Hashtable, which is keyed by assembly full name,
					// and adds each plug-in control assembly not already present. The ContainsKey
					// test skips an assembly shared by several control types.
					table = cacheType.GetField( "_assemblyCache", BindingFlags.Static | BindingFlags.NonPublic ).GetValue( null ) as Hashtable;
					foreach ( Type controlType in _pluginWrapper.ControlTypes )
					{
						if ( !table.ContainsKey( controlType.Assembly.FullName ) )
						{
							table.Add( controlType.Assembly.FullName, controlType.Assembly );
						}
					}

					cacheType.GetField( "_assemblyCache", BindingFlags.Static | BindingFlags.NonPublic ).SetValue( null, table );
				}
				else
				{
					this.RecursiveCheckControl( ctl );
				}
			}
		}

		/// <summary>
		/// htmlWriter writes into myBuilder. The same builder is handed to the form before the page
		/// renders, and the later Append calls add to it too.
		/// </summary>
		protected override string Render( IGPage p, IGForm form )
		{
			//... Set the page style 
			System.Text.StringBuilder myBuilder = new System.Text.StringBuilder();
			StringWriter myString = new StringWriter( myBuilder );
			HtmlTextWriter htmlWriter = new HtmlTextWriter( myString );
			htmlWriter.WriteLine( "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">" );

			// The doctype is written to the buffer and is also added to the page as its first
			// control.
			p.Controls.Add( new LiteralControl( "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">" ) );

			htmlWriter.AddStyleAttribute( "height", "100%" );
			htmlWriter.RenderBeginTag( HtmlTextWriterTag.Html );

			htmlWriter.RenderBeginTag( HtmlTextWriterTag.Head );
			htmlWriter.RenderEndTag();

			htmlWriter.AddStyleAttribute( "height", "100%" );
			htmlWriter.RenderBeginTag( HtmlTextWriterTag.Body );
			form.Style.Add( "height", "100%" );

			//.. Add controls

			p.Controls.Add( form );

			this.AddWebControlsToForm2( form );

			form.SetStringBuilder( myBuilder );

			// Any exception from page rendering is swallowed, so the method still returns the HTML
			// gathered so far.
			try
			{
				// Write out the p content
				p.Render();
			}
			catch ( Exception )
			{
			}

			// Get the roleinfo values
			int counter = 0;
			// One hidden input is written per component role, numbered from zero, but every value
			// uses the CSS prefix of the first control type's role. With prefix ig and style set
			// Blue, the first input is styleInfo0 with value igBlue; the Default set adds nothing
			// and gives just ig.
			foreach ( ComponentRoleInfo roleInfo in this.ComponentRoles )
			{
				string cssSetName = WebCanvasBase.StyleSetName;
				if ( cssSetName == "Default" )
					cssSetName = "";

				myBuilder.Append( "<input type='hidden' id='styleInfo" + counter + "' value='" + this.ComponentRoles[_pluginWrapper.ControlTypes[0]].StyleInfoHelper.CssPrefix + cssSetName + "'/>" );
				counter++;
			}

			// write out the scroll top of the object
			htmlWriter.WriteLine( "<script type='text/javascript'>document.body.scrollTop = " + this.top + ";</script>" );

			this.WriteScriptFile( htmlWriter, "AppStylist.js", "AppStylistScripts" );

			// Load the shortcut values. 
			if ( _pluginWrapper.ShortcutScriptFilePath != null && _pluginWrapper.ShortcutScriptFilePath.Length > 0 )
			{
				// The shortcut script is read as text from the plug-in assembly's manifest
				// resources and appended inline. A missing resource is ignored.
				Stream shortcutJSStream = _pluginWrapper.Type.Assembly.GetManifestResourceStream( _pluginWrapper.ShortcutScriptFilePath );
				if ( shortcutJSStream != null )
				{
					StreamReader shortcutStreamReader = new StreamReader( shortcutJSStream );
					String shortcutJS = shortcutStreamReader.ReadToEnd();
					myBuilder.Append( "<script type='text/javascript'>\r\n<!--\r\n " + shortcutJS.ToString() + "\r\n// -->\r\n</script>" );
				}
			}

			// Closes the body element and then the html element opened above.
			htmlWriter.RenderEndTag();
			htmlWriter.RenderEndTag();

			//... Clean Task40

			string html = myBuilder.ToString();
			// Order matters. Scripts are inlined first, the remaining WebResource.axd URLs are
			// then swapped for temporary local files, and only after that are those local paths
			// normalised.
			html = this.AdjustScripts( html );
			html = this.ResolveAdditinalWebResources( html );
			html = this.CleanAdditionalFilePaths( html );

			return html;
		}

		#endregion	// Web Controls

		/// <summary>
		/// The resource name is the plug-in's image directory joined directly to the file name,
		/// with no separator added.
		/// </summary>
		protected override System.IO.Stream GetImageFromEmbeddedResourceStream( string filename )
		{
			return _pluginWrapper.Type.Assembly.GetManifestResourceStream( _pluginWrapper.DefaultImageEmbeddedDir + filename );
		}

		public override void RefreshStyleSheets()
		{
			this.browserControl.RefreshStyleSheets( false );
		}

		#region Task 40
		/// <summary>
		/// Scans each /WebResource.axd reference up to the next double quote and decodes it. The
		/// named resource is written to a Temp Files folder under the stylist storage path, and
		/// every occurrence of that URL is replaced with the file's path, each backslash doubled.
		/// </summary>
		private string ResolveAdditinalWebResources( string html )
		{
			//... Write out the additional 3d party js files
			string s = "/WebResource.axd";
			int index = 0;
			while ( html.IndexOf( s, index ) != -1 )
			{
				if ( index == -1 )
					break;

				int valIndex = html.IndexOf( s, index );

				if ( valIndex > -1 )
				{
					int dec1 = html.IndexOf( "\"", valIndex );

					if ( dec1 != -1 )
					{
						int length = dec1 - valIndex;

						if ( length > 0 )
						{
							string encodedValue = html.Substring( valIndex, length );
							string decodedReq = this.DecryptUrl( encodedValue );

							//. Remove the ?
							decodedReq = decodedReq.Remove( 0, 1 );

							string[] reqData = decodedReq.Split( '|' );

							// The assembly part is either a bare name or four comma-separated
							// fields. For four fields the name, version and public key token are
							// used, culture is fixed to neutral, and the third field is not read.
							// Any other count leaves the assembly null and the reference
							// untouched.
							string[] assemblyData = reqData[0].Split( ',' );
							
							System.Reflection.Assembly webResourceAssembly = null; 
							
							if ( assemblyData.Length == 1 )
							{
								try
								{
									webResourceAssembly = System.Reflection.Assembly.Load( assemblyData[0] );

									// A reference that names this canvas's own assembly, or one
									// that cannot be loaded, is redirected to the plug-in
									// assembly.
									if ( webResourceAssembly == this.GetType().Assembly )
									{
										webResourceAssembly = _pluginWrapper.Type.Assembly;
									}
								}
								catch
								{
									webResourceAssembly = _pluginWrapper.Type.Assembly;
								}
							}
							else if ( assemblyData.Length == 4 )
							{
								string fullName = assemblyData[0] + ", ";
								fullName += "Version=" + assemblyData[1] + ", ";
								fullName += "Culture=neutral, ";
								fullName += "PublicKeyToken=" + assemblyData[3];

								webResourceAssembly = System.Reflection.Assembly.Load( fullName );
							}

							if ( webResourceAssembly != null )
							{
								Stream resStream = webResourceAssembly.GetManifestResourceStream( reqData[1] );

								// Falls back to the assembly of the first plug-in control type.
								if ( resStream == null )
									resStream = _pluginWrapper.ControlTypes[0].Assembly.GetManifestResourceStream( reqData[1] );

								if ( resStream != null )
								{
									BinaryReader binaryReader = new BinaryReader( resStream );

									string path = AppStylistSupport.GetStoragePath();
									path = path + "Temp Files\\";
									string fileName = path + reqData[1];

									FileUtility.CreateDirectory( path );
									// FileMode.Create overwrites an earlier copy with the same
									// resource name.
									FileStream fileStream = new FileStream( fileName, FileMode.Create );

									fileStream.Write( binaryReader.ReadBytes( (int) resStream.Length ), 0, (int) resStream.Length );
									fileStream.Flush();
									fileStream.Close();
									binaryReader.Close();

									html = html.Replace( encodedValue, fileName.Replace( @"\", @"\\" ) );
								}
							}
						}

						// Scanning resumes at the closing quote of the URL just handled.
						index = dec1;
					}
					else
						break;
				}
			}

			return html;
		}

		/// <summary>
		/// Replaces escaped spaces within the image sources 
		/// </summary>
		private string CleanImages( string html )
		{
			int counter = 0;
			while ( html.IndexOf( "<img", counter ) != -1 )
			{
				int val = html.IndexOf( "src=\"", counter ) + 5;

				if ( val > -1 )
				{
					int dec2 = html.IndexOf( "\"", val );

					if ( dec2 != -1 )
					{
						int length = dec2 - val;
						if ( length > 0 )
						{
							string valPath = html.Substring( val, length );
							string correctedVal = valPath.Replace( "%20", " " );
							html = html.Replace( valPath, correctedVal );
						}
					}


					counter = val;
				}
			}

			return html;
		}

		/// <summary>
		/// Replaces escaped spaces and forward slashes within the local file paths 
		/// </summary>
		private string CleanAdditionalFilePaths( string html )
		{
			int counter = 0;

			// Uses the first three characters of the image directory as the marker. For C:\Images\
			// the marker is C:\, and each occurrence up to the next quote is rewritten: %20
			// becomes a space and forward slashes become backslashes.
			string s = this.ImageDirectory.Substring( 0, 3 );
			while ( s.Length > 0 && html.IndexOf( s, counter ) != -1 )
			{
				int val = html.IndexOf( s, counter );

				if ( val > -1 )
				{
					int dec2 = html.IndexOf( "\"", val );

					if ( dec2 != -1 )
					{
						int length = dec2 - val;
						if ( length > 0 )
						{
							string valPath = html.Substring( val, length );
							string correctedVal = valPath.Replace( "%20", " " ).Replace( @"/", @"\" );
							html = html.Replace( valPath, correctedVal );
						}
					}


					// Moving past the marker keeps the same occurrence from being matched again.
					counter = val + s.Length;
				}
			}

			return html;
		}

		/// <summary>
		/// Each script tag's src URL is decoded, and its embedded script text is collected between
		/// BEGIN and END banner comments. The whole span from the first tag to the end of the last
		/// one is then replaced by one inline script block. Any markup between the tags, and any
		/// script whose resource is not found, is dropped. With no script tag, or no closing match,
		/// the HTML is returned unchanged.
		/// </summary>
		private string AdjustScripts( string html )
		{
			string js1 = "<script src=\"";
			string js2 = "\" type=\"text/javascript\"></script>";
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			int dec3;
			for ( int index = 0; html.IndexOf( js1, index ) != -1; index = dec3 )
			{
				//... Load the file directly from the plugin assembly
				index = html.IndexOf( js1, index ) + js1.Length;
				dec3 = html.IndexOf( js2, index );
				if ( dec3 == -1 )
					break;

				if ( dec3 != -1 )
				{
					string singleScript = html.Substring( index, dec3 - index );
					string singleScriptDecoded = this.DecryptUrl( singleScript );

					//. Remove the ?
					singleScriptDecoded = singleScriptDecoded.Remove( 0, 1 );

					string[] singleScriptData = singleScriptDecoded.Split( '|' );

					string[] singleScriptAssemblyData = singleScriptData[0].Split( ',' );

					System.Reflection.Assembly scriptAssembly = null;

					if ( singleScriptAssemblyData.Length == 1 )
					{
						try
						{
							scriptAssembly = System.Reflection.Assembly.Load( singleScriptAssemblyData[0] );
						}
						catch
						{
							scriptAssembly = _pluginWrapper.ControlTypes[0].Assembly;
						}
					}
					else if ( singleScriptAssemblyData.Length == 4 )
					{
						string fullName = singleScriptAssemblyData[0] + ", ";
						fullName += "Version=" + singleScriptAssemblyData[1] + ", ";
						fullName += "Culture=neutral, ";
						fullName += "PublicKeyToken=" + singleScriptAssemblyData[3];

						scriptAssembly = System.Reflection.Assembly.Load( fullName );
					}

					if ( scriptAssembly != null )
					{
						// Commas are stripped from the resource name before the lookup.
						Stream resStream = scriptAssembly.GetManifestResourceStream( singleScriptData[1].Replace( ",", "" ) );
						if ( resStream != null )
						{
							StreamReader reader = new StreamReader( resStream );

							builder.Append( "\r\n/***********************************BEGIN " + singleScriptData[1] + "**********************************/\r\n" );
							builder.Append( reader.ReadToEnd() );
							builder.Append( "\r\n/***********************************END " + singleScriptData[1] + "**********************************/\r\n" );
						}
					}
				}
			}

			//... Remove all jss scripts and replace by the builder string
			int firstIndex = html.IndexOf( js1 );
			int lastIndex = html.LastIndexOf( js2 ) + js2.Length;
			if ( firstIndex == -1 || lastIndex - js2.Length < firstIndex )
				return html;
			html = html.Remove( firstIndex, lastIndex - firstIndex );

			html = html.Insert( firstIndex, "<script type='text/javascript'>\r\n<!--\r\n" + builder.ToString() + "\r\n// -->\r\n</script>" );

			return html;
		}

		/// <summary>
		/// Takes the value between d= and the next &amp;, so /WebResource.axd?d=abc&amp;t=1 yields
		/// abc. That value is decrypted through the non-public static Page.DecryptString by
		/// reflection; the target passed to Invoke is ignored for a static method. Callers strip
		/// the result's first character before splitting on |.
		/// </summary>
		private string DecryptUrl( string url )
		{
			BindingFlags staticMethodFlags = BindingFlags.Static | BindingFlags.NonPublic;

			int index = url.IndexOf( "d=" );
			url = url.Remove( 0, index + 2 );
			index = url.IndexOf( "&" );
			url = url.Remove( index, url.Length - index );

			MethodInfo info = typeof( System.Web.UI.Page ).GetMethod( "DecryptString", staticMethodFlags );
			url = info.Invoke( this, new object[] { url } ) as string;

			return url;
		}

		#endregion	// Task 40

		#region Sets

		/// <summary>
		/// Matches exact types only, so subclasses of a plug-in control type are not styled.
		/// Matching controls receive the canvas's StyleSetPath and StyleSetName through their
		/// public properties, and then every child is visited depth-first.
		/// </summary>
		private void RecursiveCheckControl( Control control )
		{
			Type lastControlType = control.GetType();

			foreach ( Type type in _pluginWrapper.ControlTypes )
			{
				if ( lastControlType == type )
				{
					lastControlType.GetProperty( "StyleSetPath" ).SetValue( control, this.StyleSetPath, null );
					lastControlType.GetProperty( "StyleSetName" ).SetValue( control, StyleSetName, null );
				}
			}

			foreach ( Control childCtl in control.Controls )
			{
				this.RecursiveCheckControl( childCtl );
			}
		}

		#endregion	// Sets

		#region clean-up
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && (components != null) )
				components.Dispose();
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Size = new System.Drawing.Size(584, 362);
			this.pnlMain.Visible = true;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Size = new System.Drawing.Size(582, 361);
			this.ultraGroupBox1.Visible = true;
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.Size = new System.Drawing.Size(580, 360);
			this.ultraGroupBox2.Visible = true;
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(634, 412);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pnlMain});
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "NavigationWebCanvas";
			this.Text = "NavigationWebCanvas";
			((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
			this.pnlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
