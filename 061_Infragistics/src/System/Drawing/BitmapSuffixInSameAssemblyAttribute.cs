/*
 * Declares an empty marker attribute that may be applied only to assemblies.
 */
using System;

namespace System.Drawing
{
	[AttributeUsage(System.AttributeTargets.Assembly)]
	internal class BitmapSuffixInSameAssemblyAttribute : System.Attribute
	{
		// Methods

		public BitmapSuffixInSameAssemblyAttribute()
		{
		}

	}
}
