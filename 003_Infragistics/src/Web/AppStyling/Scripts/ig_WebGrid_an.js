// Stands in for the client script of the web control ig_WebGrid_an.js belongs to: the preview shows the controls as rendered, without their client behaviour.
