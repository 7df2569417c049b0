// Client objects of the activity dialogs: the activator opens the dialog's page in a window, the
// manager in the frame of its box, both with the page, caption, size and modality given.
function ig_WebDialogActivator(id, props) {
	this.id = id;
	this.url = props[0];
	this.caption = props[1];
	this.width = props[2];
	this.height = props[3];
	this.modality = props[4];
	this.events = props[props.length - 1] || {};
}

ig_WebDialogActivator.prototype.open = function (url) {
	if (!ig_fireEvent(this.events, "DialogLoading", [this]))
		return null;
	var features = "width=" + (this.width || 400) + ",height=" + (this.height || 300) + ",resizable=yes";
	this.window = window.open(url || this.url, this.id, features);
	ig_fireEvent(this.events, "DialogLoaded", [this]);
	return this.window;
};

ig_WebDialogActivator.prototype.close = function () {
	if (!ig_fireEvent(this.events, "DialogClosing", [this]))
		return;
	if (this.window)
		this.window.close();
	ig_fireEvent(this.events, "DialogClosed", [this]);
};

function ig_WebDialogManager(id, props) {
	this.id = id;
	this.url = props[0];
	this.events = props[props.length - 1] || {};
}

ig_WebDialogManager.prototype.open = function (url) {
	if (!ig_fireEvent(this.events, "DialogLoading", [this]))
		return;
	document.getElementById(this.id + "_frame").src = url || this.url;
	document.getElementById(this.id + "_dialog").style.display = "block";
	ig_fireEvent(this.events, "DialogLoaded", [this]);
};

ig_WebDialogManager.prototype.close = function () {
	if (!ig_fireEvent(this.events, "DialogClosing", [this]))
		return;
	document.getElementById(this.id + "_dialog").style.display = "none";
	ig_fireEvent(this.events, "DialogClosed", [this]);
};
