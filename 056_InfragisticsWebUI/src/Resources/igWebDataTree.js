// The client object of the WebDataTree: a click on a node's expand image expands or collapses it
// (loading its nodes through a callback when they load on demand), a click on its text selects
// and clicks it, a click on its check box checks it, a double click edits its text; each change
// goes into the node's entry of the client state, the events of the change are raised, and the
// page posts back when an event's postback action says so, with "NodeClick:<address>:0" as the
// argument of a click. Added, removed and moved nodes go into the change log the server replays.
Infragistics.Web.UI.WebDataTree = ig_inherit(function (clientID, uniqueID) {
	Infragistics.Web.UI.ControlMain.call(this, clientID, uniqueID);
}, Infragistics.Web.UI.ControlMain, {
	_initialize: function () {
		this._state.c = this._state.c || [{}];
		this._nodes = this._state.c[0];
		this._added = 0;
		this._expandOnClick = !!this._get_value(7, false);
		if (!this._element)
			return;
		var self = this;
		this._element.onclick = function (e) { self._onClick(e || window.event); };
		this._element.ondblclick = function (e) { self._onDblClick(e || window.event); };
	},

	get_node: function (address) { return this._nodes[address] ? new Infragistics.Web.UI.DataTreeNode(this, address) : null; },
	_item: function (address) { return this._element ? this._element.querySelector("li[adr='" + address + "']") : null; },

	// The node item and the marker of the part an event happened in.
	_hit: function (e) {
		var target = e.target || e.srcElement, marker = null;
		for (var element = target; element && element !== this._element; element = element.parentNode) {
			if (!marker && element.getAttribute)
				marker = element.getAttribute("mkr");
			if (element.tagName === "LI" && element.getAttribute("adr") !== null)
				return { address: element.getAttribute("adr"), marker: marker, target: target };
		}
		return null;
	},

	_onClick: function (e) {
		var hit = this._hit(e);
		if (!hit)
			return;
		var node = this.get_node(hit.address);
		if (!node || !node.get_enabled())
			return;
		if (hit.marker === "exp" || hit.marker === "expBtn")
			this.toggle(hit.address);
		else if (hit.marker === "cb")
			this.toggleCheck(hit.address);
		else
			this.clickNode(hit.address);
	},

	// Raises the events named, then posts back once when one of them says so, or an owner of the
	// tree (_forcePost) did, and none was cancelled, with argument.
	_raise: function (names, args, argument) {
		var post = false, events = this._state.e || {};
		for (var i = 0; i < names.length; i++) {
			var ev = events[names[i]];
			if (!ev)
				continue;
			var cancel = false;
			args.set_cancel = function (value) { cancel = value; };
			var handler = ig_resolveName(ev[0]);
			if (typeof handler === "function")
				handler(this, args);
			if (cancel)
				return;
			post = post || ev[1] > 0;
		}
		post = post || this._forcePost;
		this._forcePost = false;
		this._saveState();
		if (post)
			this._postBack(argument || names[0]);
	},

	// Expands a collapsed node, or collapses an expanded one.
	toggle: function (address) {
		var node = this.get_node(address), props = this._nodes[address];
		if (!node)
			return;
		var expanded = !props[4], list = node.get_childList();
		if (expanded && !list && props[7]) {
			this._populate(address);
			return;
		}
		props[4] = expanded ? true : null;
		if (list)
			list.style.display = expanded ? "" : "none";
		var image = node._part("exp");
		if (image)
			image.src = image.getAttribute(expanded ? "cimg" : "ximg");
		if (expanded && this._get_value(22, false))
			this._collapseSiblings(address);
		if (this._onToggled)
			this._onToggled(address, expanded);
		this._raise([expanded ? "NodeExpanded" : "NodeCollapsed"], { node: node });
	},

	// With single branch expansion, the other nodes of an expanded node's level collapse.
	_collapseSiblings: function (address) {
		var level = address.split(".").length - 1, maxLevel = this._get_value(23, -1);
		if (maxLevel !== -1 && level > maxLevel)
			return;
		var parent = address.substring(0, address.lastIndexOf(".") + 1);
		for (var other in this._nodes) {
			if (other !== address && other.indexOf(",") < 0 && other.indexOf(parent) === 0 && other.substring(parent.length).indexOf(".") < 0 && this._nodes[other][4]) {
				this._nodes[other][4] = null;
				var list = new Infragistics.Web.UI.DataTreeNode(this, other).get_childList();
				if (list)
					list.style.display = "none";
				if (this._onToggled)
					this._onToggled(other, false);
			}
		}
	},

	// Selects the node (and, with single selection, only it), marks it clicked, and raises
	// SelectionChanged and NodeClick.
	clickNode: function (address) {
		var props = this._nodes[address], node = this.get_node(address), names = [];
		if (this._expandOnClick && (node.get_childList() || props[7]))
			this.toggle(address);
		var selection = this._get_value(12, 0);
		if (selection > 0 && !node.get_selected()) {
			if (selection === 1)
				for (var other in this._nodes)
					if (other !== address && new Infragistics.Web.UI.DataTreeNode(this, other).get_selected())
						this._select(other, false);
			this._select(address, true);
			names.push("SelectionChanged");
		}
		props[6] = (props[6] || 0) + 1;
		this._state.p[14] = address;
		names.push("NodeClick");
		this._raise(names, { node: node }, "NodeClick:" + address + ":0");
	},

	_select: function (address, selected) {
		var props = this._nodes[address];
		props[0] = ((props[0] || 0) & ~(3 << 6)) | (selected ? 1 << 6 : 0);
		var text = new Infragistics.Web.UI.DataTreeNode(this, address)._part("txt"), css = this._get_named("cssNodeSelected", "");
		if (text && css)
			text.className = selected ? text.className + " " + css : text.className.replace(" " + css, "");
	},

	// Checks an unchecked node, unchecks a checked one (with auto checking, the nodes under it
	// too), and raises CheckBoxSelectionChanged.
	toggleCheck: function (address) {
		var state = this._nodes[address][5] === 1 ? 0 : 1, auto = this._get_value(20, true) !== false;
		for (var other in this._nodes) {
			if (other === address || (auto && other.indexOf(address + ".") === 0)) {
				this._nodes[other][5] = state;
				var box = new Infragistics.Web.UI.DataTreeNode(this, other)._part("cb");
				if (box) {
					box.src = this._get_named(state === 1 ? "checkedImageURL" : "uncheckedImageURL", box.src);
					box.setAttribute("state", state);
				}
			}
		}
		this._raise(["CheckBoxSelectionChanged"], { node: this.get_node(address) });
	},

	// A double click on a node's text edits it, when node editing is on.
	_onDblClick: function (e) {
		var hit = this._hit(e), editing = (this._state.o || [])[1];
		if (!hit || hit.marker !== "txt" || !editing || !editing.n.en)
			return;
		var self = this, text = this.get_node(hit.address)._part("txt"), input = document.createElement("input");
		input.value = this._nodes[hit.address][1] || "";
		input.className = this._get_named("cssInternalNodeEditor", "");
		text.style.display = "none";
		text.parentNode.insertBefore(input, text);
		input.focus();
		var done = function () {
			if (!input.parentNode)
				return;
			input.parentNode.removeChild(input);
			text.style.display = "";
			if (input.value !== self._nodes[hit.address][1])
				self.setText(hit.address, input.value);
		};
		input.onblur = done;
		input.onkeydown = function (k) { if ((k || window.event).keyCode === 13) done(); };
	},

	setText: function (address, text) {
		this._nodes[address][1] = text;
		var part = this.get_node(address)._part("txt");
		if (part)
			part.textContent = text;
		this._raise(["NodeEditingTextChanged"], { node: this.get_node(address) });
	},

	// Loads the nodes under a node that loads them on demand: a callback posts the form with the
	// node's address and data path, and gets back their markup and their entries.
	_populate: function (address) {
		var self = this, props = this._nodes[address], item = this._item(address), form = this._element;
		while (form && form.tagName !== "FORM")
			form = form.parentNode;
		if (!form)
			return;
		this._saveState();
		var fields = [], loading = this._element.querySelector("[mkr='loading']");
		for (var i = 0; i < form.elements.length; i++)
			if (form.elements[i].name && (form.elements[i].type !== "checkbox" || form.elements[i].checked))
				fields.push(encodeURIComponent(form.elements[i].name) + "=" + encodeURIComponent(form.elements[i].value));
		fields.push(encodeURIComponent(this._uniqueID + "_callback") + "=" + encodeURIComponent(JSON.stringify({ type: "populate", parent: address, dataPath: props[8] || "", displayChain: "" })));
		if (loading)
			loading.style.display = "";
		var request = new XMLHttpRequest();
		request.open("POST", form.action || window.location.href, true);
		request.setRequestHeader("Content-Type", "application/x-www-form-urlencoded");
		request.onreadystatechange = function () {
			if (request.readyState !== 4)
				return;
			if (loading)
				loading.style.display = "none";
			if (request.status !== 200) {
				self._raiseClientEvent("AJAXResponseError", {});
				return;
			}
			var list = JSON.parse(request.responseText);
			item.insertAdjacentHTML("beforeend", list[0] || "");
			for (var j = 1; j < list.length; j++) {
				var entry = (new Function("return " + list[j]))();
				self._nodes[entry[0]] = entry[1];
			}
			props[7] = null;
			self.toggle(address);
			self._raise(["NodePopulated"], { node: self.get_node(address) });
		};
		request.send(fields.join("&"));
	},

	// The change log the server replays on postback: "a:<address>,<n>" adds the node whose entry
	// is under that key, "r:<address>" removes a node, "m:<from>:<to>" moves and "c:<from>:<to>"
	// copies one, "NodeDropped:<to>:<source tree>:<from>:<Move|Copy>:<On|Before|After>" ends a drop.
	_log: function (command) {
		var log = this._nodes.changeLog = this._nodes.changeLog || [[]];
		log[0].push(command);
		this._state.p[24] = 1;
		this._saveState();
	},

	// Adds a node with text at index under the node at parentAddress (a root node for none).
	addNode: function (text, parentAddress, index) {
		var key = (parentAddress ? parentAddress + "." : "") + index + "," + (++this._added);
		this._nodes[key] = [null, text, null, null, null, null, null, null, null];
		this._log("a:" + key);
		this._raise(["NodeAdded"], { text: text }, "NodeAdded");
		this._postBack("NodeAdded");
	},

	removeNode: function (address) {
		this._log("r:" + address);
		this._raise(["NodeRemoved"], { node: this.get_node(address) }, "NodeRemoved");
		this._postBack("NodeRemoved");
	},

	// Moves (or copies) the node at from to the address to, dropped at point on the target.
	moveNode: function (from, to, point, copy) {
		this._log((copy ? "c:" : "m:") + from + ":" + to);
		this._log("NodeDropped:" + to + ":" + this._id + ":" + from + ":" + (copy ? "Copy" : "Move") + ":" + (point || "On"));
		this._raise(["NodeDropped"], { from: from, to: to }, "NodeDropped");
		this._postBack("NodeDropped");
	}
});
