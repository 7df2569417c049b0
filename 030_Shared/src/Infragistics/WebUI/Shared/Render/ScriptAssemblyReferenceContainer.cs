namespace Infragistics.WebUI.Shared.Render
{
	/// <summary>
	/// The script references of an assembly's controls. The dialog controls name it; they register
	/// their scripts through their renderers.
	/// </summary>
	public class ScriptAssemblyReferenceContainer
	{
	}
}
