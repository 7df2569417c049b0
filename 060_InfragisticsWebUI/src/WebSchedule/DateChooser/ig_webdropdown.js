// Client object of WebDateChooser: the drop button opens the calendar below the edit box, a
// picked day (or typed date) becomes the value, written into the edit box in the chooser's
// pattern and into the hidden field the server reads back; the calendar's buttons show other
// months here, without a post back.
function ig_WebDateChooser(id, p) {
	this.id = id;
	this.uniqueId = p[0];
	this.panel = document.getElementById(p[1]);
	this.value = ig_dcParse(p[2]);
	this.nullLabel = p[3];
	this.pattern = p[4];
	this.autoCloseUp = p[5];
	this.postBack = p[6];
	this.alignment = p[7];
	this.min = ig_dcParse(p[8]);
	this.max = ig_dcParse(p[9]);
	this.allowNull = p[10];
	this.monthNames = p[11];
	this.dayNames = p[12];
	this.firstDayOfWeek = p[13];
	this.imageUp = p[14];
	this.imageDown = p[15];
	this.duration = p[16];
	this.opacity = p[17];
	this.events = p[19] || {};
	this.input = document.getElementById(id + "_input");
	this.button = document.getElementById(id + "_img");
	this.hidden = document.getElementById(id + "_hidden");
	var today = new Date();
	this.month = this.value ? new Date(this.value.getFullYear(), this.value.getMonth(), 1) : new Date(today.getFullYear(), today.getMonth(), 1);
	var self = this;
	if (this.button)
		this.button.onclick = function () { self.setDropDownVisible(!self.isDropDownVisible()); };
	if (this.panel)
		this.panel.onclick = function (e) { self.onCalendarClick(e || window.event); };
	if (this.input) {
		this.input.onchange = function () { self.onTextChanged(); };
		this.input.onblur = function (e) { ig_fireEvent(self.events, "OnBlur", [self, null, e || window.event]); };
		this.input.onkeydown = function (e) { return ig_fireEvent(self.events, "EditKeyDown", [self, null, e || window.event]); };
		this.input.onkeyup = function (e) { return ig_fireEvent(self.events, "EditKeyUp", [self, null, e || window.event]); };
		if (p[18])
			this.input.focus();
	}
	ig_fireEvent(this.events, "InitializeDateChooser", [this]);
}

// A date written "year-month-day"; null for none.
function ig_dcParse(text) {
	if (!text)
		return null;
	var part = text.split("-");
	return new Date(+part[0], +part[1] - 1, +part[2]);
}

ig_WebDateChooser.prototype.format = function (date) {
	if (!date)
		return this.nullLabel;
	var self = this;
	return this.pattern.replace(/'([^']*)'|yyyy|yy|MMMM|MMM|MM|M|dddd|ddd|dd|d/g, function (token, literal) {
		if (literal !== undefined)
			return literal;
		switch (token) {
			case "yyyy": return "" + date.getFullYear();
			case "yy": return ("" + date.getFullYear()).substring(2);
			case "MMMM": return self.monthNames[date.getMonth()];
			case "MMM": return self.monthNames[date.getMonth()].substring(0, 3);
			case "MM": return (date.getMonth() < 9 ? "0" : "") + (date.getMonth() + 1);
			case "M": return "" + (date.getMonth() + 1);
			case "dddd": return self.dayNames[date.getDay()];
			case "ddd": return self.dayNames[date.getDay()].substring(0, 3);
			case "dd": return (date.getDate() < 10 ? "0" : "") + date.getDate();
			default: return "" + date.getDate();
		}
	});
};

// Typed text: the numbers in the order the pattern gives day, month and year; null if none.
ig_WebDateChooser.prototype.parse = function (text) {
	var numbers = text.match(/\d+/g);
	var order = this.pattern.replace(/'[^']*'/g, "").match(/y+|M+|d+/g);
	if (!numbers || numbers.length < 3 || !order || order.length < 3)
		return null;
	var value = {};
	for (var i = 0; i < 3; i++)
		value[order[i].charAt(0)] = +numbers[i];
	if (value.y < 100)
		value.y += 2000;
	var date = new Date(value.y, value.M - 1, value.d);
	return date.getMonth() === value.M - 1 && date.getDate() === value.d ? date : null;
};

ig_WebDateChooser.prototype.isDropDownVisible = function () {
	return this.panel && this.panel.style.display !== "none";
};

ig_WebDateChooser.prototype.setDropDownVisible = function (visible) {
	if (!this.panel || visible === this.isDropDownVisible())
		return;
	if (!ig_fireEvent(this.events, visible ? "BeforeDropDown" : "BeforeCloseUp", [this, null]))
		return;
	if (visible) {
		this.showMonth(this.month);
		this.panel.style.opacity = this.opacity / 100;
	}
	this.panel.style.display = visible ? "block" : "none";
	if (this.button)
		this.button.src = visible ? this.imageDown : this.imageUp;
	ig_fireEvent(this.events, visible ? "AfterDropDown" : "AfterCloseUp", [this, null]);
};

ig_WebDateChooser.prototype.isInRange = function (date) {
	return (!this.min || date >= this.min) && (!this.max || date <= this.max);
};

// The value: out of range or empty where a date is required, InvalidDateEntered instead.
ig_WebDateChooser.prototype.setValue = function (date) {
	if ((date && !this.isInRange(date)) || (!date && !this.allowNull)) {
		ig_fireEvent(this.events, "InvalidDateEntered", [this, { date: date, text: this.input ? this.input.value : "" }, null]);
		if (this.input)
			this.input.value = this.format(this.value);
		return;
	}
	if (!ig_fireEvent(this.events, "ValueChanged", [this, date, null])) {
		if (this.input)
			this.input.value = this.format(this.value);
		return;
	}
	this.value = date;
	if (this.input)
		this.input.value = this.format(date);
	var written = date ? date.getFullYear() + "x" + (date.getMonth() + 1) + "x" + date.getDate() : "";
	this.hidden.value = encodeURIComponent("<DateChooser Value=\"" + written + "\"/>");
	if (this.postBack && typeof __doPostBack === "function")
		__doPostBack(this.uniqueId, "");
};

ig_WebDateChooser.prototype.getValue = function () {
	return this.value;
};

ig_WebDateChooser.prototype.onTextChanged = function () {
	var text = this.input.value;
	if (!ig_fireEvent(this.events, "TextChanged", [this, text, null]))
		return;
	if (text.replace(/\s+/g, "") === "" || text === this.nullLabel) {
		this.setValue(null);
		return;
	}
	var date = this.parse(text);
	if (date)
		this.setValue(date);
	else {
		ig_fireEvent(this.events, "InvalidDateEntered", [this, { date: null, text: text }, null]);
		this.input.value = this.format(this.value);
	}
};

// A day picks the date; a month button shows that month.
ig_WebDateChooser.prototype.onCalendarClick = function (e) {
	var element = e.target || e.srcElement;
	while (element && element !== this.panel && !(element.getAttribute && (element.getAttribute("date") || element.getAttribute("month"))))
		element = element.parentNode;
	if (!element || element === this.panel)
		return;
	var month = element.getAttribute("month");
	if (month) {
		var part = month.split("-");
		this.showMonth(new Date(+part[0], +part[1] - 1, 1));
		return;
	}
	this.setValue(ig_dcParse(element.getAttribute("date")));
	if (this.autoCloseUp)
		this.setDropDownVisible(false);
};

// Shows the month in the calendar: its title, the buttons' months and the 42 days from the
// first day of the week on or before its first.
ig_WebDateChooser.prototype.showMonth = function (month) {
	if (!this.panel)
		return;
	this.month = month;
	var table = this.panel.getElementsByTagName("table")[0];
	if (!table)
		return;
	var cells = table.getElementsByTagName("td");
	var days = [];
	var first = null;
	for (var i = 0; i < cells.length; i++) {
		var cell = cells[i];
		if (cell.getAttribute("month") !== null) {
			var delta = first === null ? -1 : 1;
			if (first === null)
				first = cell;
			var other = new Date(month.getFullYear(), month.getMonth() + delta, 1);
			cell.setAttribute("month", other.getFullYear() + "-" + (other.getMonth() + 1));
		}
		else if (cell.className.indexOf("igcal_Title") >= 0)
			cell.innerHTML = this.monthNames[month.getMonth()] + " " + month.getFullYear();
		else if (cell.className.indexOf("igcal_Day") === 0 && cell.className.indexOf("igcal_DayHeader") < 0)
			days.push(cell);
	}
	var day = new Date(month.getFullYear(), month.getMonth(), 1);
	while (day.getDay() !== this.firstDayOfWeek)
		day.setDate(day.getDate() - 1);
	for (var j = 0; j < days.length; j++, day.setDate(day.getDate() + 1)) {
		var inRange = this.isInRange(day);
		days[j].innerHTML = "" + day.getDate();
		days[j].className = day.getMonth() === month.getMonth() ? "igcal_Day" : "igcal_Day igcal_OtherMonthDay";
		if (inRange)
			days[j].setAttribute("date", day.getFullYear() + "-" + (day.getMonth() + 1) + "-" + day.getDate());
		else
			days[j].removeAttribute("date");
	}
};
