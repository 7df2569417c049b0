// Common client code of the controls: their client objects by id, their client events, and the
// callbacks in which a control renders again on the server.
var ig_controls = {};

// Makes the client object of a control from the properties its renderer wrote: the function
// "ig_" + className, or a plain object holding them.
function ig_createControl(className, id, props) {
	var ctor = window["ig_" + className];
	var control = typeof ctor === "function" ? new ctor(id, props) : { id: id, props: props };
	ig_controls[id] = control;
	return control;
}

function ig_getControlById(id) {
	return ig_controls[id] || null;
}

// Runs the handler of a client event (the name of a function) with the arguments; false from
// the handler cancels what the event announces.
function ig_fireEvent(events, name, args) {
	var entry = events ? events[name] : null;
	if (!entry)
		return true;
	var handler = typeof entry === "string" ? entry : entry[0];
	var fn = handler ? window[handler] : null;
	return typeof fn !== "function" || fn.apply(null, args) !== false;
}

// Whether the client event posts back to the server.
function ig_eventPostsBack(events, name) {
	var entry = events ? events[name] : null;
	return !!(entry && entry[1]);
}

// The element, or the nearest one holding it below stop, that names a part ("uie").
function ig_findUie(element, stop) {
	while (element && element !== stop) {
		if (element.getAttribute && element.getAttribute("uie"))
			return element;
		element = element.parentNode;
	}
	return null;
}

// The result of a callback goes to the function its context names.
function ig_callbackDone(result, context) {
	if (context && context.done)
		context.done(result);
}

function ig_callbackError(message, context) {
	if (window.console)
		window.console.log(message);
}
