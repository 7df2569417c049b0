/*
 * Drives the property-grid drop-down that chooses which WebScheduleInfo control a schedule data
 * provider uses. The base editor calls ConsumerImpl: GetControls records the target provider and
 * returns its page's controls, IsApplicable filters them, and OnValueChanged applies the choice.
 * Only controls of exactly the WebScheduleInfo type are offered. The first one found is marked
 * selected, and later ones are marked only when their ID equals the provider's WebScheduleInfoID.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;

using Microsoft.Win32;
using Infragistics.WebUI.WebSchedule;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.Data;

namespace Infragistics.WebUI.WebScheduleDataProvider.Design 
{
	public class WebScheduleDataProviderIDEditor : ControlIDEditorBase 
	{
		public WebScheduleDataProviderIDEditor() : base(new ConsumerImpl()) 
		{
		}

		protected class ConsumerImpl : IControlIDEditorConsumer 
		{
			private WebScheduleDataProviderBase webScheduleDataProviderBase;

			public ConsumerImpl()
			{
				// Starts in first-match mode; isApplicableFirstMatch swaps in
				// isApplicableSubsequent after its first hit, and nothing here switches back.
				this.fnIsApplicable = new IsApplicablePredicate(this.isApplicableFirstMatch);
			}

			#region IControlIDEditorConsumer info
			Type IControlIDEditorConsumer.BoundType 
			{
				get { return typeof(WebScheduleDataProviderBase); }
			}

			ControlCollection IControlIDEditorConsumer.GetControls(object target) 
			{
				this.webScheduleDataProviderBase = target as WebScheduleDataProviderBase;

				return this.webScheduleDataProviderBase.Page.Controls;
			}

			/// <summary>
			/// Stops when the ID is unchanged. Otherwise it writes through the property descriptor
			/// so the change is recorded, then calls the provider's designer with the MakeFormDirty
			/// sender so that designer passes this ID to its smart tag action list.
			/// </summary>
			void IControlIDEditorConsumer.OnValueChanged(object target, string controlID) 
			{
				if (this.webScheduleDataProviderBase != target)
					this.webScheduleDataProviderBase = target as WebScheduleDataProviderBase;

				if (this.webScheduleDataProviderBase.WebScheduleInfoID.Equals(controlID))
					return;

				TypeDescriptor.GetProperties(this.webScheduleDataProviderBase)["WebScheduleInfoID"].SetValue(this.webScheduleDataProviderBase, controlID);
				
				System.ComponentModel.Design.IDesignerHost host = this.webScheduleDataProviderBase.Site.GetService(typeof(System.ComponentModel.Design.IDesignerHost)) as System.ComponentModel.Design.IDesignerHost;
				if (host != null)
				{
					DesignerBase designer = host.GetDesigner(this.webScheduleDataProviderBase) as DesignerBase;
					if (designer != null)
						designer.OnComponentChanged("MakeFormDirty", null);
				}
			}
			#endregion

			private delegate bool IsApplicablePredicate(Control ctrl, int cnt, ref bool sel);
			private IsApplicablePredicate fnIsApplicable;

			private bool isApplicable(Control control) 
			{
				Type type = control.GetType();
				Type firstValidType = typeof(WebScheduleInfo);

				if (type == firstValidType)
					return true;

				return false;
			}

			private bool isApplicableFirstMatch(Control control, int count, ref bool setSelected) 
			{
				if (this.isApplicable(control)) 
				{
					setSelected = true;
					this.fnIsApplicable = new IsApplicablePredicate(this.isApplicableSubsequent);
					return true;
				}
				return false;
			}
			
			private bool isApplicableSubsequent(Control control, int count, ref bool setSelected) 
			{
				if (this.isApplicable(control)) 
				{
					// E.g. with WebScheduleInfoID set to WebScheduleInfo2, the first match and
					// WebScheduleInfo2 are both flagged, and other matches are not.
					setSelected = control.ID == this.webScheduleDataProviderBase.WebScheduleInfoID;
					return true;
				}
				return false;
			}

			/// <summary>
			/// Offers nothing until GetControls has stored a provider.
			/// </summary>
			bool IControlIDEditorConsumer.IsApplicable(Control control, int count, ref bool setSelected) 
			{
				return webScheduleDataProviderBase != null && fnIsApplicable(control, count, ref setSelected);
			}

		}
	}
}
