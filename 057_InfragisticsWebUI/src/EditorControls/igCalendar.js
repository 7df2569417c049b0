// The client object of the WebMonthCalendar: a click on a day selects it as the selection type
// says ("st": 0 single, 1 multiple, 2 range) and raises SelectionChanged; the previous and next
// buttons and the hot keys move the visible month ("vm") and post it back, where the server renders
// that month. The selection ("Z5", dates "yyyy-MM-dd" separated by "|") stays in the client state.
Infragistics.Web.UI.WebMonthCalendar = ig_inherit(function (clientID, uniqueID) {
	Infragistics.Web.UI.ControlMain.call(this, clientID, uniqueID);
}, Infragistics.Web.UI.ControlMain, {
	_initialize: function () {
		var self = this;
		if (!this._element)
			return;
		this._element.onclick = function (e) { self._onClick(e || window.event); };
		this._element.onkeydown = function (e) { self._onKeyDown(e || window.event); };
	},

	get_selectedDates: function () {
		var text = this._get_named("Z5", "");
		return text ? text.split("|") : [];
	},

	get_visibleMonth: function () { return this._get_named("vm", ""); },

	_onClick: function (e) {
		var cell = e.target || e.srcElement;
		while (cell && cell !== this._element && !cell.getAttribute("mkr"))
			cell = cell.parentNode;
		if (!cell || cell === this._element)
			return;
		var marker = cell.getAttribute("mkr");
		if (marker === "prev" || marker === "next")
			this._moveMonth(marker === "next" ? 1 : -1);
		else if (marker === "d")
			this._clickDay(cell);
	},

	_onKeyDown: function (e) {
		var key = e.keyCode, n = this._state.n;
		if (key && key === n.HK0) this._moveMonth(1);
		else if (key && key === n.HK1) this._moveMonth(-1);
		else if (key && key === n.HK2) this._moveMonth(12);
		else if (key && key === n.HK3) this._moveMonth(-12);
	},

	// Moves the visible month by months and posts it back.
	_moveMonth: function (months) {
		var parts = this.get_visibleMonth().split("-");
		var month = new Date(parseInt(parts[0], 10), parseInt(parts[1], 10) - 1 + months, 1);
		var text = month.getFullYear() + "-" + ("0" + (month.getMonth() + 1)).slice(-2) + "-01";
		var args = { oldMonth: this.get_visibleMonth(), newMonth: text };
		if (this._raiseClientEvent("VisibleMonthChanging", args))
			return;
		this._set_named("vm", text);
		// The month is rendered on the server, so the change always posts back, once.
		var ev = this._state.e && this._state.e.VisibleMonthChanged;
		if (ev)
			this._raiseClientEvent("VisibleMonthChanged", args, { VisibleMonthChanged: [ev[0], 0] });
		this._postBack("VisibleMonthChanged");
	},

	_clickDay: function (cell) {
		var date = cell.getAttribute("dt");
		if (this._get_named("A", false))
			return;
		if (cell.getAttribute("dis")) {
			if (cell.className.indexOf("igmc_OtherMonthDay") >= 0 && this._get_named("cm", true)) {
				this._set_named("vm", date.substring(0, 8) + "01");
				this._postBack("VisibleMonthChanged");
			}
			return;
		}
		var dates = this.get_selectedDates(), type = this._get_named("st", 0);
		if (type === 1) {
			var index = dates.indexOf(date);
			if (index >= 0) dates.splice(index, 1); else dates.push(date);
		}
		else if (type === 2 && dates.length === 1 && dates[0] !== date) {
			var from = dates[0] < date ? dates[0] : date, to = dates[0] < date ? date : dates[0];
			dates = [];
			for (var d = this._parse(from); this._format(d) <= to; d.setDate(d.getDate() + 1))
				dates.push(this._format(d));
		}
		else
			dates = [date];
		dates.sort();
		var args = { dates: dates };
		if (this._raiseClientEvent("SelectionChanging", args))
			return;
		this._set_named("Z5", dates.join("|"));
		this._markSelected(dates);
		this._raiseClientEvent("SelectionChanged", args);
	},

	_markSelected: function (dates) {
		var cells = this._element.querySelectorAll("[mkr='d']");
		for (var i = 0; i < cells.length; i++) {
			var selected = dates.indexOf(cells[i].getAttribute("dt")) >= 0;
			var classes = cells[i].className.replace(/\s*igmc_SelectedDay/g, "");
			cells[i].className = selected ? classes + " igmc_SelectedDay" : classes;
		}
	},

	_parse: function (text) {
		var parts = text.split("-");
		return new Date(parseInt(parts[0], 10), parseInt(parts[1], 10) - 1, parseInt(parts[2], 10));
	},

	_format: function (date) {
		return date.getFullYear() + "-" + ("0" + (date.getMonth() + 1)).slice(-2) + "-" + ("0" + date.getDate()).slice(-2);
	}
});
