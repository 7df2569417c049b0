// Client object of WebDayView: scrolls to the working day, and its navigation buttons move the
// schedule's active day by the days shown, the server rendering the new days.
function ig_WebDayView(id, props) {
	this.id = id;
	this.infoId = props[0];
	var days = props[1].split("-");
	this.visibleDays = Math.max(1, days.length / 3);
	this.scrollPosition = props[6];
	this.startWorkingSlot = props[7];
	this.events = props[props.length - 1] || {};
	var self = this;
	var element = document.getElementById(id);
	if (element)
		element.onclick = function (e) { self.onClick(e || window.event); };
	this.scroll();
	ig_fireEvent(this.events, "initialize", [this]);
}

ig_WebDayView.prototype.scroll = function () {
	var area = document.getElementById(this.id + "_SCRL");
	if (!area)
		return;
	if (this.scrollPosition >= 0)
		area.scrollTop = (area.scrollHeight - area.clientHeight) * this.scrollPosition / 100;
	else
		area.scrollTop = this.startWorkingSlot * 20;
};

ig_WebDayView.prototype.onClick = function (e) {
	var part = ig_findUie(e.target || e.srcElement, document.getElementById(this.id));
	if (!ig_fireEvent(this.events, "click", [this, e, part]) || !part)
		return;
	var uie = part.getAttribute("uie");
	if (uie === "BUT1")
		this.navigate(-this.visibleDays);
	else if (uie === "BUT2")
		this.navigate(this.visibleDays);
};

ig_WebDayView.prototype.navigate = function (days) {
	if (!ig_fireEvent(this.events, days < 0 ? "navigateprevious" : "navigatenext", [this, null, Math.abs(days)]))
		return;
	var info = ig_getControlById(this.infoId);
	if (!info)
		return;
	var date = new Date(info.getActiveDay().getTime());
	date.setDate(date.getDate() + days);
	info.navigate(this, date);
};

ig_WebDayView.prototype.replaceMain = function (html) {
	var main = document.getElementById(this.id + "_MAIN");
	if (main)
		main.innerHTML = html;
	this.scroll();
};
