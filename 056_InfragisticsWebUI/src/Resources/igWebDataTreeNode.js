// The nodes of the WebDataTree on the client: each node's entry in the tree's client state (the
// first collection, by address) holds its positional values: 0 flags (Enabled bits 2-3, Selected
// bits 6-7), 1 text, 2 value, 3 key, 4 expanded, 5 check state, 6 clicked, 7 loads its nodes on
// demand, 8 data path. A node's element is the list item marked with its address ("adr").
Infragistics.Web.UI.DataTreeNode = function (tree, address) {
	this._tree = tree;
	this._address = address;
};

Infragistics.Web.UI.DataTreeNode.prototype = {
	_props: function () { return this._tree._nodes[this._address] || []; },
	get_address: function () { return this._address; },
	get_element: function () { return this._tree._item(this._address); },
	get_text: function () { return this._props()[1] || ""; },
	get_value: function () { return this._props()[2] || ""; },
	get_expanded: function () { return !!this._props()[4]; },
	get_checkState: function () { return this._props()[5] || 0; },
	get_selected: function () { return ((this._props()[0] || 0) >> 6 & 3) === 1; },
	get_enabled: function () { return ((this._props()[0] || 0) >> 2 & 3) !== 2; },
	get_isEmptyParent: function () { return !!this._props()[7]; },
	// The list of the nodes under this one; null when they are not loaded.
	get_childList: function () {
		var element = this.get_element();
		for (var child = element ? element.lastChild : null; child; child = child.previousSibling)
			if (child.tagName === "UL")
				return child;
		return null;
	},
	// The element of one of the node's parts: "exp" expand image, "cb" check box, "txt" text.
	_part: function (marker) {
		var element = this.get_element();
		for (var child = element ? element.firstChild : null; child; child = child.nextSibling)
			if (child.getAttribute && child.getAttribute("mkr") === marker)
				return child;
		return null;
	}
};
