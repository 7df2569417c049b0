/*
 * Holds the one shared ResourceCustomizer that SR asks for string overrides.
 */
using Infragistics.Shared;

internal class ResourceCustomizerLocator
{
	public ResourceCustomizerLocator ()
	{
	}
	internal static readonly ResourceCustomizer Customizer = new ResourceCustomizer();
}
