// Stands in for the Tablet PC ink library (Microsoft.Ink): part 053 names its namespace and uses none of its types.
namespace Microsoft.Ink
{
	internal static class InkNamespace
	{
	}
}
