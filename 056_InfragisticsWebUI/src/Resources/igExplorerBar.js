// The client object of the WebExplorerBar: its groups and items are the nodes of its tree, whose
// client object expands, selects and clicks them; the bar swaps a group's expand button image as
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
