// The client object of the WebPanel: its expansion indicator expands and collapses the content
// (with the panel's animation), swaps the indicator's images, raises the panel's client events and
// keeps Expanded (positional value 2) in the client state the page posts back.
Infragistics.Web.UI.WebPanel = ig_inherit(function (clientID, uniqueID) {
	Infragistics.Web.UI.ControlMain.call(this, clientID, uniqueID);
}, Infragistics.Web.UI.ControlMain, {
	_initialize: function () {
		var self = this;
		this._button = this._findMarked("mkr", "Button");
		this._contents = this._findMarked("mkr", "Contents");
		if (!this._button)
			return;
		this._button.onclick = function () { self.set_expanded(!self.get_expanded()); };
		this._button.onmouseover = function () { self._showImage("h"); };
		this._button.onmouseout = function () { self._showImage("i"); };
		this._button.onmousedown = function () { self._showImage("p"); };
	},

	get_expanded: function () { return this._get_value(2, true) !== false; },

	// 0 horizontal (collapses its height), 1 vertical (collapses its width).
	get_orientation: function () { return this._get_named("o", 0); },

	// The state of the expansion indicator, inside the header's.
	_indicator: function () {
		var header = (this._state.o || [])[0];
		return header ? this._getObject("expansionIndicator", header.o) : null;
	},

	// Shows the indicator's image of kind ("i" normal, "h" hover, "p" pressed) for the current state.
	_showImage: function (kind) {
		var indicator = this._indicator();
		if (!indicator || !this._button)
			return;
		var collapsed = !this.get_expanded();
		var url = indicator.n[collapsed ? (kind === "i" ? "c" : "c" + kind) : kind];
		if (url)
			this._button.src = url;
		var alt = indicator.n[collapsed ? "ca" : "a"];
		if (alt !== undefined) {
			this._button.alt = alt;
			this._button.title = alt;
		}
		this._button.setAttribute("state", collapsed ? "c" : "n");
	},

	set_expanded: function (expanded) {
		if (expanded === this.get_expanded())
			return;
		if (this._raiseClientEvent(expanded ? "Expanding" : "Collapsing", {}))
			return;
		var vertical = this.get_orientation() === 1;
		var size = vertical ? "width" : "height";
		var stored = this._get_value(vertical ? 6 : 5, null);
		this._element.style[size] = expanded ? (stored || (vertical ? "500px" : "300px")) : "0px";
		if (this._contents)
			this._contents.style[size] = expanded ? "100%" : "0px";
		this._set_value(2, expanded);
		this._showImage("i");
		var self = this;
		var done = function () { self._raiseClientEvent(expanded ? "Expanded" : "Collapsed", {}); };
		var animation = this._get_value(4, 0);
		if (this._contents && expanded && animation && Infragistics.Web.UI.Animation)
			Infragistics.Web.UI.Animation.play(this._contents, "opacity", 0, 1, "", 300, animation, done);
		else
			done();
	}
});
