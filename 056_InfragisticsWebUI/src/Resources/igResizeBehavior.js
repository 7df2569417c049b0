// Follows a drag of the mouse from a mousedown on handle: move gets the distance moved, done is
// called when the button is released.
function ig_trackDrag(handle, start, move, done) {
	handle.onmousedown = function (e) {
		e = e || window.event;
		if (e.target && e.target.tagName === "BUTTON")
			return;
		var x = e.clientX, y = e.clientY;
		start();
		document.onmousemove = function (m) {
			m = m || window.event;
			move(m.clientX - x, m.clientY - y);
			return false;
		};
		document.onmouseup = function () {
			document.onmousemove = null;
			document.onmouseup = null;
			done();
		};
		return false;
	};
}
