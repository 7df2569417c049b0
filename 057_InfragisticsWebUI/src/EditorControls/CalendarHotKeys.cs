using System.ComponentModel;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.EditorControls
{
	/// <summary>
	/// The keys (their key codes; 0 for none) that move the calendar to another month or year, kept
	/// in the calendar's values and handled by its client object.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class CalendarHotKeys
	{
		private const string NextMonthID = "HK0";
		private const string PreviousMonthID = "HK1";
		private const string NextYearID = "HK2";
		private const string PreviousYearID = "HK3";
		private readonly RunBot _owner;

		internal CalendarHotKeys(RunBot owner)
		{
			_owner = owner;
		}

		[DefaultValue(0)]
		[NotifyParentProperty(true)]
		public int NextMonth
		{
			get { return _owner.GetValue(NextMonthID, 0); }
			set { _owner.SetValue(NextMonthID, value == 0 ? (object)null : value); }
		}

		[DefaultValue(0)]
		[NotifyParentProperty(true)]
		public int PreviousMonth
		{
			get { return _owner.GetValue(PreviousMonthID, 0); }
			set { _owner.SetValue(PreviousMonthID, value == 0 ? (object)null : value); }
		}

		[DefaultValue(0)]
		[NotifyParentProperty(true)]
		public int NextYear
		{
			get { return _owner.GetValue(NextYearID, 0); }
			set { _owner.SetValue(NextYearID, value == 0 ? (object)null : value); }
		}

		[DefaultValue(0)]
		[NotifyParentProperty(true)]
		public int PreviousYear
		{
			get { return _owner.GetValue(PreviousYearID, 0); }
			set { _owner.SetValue(PreviousYearID, value == 0 ? (object)null : value); }
		}

		[Browsable(false)]
		public bool IsEmpty
		{
			get { return this.NextMonth == 0 && this.PreviousMonth == 0 && this.NextYear == 0 && this.PreviousYear == 0; }
		}

		public void Reset()
		{
			this.NextMonth = this.PreviousMonth = this.NextYear = this.PreviousYear = 0;
		}

		public override string ToString()
		{
			return this.IsEmpty ? string.Empty : SR.GetString("LD_HasData") ?? "(Has Data)";
		}
	}
}
