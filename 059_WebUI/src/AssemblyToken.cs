namespace Infragistics.WebUI.WebDataInput
{
	/// <summary>
	/// The public key token the design-time assembly names carry.
	/// </summary>
	internal class AssemblyToken
	{
		public const string PublicKeyToken = "7dd5c3163f2cd0cb";
	}
}
