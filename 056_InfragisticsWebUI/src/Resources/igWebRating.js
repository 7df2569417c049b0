// The client object of the WebRating: pointing at an image shows the rating it gives, a click
// rates: Rating (which can cancel) and Rated are raised, and the new value goes to the server as
// the rating's additional client state "value|true", which raises Rated there.
Infragistics.Web.UI.WebRating = ig_inherit(function (clientID, uniqueID) {
	Infragistics.Web.UI.ControlMain.call(this, clientID, uniqueID);
}, Infragistics.Web.UI.ControlMain, {
	_initialize: function () {
		var self = this;
		this._items = this._element ? this._element.querySelectorAll("[mkr='item']") : [];
		this._value = parseFloat(this._element ? this._element.getAttribute("val") : "0") || 0;
		if (!this._get_named("wree", true))
			return;
		for (var i = 0; i < this._items.length; i++) {
			this._items[i].onclick = function () { self.set_value(parseFloat(this.getAttribute("val"))); };
			this._items[i].onmouseover = function () { self._show(parseFloat(this.getAttribute("val"))); };
			this._items[i].onmouseout = function () { self._show(self._value); };
		}
	},

	get_value: function () { return this._value; },

	// The class of the image at index, selected or not.
	_classOf: function (index, selected) { return this._items[index].getAttribute(selected ? "sc" : "ec"); },

	// Shows the images filled up to value.
	_show: function (value) {
		for (var i = 0; i < this._items.length; i++) {
			var image = this._items[i].firstChild, selected = parseFloat(this._items[i].getAttribute("val")) <= value;
			if (image)
				image.className = this._classOf(i, selected);
		}
	},

	set_value: function (value) {
		var old = this._value;
		if (value === old || this._raiseClientEvent("Rating", { value: value, oldValue: old }))
			return;
		this._value = value;
		this._show(value);
		this._state.x = value + "|true";
		this._saveState();
		this._raiseClientEvent("Rated", { value: value, oldValue: old });
	}
});
