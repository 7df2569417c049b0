// The WebRating drawn by style sheets: the classes of the images come from the rating's client
// state (selected "wrsc", and for custom images their inactive and selected classes).
if (Infragistics.Web.UI.WebRating)
	Infragistics.Web.UI.WebRating.prototype._classOf = function (index, selected) {
		var classes = this._get_named(selected ? "wrisc" : "wriic", null);
		return classes ? classes[index] : this._items[index].getAttribute(selected ? "sc" : "ec");
	};
