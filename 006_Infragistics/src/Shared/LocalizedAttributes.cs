using System;

using Infragistics.Win;


namespace Infragistics.Shared
{
    /// <summary>
    /// This class can be used to decorated category names with strings that are localizeable.
    /// It just gets the string from the resource dll.
	/// </summary>
	[AttributeUsage( AttributeTargets.All, AllowMultiple = false, Inherited = true )]
	internal sealed class LocalizedCategoryAttribute : System.ComponentModel.CategoryAttribute
	{
		public LocalizedCategoryAttribute( string category )
			: base( category )
		{
		}

		/// <summary>
		/// The category text given to the constructor is used as the resource key. It is looked up
		/// without the customizer, so categories do not change with customization.
		/// </summary>
		protected override string GetLocalizedString( string value )
		{
			return SR.GetUncustomizedString( null, value );
		}
	}


	/// <summary>
	/// This class can be used to decorated property descriptions with strings that are localizeable.
    /// It returns the appropriate string from the resource the first time the Description property 
    /// is called.
	/// </summary>
	[AttributeUsage( AttributeTargets.All, AllowMultiple = false, Inherited = true )]
	internal sealed class LocalizedDescriptionAttribute : System.ComponentModel.DescriptionAttribute 
	{
		private bool loaded = false;

		public LocalizedDescriptionAttribute( string description )
			: base( description )
		{
		}

		public override string Description
		{
			get
			{
				// localize language at run time only if the Description property has never been called.
				//
				if ( loaded == false )
				{
					// The flag is set before the lookup, so the lookup runs at most once.
					// DescriptionValue replaces the key with the looked-up text, and later reads
					// return that text.
					loaded			= true;

					DescriptionValue = SR.GetUncustomizedString( null, base.Description );
				}

				return base.Description;
			}
		}
	}


	/// <summary>
	/// This class can be used to decorated property names with strings that are localizeable.
	/// It just gets the string from the resource dll.
	/// </summary>
	[AttributeUsage( AttributeTargets.Class, AllowMultiple = true )]
	internal sealed class LocalizedUltraPropertyPageAttribute : UltraPropertyPageAttribute
	{
		public LocalizedUltraPropertyPageAttribute( string tabCaption, Type ultraPropControlType )
			: base( tabCaption, ultraPropControlType ) 
		{ }
    
		public LocalizedUltraPropertyPageAttribute( string tabCaption, string ultraPropControlType )
			: base( tabCaption, ultraPropControlType ) 
		{ }

		public override string TabCaption
		{ 
			get 
			{ 				
				// Unlike the description, nothing is cached here. Every read repeats the lookup on
				// the base caption.
				return SR.GetUncustomizedString( null, base.TabCaption ); 
			}
		}
	}
}
