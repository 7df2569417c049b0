// The progress bar plug-in's preview: each bar joins the style program's preview script as it is
// made, and the page's buttons move every bar's value down or up by ten.
var progressBarIds = [];

function WebProgressBar_Init(sender)
{
	progressBarIds.push(sender.get_id());
	AppStylist_RegisterControl(sender.get_id(), "igpb_", "WebProgressBar", "Control");
}

// Sets a bar's fill (its width, or its height in a vertical bar) and label.
function WebProgressBar_Move(id, step)
{
	var fill = document.getElementById(id + "_fill");
	var label = document.getElementById(id + "_label");
	var vertical = fill.className.indexOf("FillVertical") != -1;
	var value = Math.max(0, Math.min(100, parseInt(vertical ? fill.style.height : fill.style.width, 10) + step));
	if (vertical)
		fill.style.height = value + "%";
	else
		fill.style.width = value + "%";
	label.innerHTML = value + "%";
}

function decrement()
{
	for (var i = 0; i < progressBarIds.length; i++)
		WebProgressBar_Move(progressBarIds[i], -10);
}

function increment()
{
	for (var i = 0; i < progressBarIds.length; i++)
		WebProgressBar_Move(progressBarIds[i], 10);
}
