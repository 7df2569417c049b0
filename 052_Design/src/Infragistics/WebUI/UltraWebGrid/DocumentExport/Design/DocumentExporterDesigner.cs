/*
 * Provides design-time support for the grid document exporter component. GetDesignTimeHtml draws
 * it as a small image placeholder, Verbs hides the quick-design verb, and ActionLists supplies a
 * smart tag panel. The nested action list shows five exporter properties under Export and Page
 * headers, with captions taken from SR. Each of those properties reads through DocumentExporter
 * and falls back to a fixed default when the component is not an exporter. Writes go through
 * TypeDescriptor instead of plain assignment, which is the usual route for the host's change
 * notifications.
 */
#region Using directives

using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.ComponentModel.Design;
using Infragistics.WebUI.Design;
using Infragistics.Documents.Reports.Report;
using Infragistics.WebUI.UltraWebGrid.Exporter;

#endregion


namespace Infragistics.WebUI.UltraWebGrid.DocumentExport.Design
{
	#region DocumentExporterDesigner

	/// <summary>
	/// The designer class for the <see cref="UltraWebGridDocumentExporter"/> control.
	/// </summary>
	/// <seealso cref="UltraWebGridDocumentExporter"/>
	public class DocumentExporterDesigner : DesignerBase
	{
		#region Fields

		/// <summary>
		/// Null until ActionLists is first read, then reused for every later read.
		/// </summary>
		private DesignerActionListCollection	actionLists = null;

		#endregion Fields .

		#region Methods

		#region GetDesignTimeHtml

		/// <summary>
		/// Retrieves the HTML that is displayed in a visual design tool to represent the control.
		/// </summary>
		/// <returns>
		/// The HTML that is displayed in a visual design tool to represent the control.
		/// </returns>
		public override string GetDesignTimeHtml()
		{
			// Passes the embedded exporter image, the component cast to Control, and two pixel
			// sizes; the cast throws InvalidCastException if the component is not a Control.
			IProvideDesignTimeHtml designTimeRenderer = new NonVisualDesignTimeRenderer(AssemblyRef.DocumentExporterImage,
																									(Control) Component,
																									Unit.Pixel( 46 ),
																									Unit.Pixel( 10 ),
																									null);

			return designTimeRenderer.GetDesignTimeHtml();
		}

		#endregion GetDesignTimeHtml

		#endregion Methods .

		#region Properties

		#region Verbs

		/// <summary>
		/// Gets the designer verbs.
		/// </summary>
		public override DesignerVerbCollection Verbs
		{
			get
			{
				// Disabling and hiding the quick-design verb matches the action list's
				// EnableQuickDesign override, which returns false.
				DesignerVerbCollection verbs = base.Verbs;

				base.QuickDesignVerb.Enabled = false;
				base.QuickDesignVerb.Visible = false;

				return verbs;
			}
		}

		#endregion Verbs


		#region ActionLists

		/// <summary>
		/// Gets the collection of smart tag actions.
		/// </summary>
		public override DesignerActionListCollection ActionLists
		{
			get
			{
				// The first read wraps the current Component in a one-entry collection; later
				// reads return that same instance.
				if(this.actionLists == null)
					this.actionLists = new DesignerActionListCollection(new DesignerActionList[]
							{ new UltraWebGridDocumentExporterActionList(this.Component)});

				return this.actionLists;
			}
		}
		#endregion ActionLists .

		#endregion Properties .

		#region UltraWebGridDocumentExporterActionList class

		/// <summary>
		/// The smart tag panel binds each property item by its member name to the public property
		/// of this class that has the same name.
		/// </summary>
		internal class UltraWebGridDocumentExporterActionList : DesignerBaseDesignerActionList
		{
			#region Class Data
			/// <summary>
			/// Cached cast of Component, kept current by the DocumentExporter property.
			/// </summary>
			private UltraWebGridDocumentExporter documentExporter = null;

			#endregion

			public UltraWebGridDocumentExporterActionList( IComponent component ) : base(component) {}

			/// <summary>
			/// Items are shown in the order they are added. A property item's third argument is its
			/// category, and it must equal a header's category ("Export" or "Page") for the item to
			/// appear under that header.
			/// </summary>
			public override DesignerActionItemCollection GetSortedActionItems()
			{
				// Create the collection of ActionListItems
				DesignerActionItemCollection actionItems = new DesignerActionItemCollection();

				#region Group: 'Export'
				// SR returns an empty string for a missing key, so an absent resource leaves the
				// header caption blank rather than throwing.
				actionItems.Add(new DesignerActionHeaderItem(SR.GetString("SmartTag_Category_Export"), "Export"));

				actionItems.Add(new DesignerActionPropertyItem("Format", SR.GetString("SmartTag_Format"), "Export"));

				actionItems.Add(new DesignerActionPropertyItem("ExportMode", SR.GetString("SmartTag_ExportMode"), "Export"));

				actionItems.Add(new DesignerActionPropertyItem("DownloadName", SR.GetString("SmartTag_DownloadName"), "Export"));
				#endregion

				#region Group: 'Page'
				actionItems.Add(new DesignerActionHeaderItem(SR.GetString("SmartTag_Category_Page"), "Page"));

				actionItems.Add(new DesignerActionPropertyItem("TargetPaperOrientation", SR.GetString("SmartTag_TargetPaperOrientation"), "Page"));
				
				actionItems.Add(new DesignerActionPropertyItem("TargetPaperSize", SR.GetString("SmartTag_TargetPaperSize"), "Page"));
                
				#endregion

				return actionItems;
			}

			#region Properties

			#region Format
			public FileFormat Format
			{
				get
				{
					// Returning Pdf keeps the panel showing a value when the component is not an
					// exporter.
					if (this.DocumentExporter == null)
						return FileFormat.Pdf;

					return this.DocumentExporter.Format;
				}
				set
				{
					// When there is no exporter, the value is dropped. The "Format" key must match
					// the exporter's property name, because the collection indexer returns null
					// for an unknown name.
					if (this.DocumentExporter != null)
						TypeDescriptor.GetProperties(this.DocumentExporter)["Format"].SetValue(this.DocumentExporter,value);
				}
			}
			#endregion Format

			#region DownloadName
			public string DownloadName
			{
				get
				{
					// When there is no exporter, the name reads as an empty string.
					if (this.DocumentExporter == null)
						return string.Empty;

					return this.DocumentExporter.DownloadName;
				}
				set
				{
					if (this.DocumentExporter != null)
						TypeDescriptor.GetProperties(this.DocumentExporter)["DownloadName"].SetValue(this.DocumentExporter,value);
				}
			}
			#endregion DownloadName

			#region ExportMode
			public ExportMode ExportMode
			{
				get
				{
					// Download is the fallback mode when there is no exporter.
					if (this.DocumentExporter == null)
						return ExportMode.Download;

					return this.DocumentExporter.ExportMode;
				}
				set
				{
					if (this.DocumentExporter != null)
						TypeDescriptor.GetProperties(this.DocumentExporter)["ExportMode"].SetValue(this.DocumentExporter,value);
				}
			}
			#endregion ExportMode

			#region TargetPaperOrientation
			public PageOrientation TargetPaperOrientation
			{
				get
				{
					// Portrait is the fallback orientation when there is no exporter.
					if (this.DocumentExporter == null)
						return PageOrientation.Portrait;

					return this.DocumentExporter.TargetPaperOrientation;
				}
				set
				{
					if (this.DocumentExporter != null)
						TypeDescriptor.GetProperties(this.DocumentExporter)["TargetPaperOrientation"].SetValue(this.DocumentExporter,value);
				}
			}
			#endregion TargetPaperOrientation
            
			#region TargetPaperSize
			public PageSize TargetPaperSize
			{
				get
				{
					// Letter is the fallback paper size when there is no exporter.
					if (this.DocumentExporter == null)
						return PageSizes.Letter;

					return this.DocumentExporter.TargetPaperSize;
				}
				set
				{
					if (this.DocumentExporter != null)
						TypeDescriptor.GetProperties(this.DocumentExporter)["TargetPaperSize"].SetValue(this.DocumentExporter,value);
				}
			}
			#endregion TargetPaperSize
			#endregion Properties

			#region Overrides

			#region EnableLoadPresets
			/// <summary>
			/// Returning false turns off preset loading for this list.
			/// </summary>
			protected override bool EnableLoadPresets
			{
				get
				{
					// no presets for this action list
					return false;
				}
			}
			#endregion EnableLoadPresets
			
			#region EnableQuickDesign
			/// <summary>
			/// Returning false turns off QuickDesign for this list.
			/// </summary>
			protected override bool EnableQuickDesign
			{
				get
				{
					// no QuickDesign for this action list
					return false;
				}
			}
			#endregion EnableQuickDesign

			#endregion Overrides

			#region DocumentExporter
			private UltraWebGridDocumentExporter DocumentExporter
			{
				get
				{
					// The cache is refreshed when it is null or no longer equals Component as an
					// exporter; for example, swapping in another exporter instance fails the
					// comparison and picks up the new one. The as cast yields null for any other
					// type, so every caller null-checks the result.
					if (this.documentExporter == null || this.documentExporter != this.Component as UltraWebGridDocumentExporter)
						this.documentExporter = this.Component as UltraWebGridDocumentExporter;
					
					return this.documentExporter;
				}
			}
			#endregion DocumentExporter .
		}
		#endregion UltraWebGridDocumentExporterActionList

	}
	#endregion DocumentExporterDesigner
}
