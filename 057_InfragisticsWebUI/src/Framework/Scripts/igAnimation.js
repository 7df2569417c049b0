// The controls' shared animation: moves an element's style property from one value to another
// over a duration, along the easing the control chose.
var Infragistics = window.Infragistics || {};
Infragistics.Web = Infragistics.Web || {};
Infragistics.Web.UI = Infragistics.Web.UI || {};

Infragistics.Web.UI.Animation = {
	// The share of the way done at time t (0 to 1) for an easing: 0 none (at once), 1 linear,
	// 2 ease in, 3 ease out, 4 ease in and out.
	ease: function (equation, t) {
		switch (equation) {
			case 2: return t * t;
			case 3: return t * (2 - t);
			case 4: return t < 0.5 ? 2 * t * t : -1 + (4 - 2 * t) * t;
			default: return t;
		}
	},

	// Animates element.style[property] from "from" to "to" (numbers, in unit), then calls done.
	play: function (element, property, from, to, unit, duration, equation, done) {
		if (!equation || !duration) {
			element.style[property] = to + unit;
			if (done) done();
			return;
		}
		var start = new Date().getTime();
		var timer = setInterval(function () {
			var t = Math.min(1, (new Date().getTime() - start) / duration);
			element.style[property] = (from + (to - from) * Infragistics.Web.UI.Animation.ease(equation, t)) + unit;
			if (t >= 1) {
				clearInterval(timer);
				if (done) done();
			}
		}, 15);
	}
};
