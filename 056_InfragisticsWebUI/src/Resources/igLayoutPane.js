// The place and size of an element, in pixels.
function ig_paneBounds(element) {
	return { left: element.offsetLeft, top: element.offsetTop, width: element.offsetWidth, height: element.offsetHeight };
}
