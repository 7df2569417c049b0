// The client object of the WebDialogWindow: dragging its header moves it, dragging its resizing
// handle resizes it, and its header buttons minimize, maximize and close it. A move or a resize
// goes into the changed values of the client state ("t": Left, Top, Width, Height), a new state
// into positional value 1; Moved, Resized and WindowStateChanged are raised, and post back as
// the window's postback flags say.
Infragistics.Web.UI.WebDialogWindow = ig_inherit(function (clientID, uniqueID) {
	Infragistics.Web.UI.ControlMain.call(this, clientID, uniqueID);
}, Infragistics.Web.UI.ControlMain, {
	_initialize: function () {
		var self = this, element = this._element;
		if (!element)
			return;
		this._state.t = this._state.t || {};
		var header = this._findMarked("mkr", "header"), resizer = this._findMarked("mkr", "resizer"), bounds;
		if (header)
			ig_trackDrag(header, function () { bounds = ig_paneBounds(element); element.style.position = "absolute"; },
				function (dx, dy) { element.style.left = (bounds.left + dx) + "px"; element.style.top = (bounds.top + dy) + "px"; },
				function () { self._changed(["Left", "Top"], "Moved"); });
		if (resizer)
			ig_trackDrag(resizer, function () { bounds = ig_paneBounds(element); },
				function (dx, dy) { element.style.width = Math.max(20, bounds.width + dx) + "px"; element.style.height = Math.max(20, bounds.height + dy) + "px"; },
				function () { self._changed(["Width", "Height"], "Resized"); });
		var buttons = { min: 1, max: 2, close: 3 };
		for (var name in buttons) {
			var button = this._findMarked("mkr", name);
			if (button)
				button.onclick = (function (state) { return function () { self.set_windowState(self.get_windowState() === state ? 0 : state); return false; }; })(buttons[name]);
		}
	},

	_changed: function (names, eventName) {
		var style = this._element.style, key = { Left: "left", Top: "top", Width: "width", Height: "height" };
		for (var i = 0; i < names.length; i++)
			this._state.t[names[i]] = style[key[names[i]]];
		this._saveState();
		this._raiseClientEvent(eventName, {});
	},

	// 0 normal, 1 minimized, 2 maximized, 3 closed (hidden).
	get_windowState: function () { return this._get_value(1, 0); },

	set_windowState: function (state) {
		if (state === this.get_windowState() || this._raiseClientEvent("WindowStateChanging", { state: state }))
			return;
		var body = this._findMarked("mkr", "body");
		this._element.style.display = state === 3 ? "none" : "";
		if (body)
			body.style.display = state === 1 ? "none" : "";
		this._element.setAttribute("state", state);
		this._set_value(1, state);
		this._raiseClientEvent("WindowStateChanged", { state: state });
	},

	show: function () { this.set_windowState(0); },
	hide: function () { this.set_windowState(3); }
});
