/// <summary>
/// Holds one shared ResourceCustomizer that SR consults before reading resource files.
/// </summary>
internal class ResourceCustomizerLocator
{
	public ResourceCustomizerLocator() { }
	internal static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer();	
}
