namespace Infragistics.WebUI.UltraWebGrid.DocumentExport.Design
{
	using System;
	using System.Globalization;
	using System.Reflection;
	using System.Resources;
	using System.Threading;
	
	/// <summary>
	/// A helper class for loading localized resources and localized attributes.
	/// </summary>
	/// <remarks>
	/// Gets resources from the Strings resource of this assembly.
	/// </remarks>
	internal sealed class SR
	{
		// assembly/namespace/prefix to load resources from
		private const string BaseResourceName = AssemblyRef.BaseResourceName;
	
		// loader object
		private static SR loader;

		// list of resource managers that we manage
		private ResourceManager[] resources;

		#region Constructors

		/// <summary>
		/// Creates a new SR object.
		/// </summary>
		private SR()
		{
			string baseResourceNames = BaseResourceName;
			string[] resourceNames = baseResourceNames.Split(';');

			// count the number of resource names specified
			int numResourceNames = 0;
			foreach(string resourceName in resourceNames)
				if(resourceName != null && resourceName.Length != 0)
					numResourceNames++;

			this.resources = new ResourceManager[numResourceNames];

			Assembly assembly = this.GetType().Assembly;

			int i = 0;
			foreach(string resourceName in resourceNames)
				if(resourceName != null && resourceName.Length != 0)
					this.resources[i++] = new ResourceManager(resourceName, assembly);
		}

		#endregion //Constructors

		#region Methods
		
		#region PUBLIC METHODS

		#region GetLoader 

		private static SR GetLoader()
		{
			if (loader==null)
			{
				Type resourceFinder = typeof(SR);
				Monitor.Enter(resourceFinder);
				try
				{
					if (loader==null)
						loader = new SR();
				}
				finally
				{
					Monitor.Exit(resourceFinder);
				}
			}

			return loader;
		}
		#endregion GetLoader

		#region GetString
		/// <summary>
		/// Retrieves a resource string from the strings in the Strings resource.
		/// </summary>
		/// <param name="name">The name of the resource to retrieve.</param>
		/// <returns>
		/// The resource string that has the specified name, or an empty String if the value is not found.
		/// </returns>
		public static string GetString(string name)
		{
			return GetString(null, name);
		}

		/// <summary>
		/// Retrieves a formatted resource string from the strings in the Strings resource.
		/// </summary>
		/// <param name="name">The name of the resource to retrieve.</param>
		/// <param name="args">One or more object instances to include in the string</param>
		/// <returns>
		/// The resource string that has the specified name, or an empty String if the value without culture is not found,
		/// or if the resource cannot be loaded.
		/// </returns>
		public static string GetString(string name, params object[] args)
		{
			return GetString(null, name, args);
		}

		/// <summary>
		/// Retrieves a resource string from the strings in the Strings resource.
		/// </summary>
		/// <param name="culture">Specifies the culture for which the resource is to be localized.</param>
		/// <param name="name">The name of the resource to retrieve.</param>
		/// <returns>
		/// The resource string that has the specified name, or an empty String if the value is not found.
		/// </returns>
		public static string GetString(CultureInfo culture, string name)
		{
			return GetString(culture, name, null);
		}

		/// <summary>
		/// Retrieves a formatted resource string from the strings in the Strings resource.
		/// </summary>
		/// <param name="culture">Specifies the culture for which the resource is to be localized.</param>
		/// <param name="name">The name of the resource to retrieve.</param>
		/// <param name="args">One or more object instances to include in the string</param>
		/// <returns>
		/// The resource string that has the specified name, or an empty String if the value without culture is not found,
		/// or if the resource cannot be loaded.
		/// </returns>
		public static string GetString(CultureInfo culture, string name, params object[] args)
		{
			return GetStringHelper(true, culture, name, args);
		}

		private static string GetStringHelper(bool allowCustomizedStrings, CultureInfo culture, string name, params object[] args)
		{
			string resourceString = null;

			if (resourceString == null)
			{
				SR loader = GetLoader();
				if (loader == null)
					return string.Empty;

				resourceString = loader.GetString(name, culture);
				if (resourceString == null)
					resourceString = string.Empty;
			}

			if (args != null && args.Length > 0 && resourceString.Length > 2)
			{
				try
				{
					resourceString = string.Format(null, resourceString, args);
				}
				catch
				{
				}
			}

			return resourceString;
		}

		private string GetString(string name, CultureInfo culture)
		{
			foreach(ResourceManager resourceManager in this.resources)
			{
				string resource = resourceManager.GetString(name, culture);

				if(resource != null)
					return resource;
			}

			return null;
		}
		#endregion GetString

		#region GetUncustomizedString
		/// <summary>
		/// Retrieves a resource string from the strings in the Strings resource
		/// without seeing if a customized value has been set.
		/// </summary>
		/// <param name="name">The name of the resource to retrieve.</param>
		/// <returns>
		/// The resource string that has the specified name, or an empty String if the value is not found.
		/// </returns>
		public static string GetUncustomizedString(string name)
		{
			return GetUncustomizedString(null, name);
		}

		/// <summary>
		/// Retrieves a formatted resource string from the strings in the Strings resource
		/// without seeing if a customized value has been set.
		/// </summary>
		/// <param name="name">The name of the resource to retrieve.</param>
		/// <param name="args">One or more object instances to include in the string</param>
		/// <returns>
		/// The resource string that has the specified name, or an empty String if the value without culture is not found,
		/// or if the resource cannot be loaded.
		/// </returns>
		public static string GetUncustomizedString(string name, params object[] args)
		{
			return GetUncustomizedString(null, name, args);
		}

		/// <summary>
		/// Retrieves a resource string from the strings in the Strings resource
		/// without seeing if a customized value has been set.
		/// </summary>
		/// <param name="culture">Specifies the culture for which the resource is to be localized.</param>
		/// <param name="name">The name of the resource to retrieve.</param>
		/// <returns>
		/// The resource string that has the specified name, or an empty String if the value is not found.
		/// </returns>
		public static string GetUncustomizedString(CultureInfo culture, string name)
		{
			return GetUncustomizedString(culture, name, null);
		}

		/// <summary>
		/// Retrieves a formatted resource string from the strings in the Strings resource
		/// without seeing if a customized value has been set.
		/// </summary>
		/// <param name="culture">Specifies the culture for which the resource is to be localized.</param>
		/// <param name="name">The name of the resource to retrieve.</param>
		/// <param name="args">One or more object instances to include in the string</param>
		/// <returns>
		/// The resource string that has the specified name, or an empty String if the value without culture is not found,
		/// or if the resource cannot be loaded.
		/// </returns>
		public static string GetUncustomizedString(CultureInfo culture, string name, params object[] args)
		{
			return GetStringHelper(false, culture, name, args);
		}
		#endregion GetUncustomizedString

		#region GetObject
		/// <summary>
		/// Retrieves an object from the Strings resource.
		/// </summary>
		/// <param name="name">The name of the object to retrieve.</param>
		/// <returns>
		/// The object that has the specified name, or null if the value is not found.
		/// </returns>
		public static object GetObject(string name)
		{
			return GetObject(null, name);
		}

		/// <summary>
		/// Retrieves an object from the Strings resource.
		/// </summary>
		/// <param name="culture">Specifies the culture for which the object is to be localized.</param>
		/// <param name="name">The name of the object to retrieve.</param>
		/// <returns>
		/// The object that has the specified name, or null if the value is not found.
		/// </returns>
		public static object GetObject(CultureInfo culture, string name)
		{
			SR loader = GetLoader();

			if (loader == null)
				return null;

			return loader.GetObject(name, culture);
		}

		private object GetObject(string name, CultureInfo culture)
		{
			foreach(ResourceManager resourceManager in this.resources)
			{
				object resource = resourceManager.GetObject(name, culture);

				if(resource != null)
					return resource;
			}

			return null;
		}
		#endregion GetObject

		#endregion PUBLIC METHODS

		#endregion Methods

	}
}
