namespace Infragistics.WebUI.WebHtmlEditor.Design
{
	#region Using directives.

	using System;
	using System.ComponentModel;
	using System.Web.UI;
	using System.Web.UI.Design;
	using System.Windows.Forms.Design;

	using System.ComponentModel.Design;
	using System.Drawing.Design;
	
	using Infragistics.WebUI.Design;
	
	#endregion //Using directives.

	internal class AssemblyRef
	{
		public const string AssemblyFileName = "Midenix.WebUI.Design.v11.1, Version=11.1.20111.2238, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
		public const string BaseResourceName = "Infragistics.WebUI.WebHtmlEditor.Design.Strings";
	}

	/// <summary>
	/// Designer for the WebHtmlEditor
	/// </summary>
	public class WebHtmlEditorDesigner : DesignerBase
	{
		#region ActionListCollection

		private DesignerActionListCollection collection;
		public override DesignerActionListCollection ActionLists
		{
			get
			{
				// Built once on first access; later calls return the same collection, so the
				// quick-design action stays wired to this designer's OnQuickDesignClick.
				if (this.collection == null)
				{
					WebHtmlEditorActionList wheal = new WebHtmlEditorActionList(this.Component, new EventHandler(this.OnQuickDesignClick));
					this.collection = new DesignerActionListCollection(new DesignerActionList[]{wheal});
				}
				return this.collection;
			}
		}


		internal class WebHtmlEditorActionList : DesignerBaseDesignerActionList
		{
			internal WebHtmlEditorActionList(IComponent component, EventHandler onQuickDesign) : base(component, onQuickDesign)
			{
			}

			/// <summary>
			/// Turns off the preset-loading entry in the action list for this control.
			/// </summary>
			protected override bool EnableLoadPresets { get { return false; } }


		}



		#endregion //ActionListCollection

		/// <summary>
		/// Opens the property builder
		/// </summary>
		protected override void OnQuickDesignClick(object o, EventArgs e)
		{
			PropertyBuilder builder = new PropertyBuilder();
			builder.EditComponent(this.Component);
		}

		
		#region GetDesignTimeHtml

		/// <summary>
		/// Gets the desin time HTML.
		/// </summary>
		/// <seealso cref="P:System.Web.UI.Design.ControlDesigner.DesignTimeHtml"/>
		/// <exception cref="T:System.Exception">An exception propagated from the GetDesignTimeHtml() or GetErrorDesignTimeHtml() methods. This property cannot be set.</exception>
		public override string GetDesignTimeHtml()
		{
			if (((System.Web.UI.Control)this.Component).Controls == null) {}
			if (this.Component is WebHtmlEditor)
			{
				WebHtmlEditor we = (WebHtmlEditor)this.Component;
				foreach (BaseToolbarItem bi in we.Toolbar.Items)
				{
				}
			}

			return base.GetDesignTimeHtml();

		}

		/// <summary>
		/// Serves as the default implementation of the <see cref="M:System.Web.UI.Design.ControlDesigner.GetDesignTimeHtml"></see> method.
		/// </summary>
		/// <returns>
		/// The HTML markup used at design time to obtain the design-time content for the control the designer is associated with.
		/// </returns>
		protected override string GetEmptyDesignTimeHtml()
		{
			return "empty string returned";
		}

		/// <summary>
		/// Gets the error design time HTML.
		/// </summary>
		/// <param name="e">The e.</param>
		/// <returns>Html for the error</returns>
		protected override string GetErrorDesignTimeHtml(Exception e)
		{
			string strValue = e.ToString();
			// Only "\r\n" pairs become <br>, so each line of the exception text shows on its own
			// line in the design surface; a lone "\n" or "\r" is kept as is.
			strValue = strValue.Replace("\r\n", "<br>");
			return strValue;
		}

		#endregion //GetDesignTimeHtml


		#region Initialize and RaiseChanged


		/// <exception cref="T:System.ArgumentException">
		///   <para>The <paramref name="component"/> is not an <see cref="T:System.Web.UI.INamingContainer"></see> or <see cref="T:System.Web.UI.Control"></see> object.</para>
		/// </exception>
		public override void Initialize(IComponent component)
		{
			// Throws only when the component is neither a Control nor an INamingContainer; either
			// one alone passes this check.
			if ( false == ( component is Control ) && false == ( component is INamingContainer ) )
			{
				throw new ArgumentException("Component must be a container control.", "component");				
			}

			// The cast throws InvalidCastException unless the component is a WebHtmlEditor, so
			// this designer accepts only that type, and the check runs before base initialization.
			WebHtmlEditor weh = (WebHtmlEditor)component;
			
			base.Initialize(component);

		}

		internal void RaiseChanged()
		{
			// Passing null for the member and both values reports a change to the component as a
			// whole, not to one property.
			this.RaiseComponentChanged(null, null, null);
		}


		#endregion //Initialize and RaiseChanged



		#region Use preview control

		protected override bool UsePreviewControl
		{
			get
			{
				// Design-time rendering uses a preview copy of the control, not the live component
				// instance.
				return true;
			}
		}

		#endregion //UserPreviewControl
	}
}
