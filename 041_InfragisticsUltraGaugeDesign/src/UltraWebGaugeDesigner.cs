namespace Infragistics.UltraGauge.Design
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Web.UI.Design;
	using System.IO;
	using Microsoft.Win32;
	using System.Web.UI;
	using Infragistics.WebUI.Design;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	using System.Runtime.InteropServices;
	using Infragistics.WebUI.UltraWebGauge;
	using System.Reflection;
	using Infragistics.UltraGauge.Resources;

	public class UltraWebGaugeDesigner : Infragistics.WebUI.Design.SmartControlDesigner
	{
		#region Constructor

		public UltraWebGaugeDesigner()
		{
			_GaugeWizardVerb = new DesignerVerb(SR.GetString("UltraGauge_Wizard"), new EventHandler(VerbGaugeWizard)); 
		}

		#endregion 
	
		#region GaugeWizardVerb

		// designer verb to invoke the Gauge Wizard
		DesignerVerb _GaugeWizardVerb; 
		private DesignerVerb GaugeWizardVerb { get { return _GaugeWizardVerb; } }

		#endregion 
	
		#region ReferenceAdded 

		// private flag to keep track of assembly reference
		private bool _ReferencesAdded = false;
		private bool ReferencesAdded { get { return _ReferencesAdded; } set { _ReferencesAdded = value; } }

		#endregion 

		#region CreateQuickDesigner

		// create a form that the Web Control Designer can show
		// to the user to let them setup the control easily
		protected override Infragistics.WebUI.Design.SmartControlDesignerForm CreateQuickDesigner() 
		{
			// pass in the gauge and the WebControlDesigner 
			return new WebGaugeDesignerForm(this.Component as UltraGauge, this); 
		}

		#endregion //CreateQuickDesigner

		#region GetParentBackColor

		Color GetControlColor(CssStyleCollection style,
		                      System.Web.UI.AttributeCollection attributes)
		{
			// The CSS background-color key is checked before the legacy bgcolor attribute; key
			// matching ignores case but values go straight to ColorTranslator.FromHtml, which
			// throws on text it cannot parse.
			foreach (string s in style.Keys)
			{
				if (s.ToLower() == "background-color")
				{
					return ColorTranslator.FromHtml(style[s]);
				}
			}
			foreach (string s in attributes.Keys)
			{
				if (s.ToLower() == "bgcolor")
				{
					return ColorTranslator.FromHtml(attributes[s]);
				}
			}
			return Color.Empty;
		}

		Color GetParentBackColor()
		{
			Color color = Color.Empty;
			System.Web.UI.Control c = this.Component as System.Web.UI.Control;
			// Walks up the control tree and stops at the first ancestor that yields a colour;
			// Color.Empty means no ancestor declared one.
			while ((c != null) && (color == Color.Empty))
			{
				
				if (c is WebControl)
				{
					WebControl wc = (WebControl)c;
					// A Transparent BackColor is treated like an unset one, so the search falls
					// through to the style and attributes of the same control.
					if ((wc.BackColor != Color.Empty) && (wc.BackColor != Color.Transparent))
					{
						color = wc.BackColor;
					}
					else
					{
						color = GetControlColor(wc.Style, wc.Attributes);
					}
				}
				else if (c is HtmlControl)
				{
					HtmlControl hc = (HtmlControl)c;
					color = GetControlColor(hc.Style, hc.Attributes);
				}
				c = c.Parent;
			}

			return color;
		}

		#endregion //GetParentBackColor

		#region OnPaint

		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);

			UltraGauge g = this.Component as UltraGauge;
			if (g != null) {
				Color color = GetParentBackColor();
				// With no usable parent colour, a checkerboard shows the gauge's transparent areas
				// instead of a blank background.
				if ((color != Color.Empty) &&
					(color != Color.Transparent))
				{
					e.Graphics.Clear(color);
				}
				else
				{
					HatchBrush hb = new HatchBrush(HatchStyle.LargeCheckerBoard, Color.Gainsboro, Color.White);
					e.Graphics.Clear(Color.White);
					e.Graphics.FillRectangle(hb, e.ClipRectangle);
				}

				// The gauge is rendered at the clip rectangle's size, so a partial invalidation
				// renders it at that smaller size.
				g.Render(e.Graphics, e.ClipRectangle.Size);
			}
		}

		#endregion //OnPaint

		#region Verbs

		// add the GaugeWizardVerb - also maintain any verbs
		// implemented by the base class 
		public override DesignerVerbCollection Verbs
		{
			get
			{
				// get the base verbs 
				DesignerVerbCollection verbs = base.Verbs; 

				// The base collection may be returned again on each call, so the check keeps the
				// wizard verb from being added twice.
				if (!verbs.Contains(GaugeWizardVerb))
					verbs.Add(GaugeWizardVerb); 

				return verbs; 
			}
		}

		#endregion 

		#region AddImagePipePage

		private void AddImagePipePage(UltraGauge gauge)
		{
			string currentPage = DesignerHelper.GetActiveDocumentPath(gauge.Site);
			if (currentPage == null || currentPage.Length == 0)
				return;

			string currentPageDir = Path.GetDirectoryName(currentPage);

			string imagePipePage = Path.Combine(currentPageDir, gauge.DeploymentScenario.ImagePipeURL);
			if (!File.Exists(imagePipePage))
			{
				// The flag is set before the message box so a repaint while the dialog is open
				// cannot raise a second prompt.
				AlreadyShowedAutoGenerateImagePipeDialog = true;
				if (MessageBox.Show(SR.GetString("SR_AutoGenerateImagePipeDialog_Text"), SR.GetString("SR_AutoGenerateImagePipeDialog_Caption"), MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					// The template is written under the temp folder with the pipe page's file name
					// so the copy added to the project keeps that name; it is deleted afterwards
					// whether or not the add step ran.
					string templatePath = Path.Combine(Path.GetDirectoryName(Path.GetTempFileName()), gauge.DeploymentScenario.ImagePipeURL);
					using (StreamWriter writer = new StreamWriter(templatePath,false))
					{
						writer.WriteLine("<%@ Page %>");
						// The Register directive uses the gauge's own assembly full name, so the
						// generated page binds to the same assembly the designer is running
						// against.
						writer.WriteLine("<%@ Register TagPrefix=\"igGauge\" Assembly=\"" + gauge.GetType().Assembly.FullName + "\" Namespace=\"Infragistics.WebUI.UltraWebGauge\" %>");
						writer.WriteLine("<igGauge:GaugeImagePipe ID=\"GaugeImagePipe1\" runat=\"server\" />");
						writer.Close();
					}
					const BindingFlags bindingFlags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty;
					const BindingFlags invokeFlags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod;
					// Returns null rather than throwing when the CLSID is not registered, so the
					// add step is skipped and only the temp file is removed.
					Type type = Type.GetTypeFromCLSID(designTimeEnvironmentCLSID,false);
					if (type != null)
					{
						object service = this.Component.Site.GetService(type);
						if (service != null) 
						{						
							// This is the exact same code that is used by AddFromFile
							// With the exception of the 2nd parameter that specified
							// that the file should be copied to the project
							object activeDocument = type.InvokeMember("ActiveDocument",bindingFlags,null,service,new object[] {});
							object projectItem = activeDocument.GetType().InvokeMember("ProjectItem",bindingFlags,null,activeDocument,new object[] { });
							object projectCollection = projectItem.GetType().InvokeMember("Collection",bindingFlags,null,projectItem,new object[] { });
							// Every step is late-bound through reflection; a null ActiveDocument,
							// ProjectItem or Collection would surface here as an exception.
							projectCollection.GetType().InvokeMember("AddFromFileCopy",invokeFlags,null,projectCollection,new object[] { templatePath });
						}
					}
					File.Delete(templatePath);
				}
			}
		}
		
		#endregion //AddImagePipePage

		#region VerbGaugeWizard

		// call the show gauge wizard method
		private void VerbGaugeWizard( object sender, EventArgs e )
		{
			ShowGaugeWizard();
		}
		
		private void ShowGaugeWizard()
		{
			UltraGauge gauge = this.Component as UltraGauge;
			// Both the component and the cast are checked; a component that is not an UltraGauge
			// opens nothing.
			if ( null != this.Component && null != gauge )
			{
				IUIService UIService = (IUIService)(this.Component.Site.GetService( typeof( IUIService ) ));
				
				// Without an IUIService from the site no wizard is shown.
				if (UIService != null)
				{
					using ( UltraGaugeWizardForm2 wizardForm = new UltraGaugeWizardForm2( gauge ) )
					{
						UIService.ShowDialog( wizardForm );
					}
				}
			}
		}

		#endregion //VerbGaugeWizard

		#region WebGaugeDesignerActionList

		private DesignerActionListCollection actionLists;

		/// <summary>
		/// The gauge's smart tag: Quick Design and the Gauge Wizard.
		/// </summary>
		public override DesignerActionListCollection ActionLists
		{
			get
			{
				if (this.actionLists == null)
					this.actionLists = new DesignerActionListCollection(new DesignerActionList[] { new WebGaugeDesignerActionList(this.Component, new EventHandler(this.OnQuickDesignClick)) });
				return this.actionLists;
			}
		}

		internal class WebGaugeDesignerActionList : DesignerBaseDesignerActionList
		{
			public WebGaugeDesignerActionList(IComponent component, EventHandler onQuickDesignClick)
				: base(component, onQuickDesignClick)
			{

			}

			public override DesignerActionItemCollection GetSortedActionItems()
			{
				DesignerActionItemCollection items = base.GetSortedActionItems();

				if ( items != null )
					items.Add( new DesignerActionMethodItem( this, "ShowGaugeWizard", SR.GetString("UltraGauge_Wizard"), false ) );

				return items;
			}

			public void ShowGaugeWizard()
			{
				UltraWebGaugeDesigner d = this.Designer as UltraWebGaugeDesigner;
				if ( null != d )
					d.ShowGaugeWizard();
			}
		}

		#endregion //WebGaugeDesignerActionList

		#region GetDesignTimeHtml
		[Obsolete("The version of this method with the bool parameter should be used instead")]
		public override string GetDesignTimeHtml() 
		{
			// Forwards as the page-editor path, which also registers tag prefixes and the
			// references flag.
			return this.GetDesignTimeHtml(true);
		}
		#endregion GetDesignTimeHtml

		#region AlreadyShowedAutoGenerateImagePipeDialog

		private static bool _AlreadyShowedAutoGenerateImagePipeDialog = false;
		private static bool AlreadyShowedAutoGenerateImagePipeDialog
		{
			get
			{
				return _AlreadyShowedAutoGenerateImagePipeDialog;
			}
			set
			{
				_AlreadyShowedAutoGenerateImagePipeDialog = value;
			}
		}

		#endregion AlreadyShowedAutoGenerateImagePipeDialog

		#region GetDesignTimeHtml
		private string GetDesignTimeHtml(bool calledFromVisualStudioDesigner) 
		{
			UltraGauge gauge = this.Component as UltraGauge;

			#region DesignerSupport(OBOSOLETE)

			if (calledFromVisualStudioDesigner)
			{
				// Sets the flag only once a Helper exists, so later calls skip this block.
				if (!ReferencesAdded)
				{
					if (Helper != null)
						ReferencesAdded = true;
				}
			}

			#endregion //DesignerSupport(OBOSOLETE)

			// gauge is used without a null check here, so this method assumes the component is
			// always an UltraGauge.
			ImageDeploymentMode mode = gauge.DeploymentScenario.Mode;
			// Runs only for LocalModified mode with the default pipe page name; the static flag
			// means the prompt is offered at most once per designer process, across all gauges,
			// even if the user answers No.
			if (mode == ImageDeploymentMode.LocalModified && !AlreadyShowedAutoGenerateImagePipeDialog && gauge.DeploymentScenario.ImagePipeURL == "GaugeImage.aspx")
			{
				this.AddImagePipePage(gauge);
			}

			if (calledFromVisualStudioDesigner)
			{
				this.RegisterTagPrefixes();
			}

			// This case is where the control is on an ascx that is not on a design surface.
			// This is because the FindControl method calls GetDestinationDocument which seems
			// to cause the infinite loop.
			// 
			bool isNormalControlInUserControl = this.IsInUserControl() &&
				(!(this.RootDesigner != null && this.RootDesigner.Component is System.Web.UI.UserControl) ||
				this.RootDesigner.Component is MasterPage);

			// the condition explicitly checking the page
			// is to resolve the issue where the design-time preview would contain a 'checker'
			// board background similar to what we have when an image could not be displayed
			bool isOnPresetPreview = 
				gauge.Page != null &&
				gauge.Page.Controls != null &&
				gauge.Page.Controls.Count == 1 &&
				gauge.Page.Controls[0].ID == "PresetPreviewForm";
			
			// The saved-image path exists because the plain div carries no image; inside a user
			// control or the preset preview the live custom paint is not shown, so a PNG is
			// written to the temp folder and referenced by a file URL instead.
			if (isOnPresetPreview || isNormalControlInUserControl)
			{
				// put the image in the temp folder and return that path
				string resourcePath = System.IO.Path.ChangeExtension(System.IO.Path.GetTempFileName(), "png");
				gauge.SaveTo(resourcePath, GaugeImageType.Png, gauge.GetRunTimeImageSize());

				// GetCommonProps supplies the attributes text appended inside the img tag; the
				// same call builds the plain div below.
				return String.Format("<div><img src=\"file://{0}\"{1}></div>", resourcePath, gauge.GetCommonProps(false,true));
			}

			return "<div" + gauge.GetCommonProps(false, true) +"></div>";
		}		

		private bool IsInUserControl()
		{
			UltraGauge gauge = this.Component as UltraGauge;
			if (null == gauge)
				return false;

			System.Web.UI.Control gaugeParent = gauge.Parent;

			// Any UserControl ancestor counts, not only the direct parent.
			while (gaugeParent != null)
			{
				if (gaugeParent is System.Web.UI.UserControl)
					return true;

				gaugeParent = gaugeParent.Parent;
			}

			return false;
		}
		#endregion GetDesignTimeHtml

		#region Initialize

		public override void Initialize(System.ComponentModel.IComponent component)
		{
			base.Initialize(component);
			this.RegisterTagPrefixes();
		}

		// We need to call this from the Initialize method 
		// since it requires that we call SetViewFlags and the 
		// RootDesigner for the container - for UserControls this
		// wouldn't be available in the constructor
		//
		private void RegisterTagPrefixes()
		{
            // Custom paint is enabled so OnPaint draws the live preview on the design surface.
            this.SetViewFlags(ViewFlags.CustomPaint, true);
			// We need to rely on the root designer's WebFormsReferenceManager
			// instance, not the creating the WebFormsReferenceManager ourselves.
			WebFormsReferenceManager manager = this.RootDesigner.ReferenceManager;

			// RootDesigner is dereferenced above without a check; only the manager itself may be
			// null.
			if (manager != null)
			{
				try
				{		
					// Registration can throw NotSupportedException when several gauge designers
					// register the same prefix, so that case is ignored.
					manager.RegisterTagPrefix(typeof(ResourcesPlaceHolderControl));
				}
				catch(NotSupportedException)
				{
					// Just ignore exceptions since we can have multiple instances and 
					// causing exceptions
				}
			}
		}		

		#endregion //Initialize

		#region Declaration Section

		static private readonly Guid designTimeEnvironmentCLSID = new Guid(0x04a72314, 0x32e9, 0x48e2, 0x9b, 0x87, 0xa6, 0x36, 0x3, 0x45, 0x4f, 0x3e);
		#endregion Declaration Section
	}
}
