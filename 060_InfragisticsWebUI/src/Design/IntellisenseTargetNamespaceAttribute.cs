using System;

namespace Infragistics.WebUI.Design
{   

	/// <summary>
	/// Defines the namespace that intellisense targets.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple=false)]
	internal class IntellisenseTargetNamespaceAttribute : Attribute
	{
		/// <summary>
		/// The constructor always overwrites this initial empty string, so passing null leaves
		/// TargetNamespace null.
		/// </summary>
		private string targetNamespace = "";

		/// <summary>
		/// Used to target the intellisense to another namespace other than the default object name (ig_*).
		/// </summary>
		public IntellisenseTargetNamespaceAttribute(string targetNamespace)
		{
			this.targetNamespace = targetNamespace;
		}

		/// <summary>
		/// Used to target the intellisense to another namespace other than the default object name (ig_*)
		/// </summary>
		public string TargetNamespace
		{
			get
			{
				return targetNamespace;
			}
		}
	}	
}
