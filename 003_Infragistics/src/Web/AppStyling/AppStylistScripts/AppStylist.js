// The style program's preview script: tells the program which roles the element under the
// mouse has, through the window title (the only channel the browser control reports):
//   "role:<role>,<role>,...|<component>|<control role>" names the clicked element's roles,
//   "location:<x>,<y>" asks for the role menu at that point, "keyDown:<code>" passes a key on.
// Each canvas's setup script registers its controls with AppStylist_RegisterControl.

var appStylistControls = [];

function AppStylist_RegisterControl(id, prefix, component, controlRole)
{
	appStylistControls.push({ id: id, prefix: prefix, component: component, controlRole: controlRole });
}

// The registered control an element is in, with the control's element, or null.
function AppStylist_FindControl(element)
{
	for (var e = element; e != null && e.nodeType == 1; e = e.parentNode)
		for (var i = 0; i < appStylistControls.length; i++)
			if (e.id == appStylistControls[i].id)
				return { control: appStylistControls[i], element: e };
	return null;
}

// The style set name in the control element's class: prefix, style set name, control role.
function AppStylist_StyleSetName(found)
{
	var names = (found.element.className || "").split(" ");
	for (var i = 0; i < names.length; i++)
	{
		var name = names[i];
		var c = found.control;
		if (name.indexOf(c.prefix) == 0 && name.lastIndexOf(c.controlRole) == name.length - c.controlRole.length)
			return name.substring(c.prefix.length, name.length - c.controlRole.length);
	}
	return "";
}

// The roles of an element and its parents up to the control's element, innermost first.
function AppStylist_Roles(element, found)
{
	var roles = [];
	var start = found.control.prefix + AppStylist_StyleSetName(found);
	for (var e = element; e != null && e.nodeType == 1; e = e.parentNode)
	{
		var names = (e.className || "").split(" ");
		for (var i = 0; i < names.length; i++)
			if (names[i].indexOf(start) == 0 && names[i].length > start.length)
			{
				var role = names[i].substring(start.length);
				var known = false;
				for (var j = 0; j < roles.length; j++)
					known = known || roles[j] == role;
				if (!known)
					roles.push(role);
			}
		if (e == found.element)
			break;
	}
	return roles;
}

function AppStylist_OnClick(evt)
{
	evt = evt || window.event;
	var target = evt.target || evt.srcElement;
	var found = AppStylist_FindControl(target);
	if (found == null)
	{
		document.title = "none";
		return;
	}
	var roles = AppStylist_Roles(target, found);
	document.title = "role:" + roles.join(",") + "|" + found.control.component + "|" + found.control.controlRole;
	document.title = "location:" + evt.clientX + "," + evt.clientY;
	if (evt.preventDefault)
		evt.preventDefault();
	return false;
}

function AppStylist_OnKeyDown(evt)
{
	evt = evt || window.event;
	document.title = "keyDown:" + evt.keyCode;
}

if (document.addEventListener)
{
	document.addEventListener("click", AppStylist_OnClick, true);
	document.addEventListener("keydown", AppStylist_OnKeyDown, true);
}
else if (document.attachEvent)
{
	document.attachEvent("onclick", AppStylist_OnClick);
	document.attachEvent("onkeydown", AppStylist_OnKeyDown);
}
