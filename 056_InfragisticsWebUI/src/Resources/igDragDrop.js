// Drag and drop of the WebDataTree's nodes: a node's text can be dragged onto another node's
// text (of a tree that allows drops), which moves it (or, with the Ctrl key held, copies it) to
// the end of that node's nodes.
(function () {
	var source = null;
	document.addEventListener("dragstart", function (e) {
		var tree = ig_dragTree(e.target);
		if (!tree || !tree._get_value(0, 0) || ((tree._get_value(0, 0) >> 18) & 3) !== 1)
			return;
		var hit = tree._hit(e);
		source = hit ? { tree: tree, address: hit.address } : null;
	});
	document.addEventListener("dragover", function (e) {
		if (source)
			e.preventDefault();
	});
	document.addEventListener("drop", function (e) {
		var tree = ig_dragTree(e.target), hit = tree ? tree._hit(e) : null;
		if (!source || !hit || hit.address === source.address || ((tree._get_value(0, 0) >> 20) & 3) !== 1)
			return;
		e.preventDefault();
		var count = 0;
		for (var key in tree._nodes)
			if (key.indexOf(hit.address + ".") === 0 && key.substring(hit.address.length + 1).indexOf(".") < 0)
				count++;
		tree.moveNode(source.address, hit.address + "." + count, "On", e.ctrlKey);
		source = null;
	});
})();

// The tree client object an element is in.
function ig_dragTree(element) {
	for (; element && element.getAttribute; element = element.parentNode) {
		var control = element.id ? ig_getControl(element.id) : null;
		if (control && control._nodes)
			return control;
	}
	return null;
}
