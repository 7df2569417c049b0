// Stands in for the client script of the web control ig_webcombo3_1.js belongs to: the preview shows the controls as rendered, without their client behaviour.
