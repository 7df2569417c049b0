// Stands in for the jQuery shadowOn plug-in the budget site's report sheets and print forms call: a drop shadow beside and below each element.
(function ($) {
	$.fn.shadowOn = function (options) {
		var o = $.extend({}, $.fn.shadowOn.defaults, options);
		return this.each(function () {
			var el = $(this), at = el.offset(), w = el.outerWidth(), h = el.outerHeight();
			// A second call redraws the shadow where the element now is.
			$(el.data('shadowOn') || []).remove();
			var boxes = [
				{ left: at.left + w, top: at.top + o.depth, width: o.depth, height: h },
				{ left: at.left + o.depth, top: at.top + h, width: Math.max(w - o.depth, 0), height: o.depth }
			];
			el.data('shadowOn', $.map(boxes, function (box) {
				return $('<div class="shadowOnBit"></div>')
					.css($.extend({ position: 'absolute', background: o.color, opacity: o.opacity }, box))
					.appendTo(document.body)[0];
			}));
		});
	};

	// The pages set the image path and pass an image set; this stand-in draws the shadow in CSS and ships no images.
	$.fn.shadowOn.defaults = { imagepath: '', imageset: 1, depth: 6, color: '#000', opacity: 0.25 };
})(jQuery);
