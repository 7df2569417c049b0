// Stands in for the shared library's serialization namespace (named by a using and unused).
namespace Infragistics.Shared.Serialization
{
	internal static class SerializationNamespace
	{
	}
}
