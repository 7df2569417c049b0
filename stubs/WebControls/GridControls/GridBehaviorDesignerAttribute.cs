// Stands in for the grid's attribute naming the design-time designer of a behavior.
using System;

namespace Infragistics.Web.UI.GridControls
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class GridBehaviorDesignerAttribute : Attribute
	{
		private readonly Type _designerType;
		private readonly string _designerTypeName;

		public GridBehaviorDesignerAttribute(Type designerType)
		{
			_designerType = designerType;
		}

		public GridBehaviorDesignerAttribute(string designerTypeName)
		{
			_designerTypeName = designerTypeName;
		}

		public Type DesignerType
		{
			get { return _designerType; }
		}

		/// <summary>
		/// The assembly-qualified name of the designer type, resolved at design time.
		/// </summary>
		public string DesignerTypeName
		{
			get { return _designerTypeName; }
		}
	}
}
