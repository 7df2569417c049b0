using System;
using System.Globalization;
using System.Resources;

namespace Infragistics.WebUI.UltraWebMenu.Design	
{
	internal sealed class SR
	{

	#region Private Members

	private static SR loader = null;
	private ResourceManager resources;


	#endregion // Private Members

	#region Constructor/Destructor

	private SR()
	{	
		string resourceFileName	= AssemblyRef.BaseResourceName;
		resources				= new ResourceManager(resourceFileName, this.GetType().Assembly);
	}
	#endregion // Constructor/Destructor

	#region Methods

	private static SR GetLoader()
	{
		if (loader == null) 
		{
			// Double-checked locking so the ResourceManager is created once even when several
			// threads ask at the same time.
			lock(typeof(SR)) 
			{
				if (loader == null) 
				{
					loader = new SR();
				}
			}
		}
		return loader;
	}

	public static string GetString(string name) 
	{
		return GetString(null, name, null);
	}

	public static string GetString(string name, params object[] args)
	{
		return GetString(null, name, args);
	}

	public static string GetString(CultureInfo culture, string name)
	{
		return GetString(culture, name, (object[])null);
	}  
	  
	public static string GetString(CultureInfo culture, string name, params object[] args) 
	{
		SR sys			= GetLoader();
		
		if (sys == null)
				return null;
	
		string s = sys.resources.GetString(name, culture);

		// Only formats when arguments are given, so a resource text with literal braces is
		// returned unchanged by the overloads that take no arguments.
		if (args != null && args.Length > 0) 
		{
			return String.Format(s, args);
		} 
		else 
		{
			return s;
		}
	}

		#endregion // Methods

	}
}






namespace Infragistics.WebUI.UltraWebMenu.Design
{
	using System;	

	/// <summary>
	/// Category attribute whose name is looked up in the localized resources.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
	internal sealed class LocalizedCategoryAttribute : System.ComponentModel.CategoryAttribute
	{
		public LocalizedCategoryAttribute(string category) : base(category)
		{
		}

		protected override string GetLocalizedString(string value)
		{
			// This method is overridden to give localised category names in the properties grid.
			return SR.GetString(value);
		}
	}
}


namespace Infragistics.WebUI.UltraWebMenu.Design
{
	using System;	

	

	/// <summary>
	/// Description attribute whose text is looked up in the localized resources.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple=false, Inherited=true)]
	internal sealed class LocalizedDescriptionAttribute : System.ComponentModel.DescriptionAttribute
	{

        private bool loaded = false;

		public LocalizedDescriptionAttribute(string description) : base(description)
		{
		}

		/// <summary>
		/// Localised description text
		/// </summary>
		public override string Description
		{

			get 
			{
				// Don't want to return the localised description more than once 
				// (this will lead to a duplicate of the localized description text being returned every time the property
				// is called which will obviously lead to the same localized description being appended over and over again)
				if (!loaded)
                {
                    loaded = true;
					DescriptionValue = SR.GetString(base.Description);
                }
				
				return base.Description;
			}
		}

	}

}
