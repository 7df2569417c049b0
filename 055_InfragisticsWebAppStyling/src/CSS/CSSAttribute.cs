/*
 * Defines AttributeType, which marks an entry as normal or a comment, and CssAttribute, which
 * holds a value and three property strings. SetProperty fills all three property strings together.
 * Clone gives a memberwise copy, and Equals compares the four strings.
 */
using System;
using System.Security;
using Infragistics.Web.AppStyling;

namespace Infragistics.Web.AppStyling.CSS
{
	#region AttributeType

	public enum AttributeType {
		Normal,
		Comment
	}

	#endregion // AttributeType

	namespace Unused {
	#region CssAttribute

	internal class CssAttribute
	{
		public string Value;
		public string Prop1;
		public string Prop2;

		public CssAttribute()
		{
		}

		public void SetProperty(string prop1, string prop2, string prop3)
		{
			Prop1 = prop1;
			Prop2 = prop2;
			Prop3 = prop3;
		}

		public string Prop3;
		public AttributeType Type = AttributeType.Normal;
		/// <summary>
		/// Every field is a string or an enum, so a memberwise copy has no shared mutable state
		/// with the original.
		/// </summary>
		public CssAttribute Clone()
		{
			CssAttribute copy = (CssAttribute)this.MemberwiseClone();

			return copy;
		}

		#region OverrideMethods

		/// <summary>
		/// Type is not compared, so a Comment and a Normal attribute with the same four strings
		/// count as equal.
		/// </summary>
		public override bool Equals(Object obj)
		{
			// do the obvious null checks
			if (obj == null)
			{
				return false;
			}
    
			if (!(obj is CssAttribute))
			{
				return false;
			}
    
			CssAttribute compareTo = (CssAttribute)obj;
			if (this.Value != compareTo.Value ||
				this.Prop1 != compareTo.Prop1 ||
				this.Prop2 != compareTo.Prop2 ||
                this.Prop3 != compareTo.Prop3)
			{
				return false;
			}

			return true;
		}

		#endregion // OverrideMethods
	}

	#endregion	// CssAttribute
	}
}
