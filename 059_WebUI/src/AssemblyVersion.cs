namespace Infragistics.WebUI.WebDataInput
{
	/// <summary>
	/// The assembly's version, as its AssemblyInfo gives it.
	/// </summary>
	internal class AssemblyVersion
	{
		public const string Number = "10.2.20102.1011";
	}
}
