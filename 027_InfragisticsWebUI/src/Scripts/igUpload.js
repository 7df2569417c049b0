// The igUpload widget of the WebUpload control, in its plainest working form: a file input and an
// upload button. Each chosen file is posted on its own to the upload URL, in a field named with its
// key; while it uploads, its progress is read from the status handler; the upload's answer gives
// its final status. The options are those the control writes.
(function ($) {
	var count = 0;

	$.fn.igUpload = function (options) {
		return this.each(function () {
			var o = $.extend({
				mode: 'single', autostartupload: false, showFileExtensionIcon: true, fileExtensionIcons: [],
				allowedExtensions: [], maxUploadedFiles: -1, fileSizeMetric: 'auto', fileSizeDecimalDisplay: 2,
				uploadUrl: 'ig_fua34sf345sdf13sdf3454erdsf2345asd3425df5235d54df345.aspx', progressUrl: 'IGUploadStatusHandler.ashx',
				labelUploadButton: 'Upload',
				errorMessageValidatingFileExtension: 'The file extension is not allowed.',
				errorMessageMaxFileSizeExceeded: 'The file is larger than the server allows.',
				errorMessageMaxUploadedFiles: 'No more files may be uploaded.',
				errorMessageNoSuchFile: 'The server has no upload of this file.',
				errorMessageGetFileStatus: 'The progress of the upload could not be read.',
				errorMessageOther: 'The upload failed.'
			}, options);
			var messages = { extension: o.errorMessageValidatingFileExtension, size: o.errorMessageMaxFileSizeExceeded,
				maxfiles: o.errorMessageMaxUploadedFiles, nosuchfile: o.errorMessageNoSuchFile, getstatus: o.errorMessageGetFileStatus };
			var element = $(this), queue = [], uploaded = 0;
			var input = $('<input type="file"/>').prop('multiple', o.mode === 'multiple');
			var button = $('<button type="button"></button>').text(o.labelUploadButton).toggle(!o.autostartupload);
			var list = $('<ul></ul>');
			element.addClass('ig-upload').css({ width: o.width, height: o.height }).append(input, button, list);

			function fire(name, info) {
				return typeof o[name] === 'function' ? o[name]($.Event(name.toLowerCase()), info) : undefined;
			}

			function extension(name) {
				return name.indexOf('.') < 0 ? '' : name.split('.').pop().toLowerCase();
			}

			function size(bytes) {
				var units = ['bytes', 'kilobytes', 'megabytes', 'gigabytes'], i = $.inArray(o.fileSizeMetric, units);
				if (i < 0)
					for (i = 0; i < 3 && bytes >= Math.pow(1024, i + 1); i++);
				return (bytes / Math.pow(1024, i)).toFixed(i ? o.fileSizeDecimalDisplay : 0) + ' ' + ['B', 'KB', 'MB', 'GB'][i];
			}

			function icon(name) {
				var css = '', ext = extension(name);
				$.each(o.fileExtensionIcons, function (i, item) {
					if ($.inArray(ext, [].concat(item.ext)) >= 0 || (item.def && !css))
						css = item.css;
				});
				return $('<span></span>').addClass(css);
			}

			function fail(item, code, aborted) {
				var message = messages[code] || o.errorMessageOther;
				item.row.text(item.file.name + ': ' + message);
				if (aborted)
					fire('fileUploadAborted', { fileName: item.file.name, errorCode: code });
				fire('onError', { fileName: item.file.name, errorCode: code, errorMessage: message });
			}

			// Reads the file's status; last is the read after the upload's answer.
			function status(item, last) {
				var xhr = new XMLHttpRequest();
				xhr.open('GET', o.progressUrl + '?key=' + encodeURIComponent(item.key));
				xhr.onload = function () {
					var s = null;
					try { s = JSON.parse(xhr.responseText); } catch (e) { }
					if (!s || s.Status === 'Error') {
						if (last)
							fail(item, s ? s.ErrorCode : 'getstatus', !!s);
						return;
					}
					item.row.text(item.file.name + ' ' + size(s.BytesUploaded) + ' / ' + size(s.TotalSize));
					var info = { fileName: s.FileName, key: s.Key, bytesUploaded: s.BytesUploaded, totalSize: s.TotalSize, status: s.Status };
					if (s.Status !== 'Finished')
						fire('fileUploading', info);
					else if (last)
						fire('fileUploaded', info);
				};
				xhr.send();
			}

			function upload(item) {
				if (o.allowedExtensions.length && $.inArray(extension(item.file.name), $.map(o.allowedExtensions, function (e) { return e.replace(/^\./, '').toLowerCase(); })) < 0)
					return fail(item, 'extension');
				if (o.maxUploadedFiles >= 0 && uploaded >= o.maxUploadedFiles)
					return fail(item, 'maxfiles');
				uploaded++;
				var data = new FormData(), xhr = new XMLHttpRequest();
				data.append(item.key, item.file);
				var timer = setInterval(function () { status(item, false); }, 500);
				xhr.open('POST', o.uploadUrl + '?controlId=' + encodeURIComponent(o.controlId));
				xhr.onloadend = function () {
					clearInterval(timer);
					status(item, true);
				};
				xhr.send(data);
			}

			function start() {
				while (queue.length)
					upload(queue.shift());
			}

			input.on('change', function () {
				$.each(this.files, function (i, file) {
					if (fire('fileSelecting', { fileName: file.name }) === false)
						return;
					var item = { file: file, key: o.controlId + '_' + (++count), row: $('<span></span>').text(file.name) };
					var entry = $('<li></li>').appendTo(list);
					if (o.showFileExtensionIcon)
						entry.append(icon(file.name));
					entry.append(item.row);
					queue.push(item);
					fire('fileSelected', { fileName: file.name, key: item.key });
				});
				this.value = '';
				if (o.autostartupload)
					start();
			});
			button.on('click', start);
		});
	};
})(jQuery);
