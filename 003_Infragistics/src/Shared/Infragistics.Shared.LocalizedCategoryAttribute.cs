namespace Infragistics.Shared
{
	using System;
	using System.ComponentModel;

	/// <summary>
	/// Category attribute whose display name is looked up in the resources.
	/// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]	
	internal sealed class LocalizedCategoryAttribute: CategoryAttribute
	{
		public LocalizedCategoryAttribute( string category ) : base( category )
		{
		}
		/// <summary>
		/// Category names use the plain resource strings, so customized overrides never change
		/// property grid categories.
		/// </summary>
		protected override string GetLocalizedString( string value )
		{
			return Infragistics.Shared.SR.GetUncustomizedString( null, value );
		}
	}
}
