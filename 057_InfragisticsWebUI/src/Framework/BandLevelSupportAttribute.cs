using System;

namespace Infragistics.Web.UI.Framework
{
	/// <summary>
	/// Tells whether a grid behavior can also be set on the bands of a hierarchical grid.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class BandLevelSupportAttribute : Attribute
	{
		private readonly bool _supported;

		/// <summary>
		/// Creates the attribute.
		/// </summary>
		/// <param name="supported">True when the behavior can be set per band.</param>
		public BandLevelSupportAttribute(bool supported)
		{
			_supported = supported;
		}

		/// <summary>
		/// Gets whether the behavior can be set per band.
		/// </summary>
		public bool Supported
		{
			get { return _supported; }
		}

		/// <summary>
		/// Gets whether the behavior can be set per band (the designers' name for Supported).
		/// </summary>
		public bool HasBandLevelSupport
		{
			get { return _supported; }
		}
	}
}
