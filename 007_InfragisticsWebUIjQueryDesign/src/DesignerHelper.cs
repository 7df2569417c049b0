/*
 * Gives control designers access to the page being edited. Static methods reach the development
 * environment's automation objects through reflection, either to read the active document's path
 * or to switch the editor to source view and select text. Instance methods go through the root Web
 * Forms designer to add or remove stylesheet links, client script blocks and controls. Each
 * instance method first finds that root designer by walking from the wrapped designer's component
 * to its site's IDesignerHost and asking for the designer of the root component. Script blocks get
 * ids built from CLIENT_SCRIPT_ID plus a numeric postfix, and a static counter shared by all
 * instances supplies that postfix.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.Design;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Reflection;


namespace Infragistics.Web.UI.jQuery.Design
{
	/// <summary>
	/// Helper for Visual Studio.NET designer integration. 
	/// </summary>
	public class DesignerHelper
	{
		/// <summary>
		/// COM class id passed to Type.GetTypeFromCLSID; the resulting type serves both as the
		/// service key asked of the provider and as the type whose members are invoked by name.
		/// </summary>
		private static readonly Guid DesignTimeEnvironmentCLSID = new Guid(0x04A72314, 0x32E9, 0x48E2, 0x9B, 0x87, 0xA6, 0x36, 0x03, 0x45, 0x4F, 0x3E); 

		#region Instance Variables
		/// <summary>
		/// Start of the chain GetRootDesigner follows: component, site, designer host; when null,
		/// every instance method finds no root designer.
		/// </summary>
		private ControlDesigner designer;

		// for Internal helpers only!!!
		private WebFormsReferenceManager manager;

		private readonly char[] lineBreakingChars = new char[] {'\r', '\n'};

		/// <summary>
		/// Base id of script blocks added here; numbered blocks append the counter value, e.g.
		/// igClientScript1, igClientScript2.
		/// </summary>
		private const string CLIENT_SCRIPT_ID = "igClientScript"; 
		/// <summary>
		/// These exact marker strings are stripped from script text before texts are merged and
		/// then wrapped once around the result.
		/// </summary>
		private const string SCRIPT_BLOCK_START = "\n<!--\n";
		private const string SCRIPT_BLOCK_END = "// -->\n";

		/// <summary>
		/// Static, so the count is shared by every helper and persists between calls; it only
		/// grows, and after an increment its value becomes the next id postfix.
		/// </summary>
		private static int infragisticsScriptBlocks = 0;
		#endregion Instance Variables

		#region Constructors
		protected internal DesignerHelper(ControlDesigner designer,WebFormsReferenceManager manager) 
		{
			// set them, take over ownership
			this.designer = designer;
			this.manager = manager;
		}

		#endregion Constructors

		#region static members
		/// <summary>
		/// Creates an instance of the designer helper.
		/// </summary>
		/// <param name="designer">WebControl Designer instance.</param>
		/// <returns>A designer helper instance, or null if no designer is given.</returns>
		public static DesignerHelper GetIntegrationHelper(ControlDesigner designer, WebFormsReferenceManager manager) 
		{
			// A null designer gives null rather than a helper, so callers must check the result.
			if( null != designer)
			{
				return new DesignerHelper (designer,manager);
			}
			return null;
		}
		
		/// <summary>
		/// Returns the path to the document, referring to which the properties of a given control are being edited; otherwise, an empty string.
		/// </summary>
		/// <param name="provider">Service provider.</param>
		/// <returns>Path to the active document.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string GetActiveDocumentPath(IServiceProvider provider)
		{
			const BindingFlags bindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty;

			Guid IID_DTE = DesignTimeEnvironmentCLSID;

			// Passing false makes an unregistered class id give null instead of throwing, which
			// ends in the empty-string result.
			Type type = Type.GetTypeFromCLSID(IID_DTE, false);
			if (type != null)
			{
				object obj = provider.GetService(type);

				if (obj != null)
				{
					// Late-bound read of ActiveDocument and then of its Path, each step checked
					// for null.
					object activeDocument = type.InvokeMember("ActiveDocument", bindingFlags, null, obj, new object[0]);

					if (activeDocument != null)
					{
                        object activeDocumentPath = activeDocument.GetType().InvokeMember("Path", bindingFlags, null, activeDocument, new object[0]);

						// A Path that is not a string becomes null here, so callers can get null
						// as well as an empty string.
						return activeDocumentPath as string;
					}
				}
			}

			return string.Empty;
		}

		/// <summary>
		/// Walks DTE, ActiveDocument, ActiveWindow and its Object (the HTML window), switches that
		/// window to its source tab, searches from the top of the document for function and then
		/// for comment, and finally activates the hosting window; it returns quietly when the
		/// assembly, the service or a needed type is missing.
		/// </summary>
		internal static void SwitchToHtmlViewAndSelectFunction(IServiceProvider provider, string function, string comment)
		{
			const BindingFlags bindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty;
			const BindingFlags bindingFlags2 = BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod;

			// If no assembly by this partial name can be loaded the method does nothing.
			Assembly envDTEAssembly = Assembly.LoadWithPartialName("envdte");

			if (envDTEAssembly == null)
			{
				return;
			}

			object dte = provider.GetService(envDTEAssembly.GetType("EnvDTE.DTE"));

			if (dte != null)
			{
				Type type = envDTEAssembly.GetType("EnvDTE.DTE");
				object activeDocument = null;
				if (type != null)
				{
					activeDocument = type.InvokeMember("ActiveDocument", bindingFlags, null, dte, new object[0]);
				}

				if (activeDocument != null)
				{
					type = envDTEAssembly.GetType("EnvDTE.Document");
					object activeDocumentWindow = null;
					if (type != null)
					{
						activeDocumentWindow = type.InvokeMember("ActiveWindow", bindingFlags, null, activeDocument, new object[0]);
					}
					
					if (activeDocumentWindow != null)
					{
						type = envDTEAssembly.GetType("EnvDTE.Window");
						object documentWindow = null;
						if (type != null)
						{
							documentWindow = type.InvokeMember("Object", bindingFlags, null, activeDocumentWindow, new object[0]);
						}
						
						if (documentWindow != null)
						{
							type = envDTEAssembly.GetType("EnvDTE.vsHTMLTabs");
							
							Enum documentTabs = null;
							if (type != null)
							{
								// Creating an instance of the enum type yields its zero value; it
								// only proves the enum type is usable before Enum.Parse reads the
								// member by name.
								documentTabs = envDTEAssembly.CreateInstance("EnvDTE.vsHTMLTabs") as Enum;
							}
							
							if (documentTabs == null)
							{
								return;
							}

							object documentTabSource = Enum.Parse(type, "vsHTMLTabsSource");

							type = envDTEAssembly.GetType("EnvDTE.HTMLWindow");
							
							if (type != null)
							{
								type.GetProperty("CurrentTab").SetValue(documentWindow, documentTabSource,new object[0]);
							}
							
							type = envDTEAssembly.GetType("EnvDTE.Document");

							object documentWindowSelection = type.GetProperty("Selection").GetValue(activeDocument,new object[0]);

							if (documentWindowSelection != null)
							{
								Type nType = envDTEAssembly.GetType("EnvDTE.TextSelection");
								if (nType == null)
								{
									return;
								}

								nType.InvokeMember("MoveToLineAndOffset",BindingFlags.InvokeMethod,null,documentWindowSelection,new object[]{1, 1, false});
								nType.InvokeMember("FindText",BindingFlags.InvokeMethod,null,documentWindowSelection,new object[]{function, 0});
								// Collapsing the selection found for function makes the second
								// search go on from there, so comment is looked for after the
								// function name, not from the top.
								nType.InvokeMember("Collapse",BindingFlags.InvokeMethod,null,documentWindowSelection,new object[]{});
								nType.InvokeMember("FindText",BindingFlags.InvokeMethod,null,documentWindowSelection,new object[]{comment, 0});

								type = envDTEAssembly.GetType("EnvDTE.HTMLWindow");

								// The Parent of the HTML window is the window that hosts it;
								// activating that brings the editor forward.
								object documentSiteWindow = type.InvokeMember("Parent", bindingFlags, null, documentWindow, new object[]{});

								type = envDTEAssembly.GetType("EnvDTE.Window");

								if (documentSiteWindow != null)
								{
									type.InvokeMember("Activate", bindingFlags2, null,documentSiteWindow, new object[]{} );
								}
							}
						}
					}
				}
			}
		}
		#endregion static members

        #region Other Methods
        /// <summary>
        /// Assumes a root designer exists: with none, the call throws NullReferenceException.
        /// </summary>
        internal void RemoveControlFromDocument(Control control)
        {
            WebFormsRootDesigner rootDesigner = this.GetRootDesigner();
            rootDesigner.RemoveControlFromDocument(control);
        } 
        #endregion


		#region Private Methods
		/// <summary>
		/// Inserts the link as literal markup; href is placed between the quotes unchanged.
		/// </summary>
		internal void AddLinkToDocument(string href)
		{
			WebFormsRootDesigner rootDesigner = this.GetRootDesigner();

			LiteralControl control = new LiteralControl("<link rel=\"Stylesheet\" type=\"text/css\" href=\"" + href + "\" />");

			// The root component must be a Page with a form; the link goes just before the form
			// element.
			rootDesigner.AddControlToDocument(control, (rootDesigner.Component as Page).Form, ControlLocation.Before);
		}

		/// <summary>
		/// Takes an id such as those produced by the Add methods, e.g. igClientScript or
		/// igClientScript2.
		/// </summary>
		internal void RemoveScriptBlockFromDocument (string id)
		{
			WebFormsRootDesigner rootDesigner = this.GetRootDesigner();
			rootDesigner.RemoveClientScriptFromDocument(id);
		}

		/// <summary>
		/// Adds an external script reference whose id is igClientScript plus a postfix. Example
		/// with the counter at 0: if the document already has igClientScript, the scan raises the
		/// counter to 1; scriptNodeWithoutID raises it to 2 and the new block is igClientScript2.
		/// With no match and scriptNodeWithoutID false the postfix stays empty and the id is
		/// igClientScript.
		/// </summary>
		internal void AddScriptBlockToDocument(bool scriptNodeWithoutID, int nodesCount, string src)
		{
			WebFormsRootDesigner rootDesigner = this.GetRootDesigner();

            string id = string.Empty;
			
			if (rootDesigner != null)
			{
				ClientScriptItemCollection items = rootDesigner.GetClientScriptsInDocument();
				string block = string.Empty;
				bool hasScriptBlock = false;

				if (items != null)
				{
					foreach (ClientScriptItem item in items)
					{
						// i runs from 0 to the counter inclusive, checking igClientScript,
						// igClientScript1 and so on up to the current count.
						for (int i = 0; i <= infragisticsScriptBlocks; i++)
						{
							string postfix = (i == 0)?string.Empty:i.ToString();

							if (item.Id == String.Format("{0}{1}", CLIENT_SCRIPT_ID, postfix))
							{
								infragisticsScriptBlocks++;
											
								id = infragisticsScriptBlocks.ToString();
								hasScriptBlock = true;
								break;
							}
						}
						// Stops at the first matching item, so this scan raises the counter at
						// most once.
						if (hasScriptBlock) break;
					}
				}

				if (scriptNodeWithoutID)
				{	
					infragisticsScriptBlocks++;
					id = infragisticsScriptBlocks.ToString();
				}
                    
				try
				{
					// The item carries only src and type text/javascript with empty text; any
					// failure of the add becomes an InvalidOperationException.
					rootDesigner.AddClientScriptToDocument(new ClientScriptItem(string.Empty, src, string.Empty, "text/javascript", CLIENT_SCRIPT_ID + id));
				}
				catch (Exception)
				{
					// The message comes from the resources via SR; an empty result falls back to
					// the built-in English text.
					string exceptionString = Infragistics.Web.UI.jQuery.Design.SR.GetString("LS_Designer_ScriptBlockException");
					if (exceptionString == null || exceptionString.Length == 0)
					{
						
						exceptionString = "\t\t\tFailure to add SCRIPT block to page.\n\r\n\rPlease, before using \"Add new handler...\" option, try to select control differently. For example, click on the border of control.\n\rIf it fails as well, then you should type-in the name of a function and add SCRIPT block manually. The javascript block with the implementation of that function should appear within the HEADER of page or at another appropriate location.";
					}
						
					throw new InvalidOperationException(exceptionString);
				}
			}
		}

		/// <summary>
		/// Adds inline script. With scriptNodeWithoutID false it merges with an existing
		/// igClientScript block: that block is removed and its text appended after the new text,
		/// giving one combined block with the base id. With scriptNodeWithoutID true it adds a
		/// separate block under the next numbered id.
		/// </summary>
		internal void AddScriptBlockToDocument(string block, bool scriptNodeWithoutID, int nodesCount)
		{
			WebFormsRootDesigner rootDesigner = this.GetRootDesigner();
			
			if (rootDesigner != null)
			{
				ClientScriptItemCollection items = rootDesigner.GetClientScriptsInDocument();
				ClientScriptItem item = null;

				if (items != null)
				{
					foreach (ClientScriptItem o in items)
					{	
						if (o.Id == CLIENT_SCRIPT_ID)
						{
							item = o;
							break;
						}
					}
				}

				// Strips the exact markers and then prefixes CRLF, e.g. "\n<!--\nfoo()// -->\n"
				// becomes "\r\nfoo()".
				string currText = "\r\n" + block.Replace(SCRIPT_BLOCK_START, "").Replace(SCRIPT_BLOCK_END, "");
				
				string postfix = string.Empty;

                if (!scriptNodeWithoutID)
				{
					if (item != null)
					{
						// Removed before the add so the document does not end up with two blocks
						// sharing the base id.
						rootDesigner.RemoveClientScriptFromDocument(CLIENT_SCRIPT_ID);

						currText += item.Text.Replace(SCRIPT_BLOCK_START,"").Replace(SCRIPT_BLOCK_END, "");
					}
				}
				else
				{
					infragisticsScriptBlocks++;
					postfix = infragisticsScriptBlocks.ToString();
				}
				
				try
				{
					// A second pass drops bare <!-- and // --> left behind where markers had other
					// line breaks, before the single pair of markers is wrapped around the text.
					rootDesigner.AddClientScriptToDocument(new ClientScriptItem( SCRIPT_BLOCK_START + currText.Replace("<!--", "").Replace("// -->","") + SCRIPT_BLOCK_END, string.Empty, string.Empty, "text/javascript", CLIENT_SCRIPT_ID + postfix));

				}
				catch (Exception)
				{
					string exceptionString = Infragistics.Web.UI.jQuery.Design.SR.GetString("LS_Designer_ScriptBlockException");
					if (exceptionString == null || exceptionString.Length == 0)
					{
						
						exceptionString = "\t\t\tFailure to add SCRIPT block to page.\n\r\n\rPlease, before using \"Add new handler...\" option, try to select control differently. For example, click on the border of control.\n\rIf it fails as well, then you should type-in the name of a function and add SCRIPT block manually. The javascript block with the implementation of that function should appear within the HEADER of page or at another appropriate location.";
					}
						
					throw new InvalidOperationException(exceptionString);
				}	
			}
		}
		#endregion Private Methods

		/// <summary>
		/// Null when there is no root designer, and also when the document's script collection is
		/// null.
		/// </summary>
		internal ScriptNodeCollection GetScriptNodes()
		{
			WebFormsRootDesigner rd = this.GetRootDesigner();
			if( null == rd) return null;
			ClientScriptItemCollection col = rd.GetClientScriptsInDocument();
			return ScriptNodeCollection.CreateScriptNodeCollectionFromClientScriptItemCollection(col, rd);
		}
			

		private WebFormsReferenceManager getManager() {return manager;}

		/// <summary>
		/// Follows designer.Component, its Site and the IDesignerHost service to the root
		/// component's designer; any missing link, or a root designer that is not a
		/// WebFormsRootDesigner, gives null.
		/// </summary>
		private WebFormsRootDesigner GetRootDesigner()
		{
			if ( designer != null) 
			{
				IComponent root = designer.Component;
				if (null != root)
				{
					ISite site = root.Site;
					if (null != site)
					{
						IDesignerHost designerHost = site.GetService(typeof(IDesignerHost)) as IDesignerHost;
						if (null != designerHost && null != designerHost.RootComponent)
						{
							return ((IDesignerHost)site.GetService(typeof (IDesignerHost))).GetDesigner(((IDesignerHost)site.GetService(typeof (IDesignerHost))).RootComponent) as WebFormsRootDesigner;
						}
					}
				}
			}

			return null;
		}
    }
}
