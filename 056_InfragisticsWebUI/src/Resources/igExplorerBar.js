// The client object of the WebExplorerBar: its groups and items are the nodes of its tree, whose
// client object expands, selects and clicks them, raising the bar's item events with the tree's
// node events; the bar swaps a group's expand button image as
// the group expands or collapses, and, when groups expand by their button only (expand action
// 1), keeps a click on a header from expanding it.
Infragistics.Web.UI.WebExplorerBar = ig_inherit(function (clientID, uniqueID) {
	Infragistics.Web.UI.ControlMain.call(this, clientID, uniqueID);
}, Infragistics.Web.UI.ControlMain, {
	_initialize: function () {
		var self = this, tree = ig_getControl(this._get_named("tree", ""));
		this._tree = tree;
		if (!tree)
			return;
		if (this._get_value(3, 0) === 1)
			tree._expandOnClick = false;
		tree._onToggled = function (address, expanded) { self._showButton(address, expanded); };
		// The tree's node events are the bar's item events: their handlers are called, and the page
		// posts back (with the tree's argument, which the tree's server side reads) when the bar's
		// postback action for them says so.
		var raise = tree._raise, items = { NodeClick: "ItemClick", SelectionChanged: "ItemSelected", NodeExpanded: "ItemExpanded", NodeCollapsed: "ItemCollapsed" };
		tree._raise = function (names, args, argument) {
			for (var i = 0; i < names.length; i++) {
				var ev = items[names[i]] && (self._state.e || {})[items[names[i]]];
				if (!ev)
					continue;
				var handler = ig_resolveName(ev[0]);
				if (typeof handler === "function")
					handler(self, args);
				tree._forcePost = tree._forcePost || ev[1] > 0;
			}
			raise.call(tree, names, args, argument);
		};
	},

	get_tree: function () { return this._tree; },

	_showButton: function (address, expanded) {
		var item = this._tree._item(address), button = item ? item.querySelector("[mkr='expBtn']") : null;
		if (!button)
			return;
		button.src = this._get_named(expanded ? "colN" : "expN", button.src);
		button.setAttribute("state", expanded ? "e" : "c");
	}
});
