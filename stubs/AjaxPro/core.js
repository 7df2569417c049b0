// The AJAX library's core script (stand-in): posts a method's arguments as JSON to its type's handler.
var AjaxPro = {
	invoke: function (url, method, args, callback) {
		var xhr = new XMLHttpRequest();
		var async = typeof callback == 'function';
		xhr.open('POST', url, async);
		xhr.setRequestHeader('Content-Type', 'text/plain; charset=utf-8');
		xhr.setRequestHeader('X-AjaxPro-Method', method);
		var done = function () {
			var res;
			try { res = JSON.parse(xhr.responseText); } catch (e) { res = { error: { Message: xhr.responseText } }; }
			res.request = xhr;
			return res;
		};
		if (async) {
			xhr.onreadystatechange = function () { if (xhr.readyState == 4) callback(done()); };
			xhr.send(JSON.stringify(args));
			return null;
		}
		xhr.send(JSON.stringify(args));
		return done();
	}
};
