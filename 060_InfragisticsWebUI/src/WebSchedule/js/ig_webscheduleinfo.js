// Client object of WebScheduleInfo: the active day, kept in the hidden field the server reads
// back, and the callbacks in which a view renders the days it moves to.
function ig_WebScheduleInfo(id, props) {
	this.id = id;
	this.uniqueId = props[0];
	var day = props[1].split("-");
	this.activeDay = new Date(+day[0], +day[1], +day[2]);
	this.events = props[2] || {};
}

ig_WebScheduleInfo.prototype.getActiveDay = function () {
	return this.activeDay;
};

// Moves the active day to the date; the view's main element takes the markup of the new days
// the server sends back. extra carries the view's own callback values.
ig_WebScheduleInfo.prototype.navigate = function (view, date, extra) {
	var old = this.activeDay;
	if (!ig_fireEvent(this.events, "ActiveDayChanging", [this, null, old, date]))
		return;
	this.activeDay = date;
	var day = date.getFullYear() + "-" + (date.getMonth() + 1) + "-" + date.getDate();
	var field = document.getElementById(this.id + "_data");
	if (field)
		field.value = encodeURIComponent("<WebScheduleInfo><ClientState ActiveDay=\"" + day + "\"/></WebScheduleInfo>");
	var info = this;
	var arg = "operation=Navigate&requestType=html&id=" + encodeURIComponent(view.id) + "&ActiveDay=" + day + (extra || "");
	WebForm_DoCallback(this.uniqueId, arg, ig_callbackDone, {
		done: function (html) {
			view.replaceMain(html);
			ig_fireEvent(info.events, "ActiveDayChanged", [info, null, date]);
		}
	}, ig_callbackError, true);
};
