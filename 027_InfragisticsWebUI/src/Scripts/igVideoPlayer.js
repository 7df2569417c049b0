// The igVideoPlayer widget of the WebVideoPlayer control, in its plainest working form: an HTML5
// video element with the browser's controls, whose sources are the control's (the browser plays the
// first it can). The options are those the control writes; the playing, paused and ended client
// events are raised from the video's own events.
(function ($) {
	$.fn.igVideoPlayer = function (options) {
		return this.each(function () {
			var o = $.extend({ sources: [], volume: 0.5 }, options), element = $(this);
			var video = $('<video controls></video>').attr({ poster: o.posterUrl, title: o.title, preload: o.preload ? 'auto' : 'none' })
				.prop({ autoplay: !!o.autoplay, loop: !!o.loop, muted: !!o.muted, volume: o.volume })
				.css({ width: o.width, height: o.height });
			$.each(o.sources, function (i, source) {
				$('<source/>').attr('src', source).appendTo(video);
			});
			element.addClass('ig-video-player').append(video);
			$.each({ playing: 'playing', pause: 'paused', ended: 'ended' }, function (media, name) {
				video.on(media, function (e) {
					if (typeof o[name] === 'function')
						o[name](e, { sources: o.sources, currentTime: video[0].currentTime });
				});
			});
		});
	};
})(jQuery);
