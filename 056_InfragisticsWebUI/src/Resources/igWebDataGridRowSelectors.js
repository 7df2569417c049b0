// The client side of the grid's RowSelectors behavior: whether rows are numbered ("rn"), and a
// click on a row selector (an element of the grid marked mkr="rowSelector" with the row's index
// "idx") raising RowSelectorClicking, then RowSelectorClicked.
Infragistics.Web.UI.Behaviors.RowSelectors = function (grid, state) {
	this._grid = grid;
	this._state = state;
	var self = this, element = grid.get_element();
	if (element)
		element.addEventListener("click", function (e) {
			var target = e.target;
			if (!target || !target.getAttribute || target.getAttribute("mkr") !== "rowSelector")
				return;
			var args = { rowIndex: parseInt(target.getAttribute("idx"), 10) };
			if (!self._grid._raiseClientEvent("RowSelectorClicking", args, self._state.e))
				self._grid._raiseClientEvent("RowSelectorClicked", args, self._state.e);
		});
};

Infragistics.Web.UI.Behaviors.RowSelectors.prototype = {
	get_rowNumbering: function () { return !!this._state.n.rn; }
};
