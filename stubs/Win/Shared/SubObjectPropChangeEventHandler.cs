// Stands in for the WinForms control suite's shared library: the delegate a sub-object raises when one of its properties changes.
namespace Infragistics.Shared
{
	public delegate void SubObjectPropChangeEventHandler(PropChangeInfo propChange);
}
