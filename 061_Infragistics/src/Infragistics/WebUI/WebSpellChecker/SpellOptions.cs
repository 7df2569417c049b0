using System;
using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.WebUI.WebSpellChecker
{
	/// <summary>
	/// Options of the spell check itself.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class SpellOptions : Infragistics.WebUI.Shared.WebObjectBase
	{
		internal SpellOptions()
			: base()
		{
		}

		/// <summary>
		/// Options that trade thoroughness for speed.
		/// </summary>
		[
		LocalizedDescription("LD_SpellOptions_P_PerformanceOptions"),
		NotifyParentProperty(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		PersistenceMode(PersistenceMode.InnerProperty)
		]
		public PerformanceOptions PerformanceOptions
		{
			get
			{
				PerformanceOptions performanceOptions = (PerformanceOptions)this.GetSubObject(PerformanceOptionsId);
				if (performanceOptions == null)
				{
					performanceOptions = new PerformanceOptions();
					this.SetSubObject(PerformanceOptionsId, performanceOptions);
				}
				return performanceOptions;
			}
		}

		private const string PerformanceOptionsId = "PerformanceOptions";

		/// <summary>
		/// True when no option differs from its default.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsEmpty
		{
			get
			{
				PerformanceOptions performanceOptions = this.GetSubObject(PerformanceOptionsId) as PerformanceOptions;
				return performanceOptions == null || performanceOptions.IsEmpty;
			}
		}
	}
}
