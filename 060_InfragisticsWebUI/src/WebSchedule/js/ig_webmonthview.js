// Client object of WebMonthView: its buttons show the month before or after, and a click on a
// day makes it the active day; the server renders the month again.
function ig_WebMonthView(id, props) {
	this.id = id;
	this.infoId = props[0];
	var month = props[1].split(":");
	this.month = new Date(+month[0], +month[1] - 1, 1);
	this.events = props[props.length - 1] || {};
	var self = this;
	var element = document.getElementById(id);
	if (element)
		element.onclick = function (e) { self.onClick(e || window.event); };
	ig_fireEvent(this.events, "initialize", [this]);
}

ig_WebMonthView.prototype.onClick = function (e) {
	var part = ig_findUie(e.target || e.srcElement, document.getElementById(this.id));
	if (!ig_fireEvent(this.events, "click", [this, e, part]) || !part)
		return;
	var uie = part.getAttribute("uie");
	if (uie === "PREV" || uie === "NEXT") {
		var month = new Date(this.month.getFullYear(), this.month.getMonth() + (uie === "NEXT" ? 1 : -1), 1);
		this.show(month, month);
	}
	else if (uie === "DAY" || uie === "DAYHEADER" || uie === "APPTAREA") {
		var day = (uie === "DAY" ? part : ig_findUie(part.parentNode, document.getElementById(this.id))).getAttribute("date").split("-");
		this.show(this.month, new Date(+day[0], +day[1], +day[2]));
	}
};

ig_WebMonthView.prototype.show = function (month, activeDay) {
	if (!ig_fireEvent(this.events, "navigate", [this, null, activeDay]))
		return;
	var info = ig_getControlById(this.infoId);
	if (!info)
		return;
	this.month = month;
	info.navigate(this, activeDay, "&CurrentMonth=" + month.getFullYear() + ":" + (month.getMonth() + 1) + ":1");
};

ig_WebMonthView.prototype.replaceMain = function (html) {
	var main = document.getElementById(this.id + "_MAIN");
	if (main)
		main.innerHTML = html;
};
