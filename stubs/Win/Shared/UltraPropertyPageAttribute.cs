// Stands in for the WinForms control suite's shared library: names a property page of a component and its caption.
using System;

namespace Infragistics.Shared
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class UltraPropertyPageAttribute : Attribute
	{
		private readonly string tabCaption;

		public UltraPropertyPageAttribute(string tabCaption, Type ultraPropControlType)
		{
			this.tabCaption = tabCaption;
			this.PropControlTypeName = ultraPropControlType == null ? null : ultraPropControlType.AssemblyQualifiedName;
		}

		public UltraPropertyPageAttribute(string tabCaption, string ultraPropControlType)
		{
			this.tabCaption = tabCaption;
			this.PropControlTypeName = ultraPropControlType;
		}

		public virtual string TabCaption
		{
			get { return this.tabCaption; }
		}

		public string PropControlTypeName { get; private set; }
	}
}
