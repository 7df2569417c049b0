using System;
using System.Collections.Specialized;

namespace ToolboxUtilitySupport.InfoObjects.ProductObjects
{
	/// <summary>
	/// One product whose toolbox tabs are added to, or removed from, one Visual Studio version.
	/// </summary>
	[Serializable]
	public class IgProduct : ICloneable
	{
		#region Properties

		/// <summary>
		/// The product's name
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// The product's version (volume), for example 11.1
		/// </summary>
		public string Volume { get; set; }

		/// <summary>
		/// The CLR version of the product's assemblies, for example 4.0
		/// </summary>
		public string CLR { get; set; }

		/// <summary>
		/// Full path of the toolbox template
		/// </summary>
		public string Template { get; set; }

		/// <summary>
		/// Target of the Visual Studio version to change, for example 10.0
		/// </summary>
		public string VisualStudioVersion { get; set; }

		/// <summary>
		/// The folders that hold the product's assemblies
		/// </summary>
		public StringCollection BinFolders { get; set; }

		/// <summary>
		/// Whether the product was processed successfully
		/// </summary>
		public bool Success { get; set; }

		#endregion // Properties

		#region Clone

		/// <summary>
		/// A copy of this product; the copy's BinFolders is the same collection until replaced.
		/// </summary>
		public object Clone( )
		{
			return this.MemberwiseClone( );
		}

		#endregion // Clone
	}
}
