using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using Style = Infragistics.WebUI.Shared.Style;

namespace Infragistics.WebUI.WebSchedule
{
	/// <summary>
	/// A month calendar: a title with the month and the buttons to the months before and after,
	/// the names of the days, six weeks of days (with their week numbers) and a footer. Picking a
	/// day or a month posts back ("d:" or "m:" and the date) and raises ValueChanged or
	/// VisibleMonthChanged, whose handlers can cancel. Inside a date chooser it is the
	/// chooser's drop-down, and on an up-level page the chooser's script picks its days.
	/// </summary>
	[ToolboxData("<{0}:WebCalendar runat=server></{0}:WebCalendar>")]
	[Designer("Infragistics.WebUI.WebSchedule.Design.CalendarDesigner, WebUI.Design")]
	[ParseChildren(true)]
	[PersistChildren(false)]
	public partial class WebCalendar : WebControl, IPostBackEventHandler, ICalendar
	{
		#region Members

		/// <summary>
		/// The date chooser whose drop-down the calendar is; null on its own.
		/// </summary>
		internal WebDateChooser owner;

		/// <summary>
		/// Whether the calendar is on a designer: 1 yes, -1 no, 0 not worked out yet.
		/// </summary>
		internal int designModeFlag;

		/// <summary>
		/// Whether the calendar takes input: 1 yes, -1 no, 0 not worked out yet.
		/// </summary>
		internal int enabled0;

		/// <summary>
		/// Whether the days are picked through the date chooser's script rather than by posting back.
		/// </summary>
		internal bool pickedByScript;

		private CalendarLayout layout;
		private CalendarClientSideEvents clientSideEvents;
		private CalendarAutoPostBack autoPostBack;
		private ValueChangedHandler valueChanged;
		private VisibleMonthChangedHandler visibleMonthChanged;

		#endregion Members

		#region Events

		public event ValueChangedHandler ValueChanged
		{
			add { this.valueChanged += value; }
			remove { this.valueChanged -= value; }
		}

		public event VisibleMonthChangedHandler VisibleMonthChanged
		{
			add { this.visibleMonthChanged += value; }
			remove { this.visibleMonthChanged -= value; }
		}

		#endregion Events

		#region Constructor

		public WebCalendar() : base(HtmlTextWriterTag.Table)
		{
		}

		#endregion Constructor

		#region Properties

		[LocalizedCategory("LC_Appearance")]
		[LocalizedDescription("LD_WebDateChooser_Layout")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public CalendarLayout Layout
		{
			get
			{
				if (this.layout == null)
					this.layout = new CalendarLayout(this, this.IsTrackingViewState);
				return this.layout;
			}
		}

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebCalendar_P_ClientSideEvents")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public CalendarClientSideEvents ClientSideEvents
		{
			get
			{
				if (this.clientSideEvents == null)
					this.clientSideEvents = new CalendarClientSideEvents(this.IsTrackingViewState);
				return this.clientSideEvents;
			}
		}

		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("LD_WebCalendar_P_AutoPostBack")]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public CalendarAutoPostBack AutoPostBack
		{
			get
			{
				if (this.autoPostBack == null)
					this.autoPostBack = new CalendarAutoPostBack(this);
				return this.autoPostBack;
			}
		}

		[LocalizedCategory("LC_JavaScript Files")]
		[LocalizedDescription("LD_WebDateChooser_P_ImageDirectory")]
		[DefaultValue("")]
		[UrlProperty]
		public string ImageDirectory
		{
			get { return this.ViewState["ImageDirectory"] as string ?? string.Empty; }
			set { this.ViewState["ImageDirectory"] = value; }
		}

		[LocalizedCategory("LC_JavaScript Files")]
		[LocalizedDescription("LD_CalendarJavaScriptFileName")]
		[DefaultValue("")]
		public string JavaScriptFileName
		{
			get { return this.ViewState["JavaScriptFileName"] as string ?? string.Empty; }
			set { this.ViewState["JavaScriptFileName"] = value; }
		}

		/// <summary>
		/// The selected date; DateTime.MinValue for none.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DateTime SelectedDate
		{
			get { return this.Layout.SelectedDate; }
			set { this.Layout.SelectedDate = value; }
		}

		/// <summary>
		/// The culture the calendar shows its names and dates in: its layout's, else the page's.
		/// </summary>
		[Browsable(false)]
		public CultureInfo Culture
		{
			get { return this.Layout.Culture ?? CultureInfo.CurrentCulture; }
		}

		[Browsable(false)]
		public ClientBrowser Client
		{
			get { return ClientBrowser.Current; }
		}

		internal bool IsDesign
		{
			get
			{
				if (this.owner != null)
					return this.owner.IsDesign;
				if (this.designModeFlag == 0)
					this.designModeFlag = (this.Site != null && this.Site.DesignMode) || (this.Page != null && this.Page.Site != null && this.Page.Site.DesignMode) ? 1 : -1;
				return this.designModeFlag > 0;
			}
		}

		/// <summary>
		/// Whether the calendar and its chooser take input; worked out once at run time.
		/// </summary>
		internal bool Enabled0
		{
			get
			{
				if (this.enabled0 == 0)
				{
					bool enabled = this.Enabled && (this.owner == null || this.owner.Enabled);
					if (this.IsDesign)
						return enabled;
					this.enabled0 = enabled ? 1 : -1;
				}
				return this.enabled0 > 0;
			}
		}

		internal StateBag GetBag()
		{
			return this.ViewState;
		}

		/// <summary>
		/// The footer's text: the footer format with today.
		/// </summary>
		public string GetInternalFooterText()
		{
			return string.Format(this.Culture, this.Layout.FooterFormat, DateTime.Today);
		}

		#endregion Properties

		#region Events raised

		/// <summary>
		/// "d:" and a date (year-month-day) picks the day, "m:" and a month (year-month) shows the month.
		/// </summary>
		void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
		{
			if (eventArgument == null || eventArgument.Length < 3 || !this.Enabled0 || this.Layout.ReadOnly)
				return;
			string value = eventArgument.Substring(2);
			if (eventArgument.StartsWith("d:"))
				this.SelectDate(DateTime.ParseExact(value, "yyyy-M-d", CultureInfo.InvariantCulture));
			else if (eventArgument.StartsWith("m:"))
				this.ShowMonth(DateTime.ParseExact(value, "yyyy-M", CultureInfo.InvariantCulture));
		}

		private void SelectDate(DateTime date)
		{
			DateTime old = this.SelectedDate;
			ValueChangedEventArgs e = new ValueChangedEventArgs(this, date, old);
			if (this.valueChanged != null)
				this.valueChanged(this, e);
			if (e.Cancel)
				return;
			this.SelectedDate = e.Value;
			if (this.Layout.ChangeMonthToDateClicked)
				this.Layout.VisibleMonth = e.Value;
		}

		private void ShowMonth(DateTime month)
		{
			DateTime old = this.Layout.GetVisibleMonth(false);
			VisibleMonthChangedEventArgs e = new VisibleMonthChangedEventArgs(this, month, old);
			if (this.visibleMonthChanged != null)
				this.visibleMonthChanged(this, e);
			if (!e.Cancel)
				this.Layout.VisibleMonth = e.Value;
		}

		#endregion Events raised

		#region View state

		protected override void TrackViewState()
		{
			base.TrackViewState();
			((IStateManager)this.Layout).TrackViewState();
			if (this.clientSideEvents != null)
				((IStateManager)this.clientSideEvents).TrackViewState();
		}

		protected override object SaveViewState()
		{
			object state = base.SaveViewState();
			object layoutState = this.layout == null ? null : ((IStateManager)this.layout).SaveViewState();
			object eventsState = this.clientSideEvents == null ? null : ((IStateManager)this.clientSideEvents).SaveViewState();
			if (state == null && layoutState == null && eventsState == null)
				return null;
			return new Triplet(state, layoutState, eventsState);
		}

		protected override void LoadViewState(object savedState)
		{
			Triplet state = savedState as Triplet;
			if (state == null)
				return;
			base.LoadViewState(state.First);
			if (state.Second != null)
				((IStateManager)this.Layout).LoadViewState(state.Second);
			if (state.Third != null)
				((IStateManager)this.ClientSideEvents).LoadViewState(state.Third);
		}

		#endregion View state

		#region Rendering

		/// <summary>
		/// The footer template's controls, when a footer template is set.
		/// </summary>
		protected override void CreateChildControls()
		{
			base.CreateChildControls();
			if (this.Layout.FooterTemplate != null)
				this.Layout.FooterTemplate.InstantiateIn(this);
		}

		protected override void OnPreRender(EventArgs e)
		{
			base.OnPreRender(e);
			if (this.Page != null && this.JavaScriptFileName.Length > 0)
				this.Page.ClientScript.RegisterClientScriptInclude(typeof(WebCalendar), "ig_calendar", this.ResolveClientUrl(this.JavaScriptFileName));
		}

		/// <summary>
		/// The style classes and settings of a part: its class, then the styles given.
		/// </summary>
		private static void ApplyStyles(HtmlTextWriter writer, string className, params Style[] styles)
		{
			StringBuilder classes = new StringBuilder(className);
			StringBuilder css = new StringBuilder();
			foreach (Style style in styles)
			{
				if (style == null)
					continue;
				string names = style.ClassNames;
				if (names.Length > 0)
					classes.Append(" ").Append(names);
				css.Append(style.GetCssText());
			}
			writer.AddAttribute(HtmlTextWriterAttribute.Class, classes.ToString());
			if (css.Length > 0)
				writer.AddAttribute(HtmlTextWriterAttribute.Style, css.ToString());
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Id, this.ClientID);
			writer.AddAttribute(HtmlTextWriterAttribute.Cellspacing, this.Layout.CellSpacing.ToString(CultureInfo.InvariantCulture));
			writer.AddAttribute(HtmlTextWriterAttribute.Cellpadding, this.Layout.CellPadding.ToString(CultureInfo.InvariantCulture));
			ApplyStyles(writer, "igcal_Calendar", this.ControlStyleCreated ? this.ControlStyle as Style : null, this.Layout.CalendarStyle);
		}

		/// <summary>
		/// Writes a part a click acts on: a link posting the argument back, or (picked by the
		/// chooser's script, or with no page) the text alone, the chooser's script reading the
		/// argument from the cell.
		/// </summary>
		private void RenderAction(HtmlTextWriter writer, string argument, string text)
		{
			if (this.pickedByScript || this.Page == null || !this.Enabled0)
			{
				writer.Write(text);
				return;
			}
			writer.AddAttribute(HtmlTextWriterAttribute.Href, this.Page.ClientScript.GetPostBackClientHyperlink(this, argument));
			writer.RenderBeginTag(HtmlTextWriterTag.A);
			writer.Write(text);
			writer.RenderEndTag();
		}

		private string GetNavigationText(DateTime month, bool next)
		{
			CalendarLayout layout = this.Layout;
			switch (layout.NextPrevFormat)
			{
				case NextPrevFormat.ShortMonth:
					return this.Culture.DateTimeFormat.GetAbbreviatedMonthName(month.Month);
				case NextPrevFormat.FullMonth:
					return this.Culture.DateTimeFormat.GetMonthName(month.Month);
			}
			string image = next ? layout.NextMonthImageUrl : layout.PrevMonthImageUrl;
			if (image.Length > 0)
				return "<img src=\"" + HttpUtility.HtmlAttributeEncode(this.ResolveClientUrl(image)) + "\" alt=\""
					+ HttpUtility.HtmlAttributeEncode(next ? layout.NextMonthAlternateText : layout.PrevMonthAlternateText) + "\" />";
			return HttpUtility.HtmlEncode(next ? layout.NextMonthText : layout.PrevMonthText);
		}

		private string GetDayName(DayOfWeek day)
		{
			DateTimeFormatInfo format = this.Culture.DateTimeFormat;
			switch (this.Layout.DayNameFormat)
			{
				case DayNameFormat.Full:
					return format.GetDayName(day);
				case DayNameFormat.FirstLetter:
					return format.GetDayName(day).Substring(0, 1);
				case DayNameFormat.FirstTwoLetters:
					return format.GetDayName(day).Substring(0, 2);
				case DayNameFormat.Shortest:
					return format.GetShortestDayName(day);
				default:
					return format.GetAbbreviatedDayName(day);
			}
		}

		/// <summary>
		/// The first day the grid shows: the first day of the week on or before the month's first.
		/// </summary>
		internal DateTime GetFirstGridDay(DateTime month)
		{
			DayOfWeek first = this.Layout.FirstDayOfWeek == FirstDayOfWeek.Default
				? this.Culture.DateTimeFormat.FirstDayOfWeek : (DayOfWeek)(int)this.Layout.FirstDayOfWeek;
			DateTime day = new DateTime(month.Year, month.Month, 1);
			while (day.DayOfWeek != first)
				day = day.AddDays(-1);
			return day;
		}

		/// <summary>
		/// The title, the day names, six weeks of days and the footer.
		/// </summary>
		protected override void RenderContents(HtmlTextWriter writer)
		{
			CalendarLayout layout = this.Layout;
			DateTime month = layout.GetVisibleMonth(false);
			month = new DateTime(month.Year, month.Month, 1);
			DateTime selected = layout.SelectedDate;
			DateTime min = layout.MinDate, max = layout.MaxDate;
			bool weekNumbers = layout.EnableWeekNumbers;
			int columns = weekNumbers ? 8 : 7;

			if (layout.ShowTitle)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				if (layout.ShowNextPrevMonth)
				{
					ApplyStyles(writer, "igcal_NextPrev", layout.NextPrevStyle);
					writer.AddAttribute("month", month.AddMonths(-1).ToString("yyyy-M", CultureInfo.InvariantCulture));
					writer.RenderBeginTag(HtmlTextWriterTag.Td);
					this.RenderAction(writer, "m:" + month.AddMonths(-1).ToString("yyyy-M", CultureInfo.InvariantCulture), this.GetNavigationText(month.AddMonths(-1), false));
					writer.RenderEndTag();
				}
				ApplyStyles(writer, "igcal_Title", layout.TitleStyle);
				writer.AddAttribute(HtmlTextWriterAttribute.Colspan, (layout.ShowNextPrevMonth ? columns - 2 : columns).ToString(CultureInfo.InvariantCulture));
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				writer.Write(HttpUtility.HtmlEncode(month.ToString(layout.TitleFormat == TitleFormat.Month ? "MMMM" : "MMMM yyyy", this.Culture)));
				writer.RenderEndTag();
				if (layout.ShowNextPrevMonth)
				{
					ApplyStyles(writer, "igcal_NextPrev", layout.NextPrevStyle);
					writer.AddAttribute("month", month.AddMonths(1).ToString("yyyy-M", CultureInfo.InvariantCulture));
					writer.RenderBeginTag(HtmlTextWriterTag.Td);
					this.RenderAction(writer, "m:" + month.AddMonths(1).ToString("yyyy-M", CultureInfo.InvariantCulture), this.GetNavigationText(month.AddMonths(1), true));
					writer.RenderEndTag();
				}
				writer.RenderEndTag();
			}

			DateTime day = this.GetFirstGridDay(month);
			if (layout.VisibleDayNames != VisibleDays.None)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				if (weekNumbers)
				{
					ApplyStyles(writer, "igcal_DayHeader", layout.DayHeaderStyle);
					writer.RenderBeginTag(HtmlTextWriterTag.Td);
					writer.RenderEndTag();
				}
				for (int i = 0; i < 7; i++)
				{
					DayOfWeek dayOfWeek = day.AddDays(i).DayOfWeek;
					bool weekend = dayOfWeek == DayOfWeek.Saturday || dayOfWeek == DayOfWeek.Sunday;
					ApplyStyles(writer, "igcal_DayHeader", layout.DayHeaderStyle);
					writer.RenderBeginTag(HtmlTextWriterTag.Td);
					if (layout.VisibleDayNames == VisibleDays.AllDays || !weekend)
						writer.Write(HttpUtility.HtmlEncode(this.GetDayName(dayOfWeek)));
					writer.RenderEndTag();
				}
				writer.RenderEndTag();
			}

			for (int week = 0; week < 6; week++)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				if (weekNumbers)
				{
					ApplyStyles(writer, "igcal_WeekNumber", layout.WeekNumberStyle);
					writer.RenderBeginTag(HtmlTextWriterTag.Td);
					writer.Write(this.Culture.Calendar.GetWeekOfYear(day, layout.WeekRule, this.GetFirstGridDay(month).DayOfWeek));
					writer.RenderEndTag();
				}
				for (int i = 0; i < 7; i++, day = day.AddDays(1))
				{
					bool other = day.Month != month.Month;
					bool weekend = day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday;
					bool inRange = (min == DateTime.MinValue || day >= min.Date) && (max == DateTime.MinValue || day <= max.Date);
					Style weekendStyle = weekend ? layout.WeekendDayStyle : null;
					Style otherStyle = other ? layout.OtherMonthDayStyle : null;
					ApplyStyles(writer, other ? "igcal_Day igcal_OtherMonthDay" : "igcal_Day", layout.DayStyle,
						layout.WeekendStylePriority ? otherStyle : weekendStyle, layout.WeekendStylePriority ? weekendStyle : otherStyle,
						day == DateTime.Today ? layout.TodayDayStyle : null, day == selected.Date ? layout.SelectedDayStyle : null);
					string date = day.ToString("yyyy-M-d", CultureInfo.InvariantCulture);
					if (inRange)
						writer.AddAttribute("date", date);
					writer.RenderBeginTag(HtmlTextWriterTag.Td);
					if (!(other && layout.HideOtherMonthDays))
					{
						string text = day.Day.ToString(this.Culture);
						if (inRange)
							this.RenderAction(writer, "d:" + date, text);
						else
							writer.Write(text);
					}
					writer.RenderEndTag();
				}
				writer.RenderEndTag();
			}

			if (layout.ShowFooter)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				ApplyStyles(writer, "igcal_Footer", layout.FooterStyle);
				writer.AddAttribute(HtmlTextWriterAttribute.Colspan, columns.ToString(CultureInfo.InvariantCulture));
				writer.AddAttribute("date", DateTime.Today.ToString("yyyy-M-d", CultureInfo.InvariantCulture));
				writer.RenderBeginTag(HtmlTextWriterTag.Td);
				this.EnsureChildControls();
				if (layout.FooterTemplate != null)
					this.RenderChildren(writer);
				else
					this.RenderAction(writer, "d:" + DateTime.Today.ToString("yyyy-M-d", CultureInfo.InvariantCulture), HttpUtility.HtmlEncode(this.GetInternalFooterText()));
				writer.RenderEndTag();
				writer.RenderEndTag();
			}
		}

		#endregion Rendering
	}
}
