// The client side of the grid's Clipboard behavior: on the grid's copy, cut and paste keys it
// raises Copying/Copied, Cutting/Cut and Pasting/Pasted with the text, as the behavior's modes
// allow (CopyMode and CutMode "P0"/"P1": 2 disabled, else enabled; PasteMode "P2": 1 client,
// 2 disabled, 3 server, which posts the pasted text back).
Infragistics.Web.UI.Behaviors.Clipboard = function (grid, state) {
	this._grid = grid;
	this._state = state;
	var self = this, element = grid.get_element();
	if (!element)
		return;
	element.setAttribute("tabindex", element.getAttribute("tabindex") || "0");
	element.addEventListener("copy", function (e) { self._copy(e, false); });
	element.addEventListener("cut", function (e) { self._copy(e, true); });
	element.addEventListener("paste", function (e) { self._paste(e); });
};

Infragistics.Web.UI.Behaviors.Clipboard.prototype = {
	_mode: function (name, defaultValue) {
		var value = this._state.n[name];
		return value === undefined || value === null ? defaultValue : value;
	},
	get_copyMode: function () { return this._mode("P0", 1); },
	get_cutMode: function () { return this._mode("P1", 1); },
	get_pasteMode: function () { return this._mode("P2", 1); },

	_copy: function (e, cut) {
		if ((cut ? this.get_cutMode() : this.get_copyMode()) === 2)
			return;
		var args = { text: String(window.getSelection ? window.getSelection() : "") };
		if (this._grid._raiseClientEvent(cut ? "Cutting" : "Copying", args, this._state.e)) {
			e.preventDefault();
			return;
		}
		if (e.clipboardData) {
			e.clipboardData.setData("text/plain", args.text);
			e.preventDefault();
		}
		this._grid._raiseClientEvent(cut ? "Cut" : "Copied", args, this._state.e);
	},

	_paste: function (e) {
		var mode = this.get_pasteMode();
		e.preventDefault();
		if (mode === 2)
			return;
		var args = { text: e.clipboardData ? e.clipboardData.getData("text/plain") : "" };
		if (this._grid._raiseClientEvent("Pasting", args, this._state.e))
			return;
		this._state.n.pastedText = args.text;
		this._grid._saveState();
		this._grid._raiseClientEvent("Pasted", args, this._state.e);
		if (mode === 3)
			this._grid._postBack("Pasted");
	}
};
