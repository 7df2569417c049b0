/*
 * Supplies the design-time behavior of the WebHtmlEditor control. Initialize checks the component
 * before handing it to DesignerBase. The ActionLists property lazily builds a single action list
 * whose quick-design entry opens a PropertyBuilder on the component. The HTML overrides supply the
 * text shown for empty and failing renders.
 */
using System;
using System.Web.UI;
using System.Collections;
using System.Security.Permissions;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Drawing.Design;
using System.Diagnostics.CodeAnalysis;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.WebHtmlEditor;

namespace Infragistics.WebUI.WebHtmlEditor.Design
{
	internal class AssemblyRef
	{
		
		// pickup the assembly and language independent assembly filename
		public const string AssemblyFileName = "Fensarix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

		// pickup the base resource name
		public const string BaseResourceName = "Infragistics.WebUI.WebHtmlEditor.Design.Strings";
	}

	/// <summary>
	/// Designer for the WebHtmlEditor control.
	/// </summary>
	public class WebHtmlEditorDesigner: DesignerBase
	{
		internal class WebHtmlEditorActionList  : DesignerBaseDesignerActionList
		{
			internal WebHtmlEditorActionList(IComponent component, EventHandler onQuickDesign)
				: base(component, onQuickDesign)
			{
			}

			protected override bool EnableLoadPresets
			{
				get { return false; }
			}
	
		} // class WebHtmlEditorActionList

		DesignerActionListCollection actionLists = null;
		
		/// <summary>
		/// Invoked through the handler passed to the action list in ActionLists; each click edits
		/// the designed component through a new PropertyBuilder.
		/// </summary>
		protected override void OnQuickDesignClick( object o, EventArgs e)
		{
			PropertyBuilder pb = new PropertyBuilder();
			pb.EditComponent(base.Component);
		}

		public override string GetDesignTimeHtml() 
		{
			ControlCollection controls = ((Control)this.Component).Controls;

			if ( this.Component is WebHtmlEditor )
			{
				WebHtmlEditor hedit = (WebHtmlEditor)this.Component;

				foreach( BaseToolbarItem  item in (ArrayList)hedit.Toolbar.Items)
				{
					
				}

			}
			
			return base.GetDesignTimeHtml();
		}
		
		protected override string GetEmptyDesignTimeHtml() 
		{
			return "empty string returned";
		}

		/// <summary>
		/// Converts the exception's line breaks to HTML so each line of the message and stack trace
		/// shows separately; for example "A\r\nB" becomes "A&lt;br&gt;B".
		/// </summary>
		protected override string GetErrorDesignTimeHtml(Exception e)
		{
			
			string msg = e.ToString();
			msg = msg.Replace("\r\n", "<br>");

			return msg;
		}
		
		public override void Initialize(IComponent component) 
		{
			if (!((component is System.Web.UI.Control) || (component is INamingContainer)))
				throw new ArgumentException("Component must be a container control.", "component");
			
			// The cast requires a WebHtmlEditor, so a component that passed the check above but is
			// another type fails here, before base initialization runs.
			WebHtmlEditor control = (WebHtmlEditor)component;
			base.Initialize(component);
		}
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Not changing for servicing purposes.")]
        internal void RaiseChanged()
		{
			// Null member and values report a change to the component as a whole rather than to
			// one property.
			base.RaiseComponentChanged(null, null, null);
		}

		public override DesignerActionListCollection ActionLists
		{
			get 
			{
				// Built on first access and cached, so later reads return the same collection and
				// handler.
				if ( actionLists == null )
				{
					WebHtmlEditorActionList al = new WebHtmlEditorActionList(Component,
						new EventHandler(OnQuickDesignClick));
					actionLists = new DesignerActionListCollection( new DesignerActionList[] { al });
				}
			
				return actionLists;
			}
		}

		protected override bool UsePreviewControl
		{
			get { return true; }
		}
	}
}
