// The client side of the controls' framework: the base client object of a control, its client
// state (the JSON of the control's hidden field: "p" positional values, "n" named values, "o" its
// objects, each with its address "a", and "e" its events as [handler, postback action]), its client
// events and its postback, and the behaviors that attach to a control's objects by their address.
var Infragistics = window.Infragistics || {};
Infragistics.Web = Infragistics.Web || {};
Infragistics.Web.UI = Infragistics.Web.UI || {};
Infragistics.Web.UI.Behaviors = Infragistics.Web.UI.Behaviors || {};

var ig_controls = ig_controls || {};

// The object a dotted name names, from window; undefined when there is none.
function ig_resolveName(name) {
	var obj = window, parts = (name || "").split(".");
	for (var i = 0; i < parts.length && obj; i++)
		obj = obj[parts[i]];
	return obj;
}

// Creates the client object of a control, rendered after the control's hidden state field.
function ig_initControl(typeName, clientID, uniqueID, name) {
	var type = ig_resolveName(typeName);
	if (typeof type !== "function")
		type = Infragistics.Web.UI.ControlMain;
	var control = new type(clientID, uniqueID);
	ig_controls[clientID] = control;
	if (name)
		ig_controls[name] = control;
	control._initialize();
	control._attachBehaviors();
	control._raiseClientEvent("Initialize", {});
	return control;
}

// The client object of a control, by its client ID.
function ig_getControl(id) {
	return ig_controls[id];
}

// Makes type inherit the prototype of baseType, and adds members.
function ig_inherit(type, baseType, members) {
	var proto = function () { };
	proto.prototype = baseType.prototype;
	type.prototype = new proto();
	type.prototype.constructor = type;
	for (var key in members)
		type.prototype[key] = members[key];
	return type;
}

Infragistics.Web.UI.ControlMain = function (clientID, uniqueID) {
	this._id = clientID;
	this._uniqueID = uniqueID;
	this._element = document.getElementById(clientID);
	this._stateField = document.getElementById(clientID + "_clientState");
	this._state = this._stateField && this._stateField.value ? JSON.parse(this._stateField.value) : { p: [], n: {} };
	this._state.n = this._state.n || {};
	this._behaviors = {};
};

Infragistics.Web.UI.ControlMain.prototype = {
	get_id: function () { return this._id; },
	get_element: function () { return this._element; },
	_initialize: function () { },

	// The behaviors registered for the addresses of the control's objects.
	_attachBehaviors: function () {
		var objects = this._state.o || [];
		for (var i = 0; i < objects.length; i++) {
			var factory = objects[i] && Infragistics.Web.UI.Behaviors[objects[i].a];
			if (factory)
				this._behaviors[objects[i].a] = new factory(this, objects[i]);
		}
	},
	get_behavior: function (address) { return this._behaviors[address]; },

	_get_value: function (index, defaultValue) {
		var value = this._state.p[index];
		return value === null || value === undefined ? defaultValue : value;
	},
	_set_value: function (index, value) {
		this._state.p[index] = value;
		this._saveState();
	},
	_get_named: function (name, defaultValue) {
		var value = this._state.n[name];
		return value === null || value === undefined ? defaultValue : value;
	},
	_set_named: function (name, value) {
		this._state.n[name] = value;
		this._saveState();
	},
	// The state of the object at address, among objects (the control's when not given).
	_getObject: function (address, objects) {
		objects = objects || this._state.o || [];
		for (var i = 0; i < objects.length; i++)
			if (objects[i] && objects[i].a === address)
				return objects[i];
		return null;
	},
	_saveState: function () {
		if (this._stateField)
			this._stateField.value = JSON.stringify(this._state);
	},

	// The first element under root (the control's element when not given) marked name=value.
	_findMarked: function (name, value, root) {
		root = root || this._element;
		return root ? root.querySelector("[" + name + "='" + value + "']") : null;
	},

	// Calls the event's handler with args (which it can cancel), then posts back when the event's
	// postback action says so and the handler did not cancel. Events is the state holding the
	// events (the control's when not given). True when cancelled.
	_raiseClientEvent: function (name, args, events) {
		events = events || this._state.e;
		var ev = events && events[name];
		if (!ev)
			return false;
		var cancel = false;
		args = args || {};
		args.set_cancel = function (value) { cancel = value; };
		args.get_cancel = function () { return cancel; };
		var handler = ig_resolveName(ev[0]);
		if (typeof handler === "function")
			handler(this, args);
		if (!cancel && ev[1] > 0)
			this._postBack(name);
		return cancel;
	},

	// Posts the page back with the control's client state.
	_postBack: function (argument) {
		this._saveState();
		if (typeof window.__doPostBack === "function") {
			window.__doPostBack(this._uniqueID, argument);
			return;
		}
		var form = this._element;
		while (form && form.tagName !== "FORM")
			form = form.parentNode;
		if (form)
			form.submit();
	}
};
