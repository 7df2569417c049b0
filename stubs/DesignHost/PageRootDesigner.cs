// Stands in for Visual Studio's web forms root designer: the page being designed, which records the scripts and controls designers add to its document.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Web.UI;
using System.Web.UI.Design;

namespace DesignHost
{
	/// <summary>
	/// Root designer of a Page on the design surface: each control created on the surface joins the
	/// page; client scripts and controls designers add to the document are kept in lists.
	/// </summary>
	public class PageRootDesigner : WebFormsRootDesigner, IDesignerFilter, IRootDesigner
	{
		IComponent component;
		readonly ReferenceManager references = new ReferenceManager();

		/// <summary>The client scripts added to the document, in order.</summary>
		public readonly List<ClientScriptItem> ClientScripts = new List<ClientScriptItem>();

		/// <summary>The controls added to the document, in order.</summary>
		public readonly List<Control> AddedControls = new List<Control>();

		public override IComponent Component
		{
			get { return component; }
			set { component = value; }
		}

		public override void Initialize(IComponent component)
		{
			this.component = component;
			IComponentChangeService changes = (IComponentChangeService)component.Site.GetService(typeof(IComponentChangeService));
			changes.ComponentAdded += delegate(object sender, ComponentEventArgs e)
			{
				Control control = e.Component as Control;
				if (control != null && control != component)
				{
					control.ID = e.Component.Site.Name;
					((Control)component).Controls.Add(control);
				}
			};
		}

		public override string DocumentUrl
		{
			get { return "~/Default.aspx"; }
		}

		public override bool IsDesignerViewLocked
		{
			get { return false; }
		}

		public override bool IsLoading
		{
			get { return false; }
		}

		public override WebFormsReferenceManager ReferenceManager
		{
			get { return references; }
		}

		public override void AddClientScriptToDocument(ClientScriptItem scriptItem)
		{
			ClientScripts.Add(scriptItem);
		}

		public override string AddControlToDocument(Control newControl, Control referenceControl, ControlLocation location)
		{
			if (string.IsNullOrEmpty(newControl.ID))
				newControl.ID = newControl.GetType().Name + (AddedControls.Count + 1);
			AddedControls.Add(newControl);
			// The control joins the document beside the reference control (at the page's end without one).
			Control page = (Control)component;
			int at = referenceControl == null || referenceControl.Parent != page ? page.Controls.Count : page.Controls.IndexOf(referenceControl) + (location == ControlLocation.After ? 1 : 0);
			page.Controls.AddAt(at, newControl);
			return newControl.ID;
		}

		public override ClientScriptItemCollection GetClientScriptsInDocument()
		{
			return new ClientScriptItemCollection(ClientScripts.ToArray());
		}

		protected override void GetControlViewAndTag(Control control, out IControlDesignerView view, out IControlDesignerTag tag)
		{
			view = null;
			tag = null;
		}

		public override void RemoveClientScriptFromDocument(string clientScriptId)
		{
			ClientScripts.RemoveAll(item => item.Id == clientScriptId);
		}

		public override void RemoveControlFromDocument(Control control)
		{
			AddedControls.Remove(control);
			((Control)component).Controls.Remove(control);
		}

		public override string GenerateEmptyDesignTimeHtml(Control control)
		{
			return "<span>" + control.GetType().Name + " - " + control.ID + "</span>";
		}

		public override string GenerateErrorDesignTimeHtml(Control control, Exception e, string errorMessage)
		{
			return "<span>" + control.GetType().Name + " - " + control.ID + ": " + errorMessage + "</span>";
		}

		public override void SetControlID(Control control, string id)
		{
			control.ID = id;
		}

		void IDesignerFilter.PostFilterAttributes(IDictionary attributes) { }
		void IDesignerFilter.PostFilterEvents(IDictionary events) { }
		void IDesignerFilter.PostFilterProperties(IDictionary properties) { }
		void IDesignerFilter.PreFilterAttributes(IDictionary attributes) { }
		void IDesignerFilter.PreFilterEvents(IDictionary events) { }
		void IDesignerFilter.PreFilterProperties(IDictionary properties) { }

		void IDesigner.DoDefaultAction() { }

		DesignerVerbCollection IDesigner.Verbs
		{
			get { return new DesignerVerbCollection(); }
		}

		ViewTechnology[] IRootDesigner.SupportedTechnologies
		{
			get { return new ViewTechnology[] { ViewTechnology.Default }; }
		}

		object IRootDesigner.GetView(ViewTechnology technology)
		{
			return null;
		}
	}
}
