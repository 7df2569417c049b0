using System;
using System.Collections;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI.Design
{
	/// <summary>
	/// What the data bindings editor asks of a data-bound control's designer: its bindings, adding and removing one.
	/// </summary>
	public interface IProvideDataBindingInfo
	{
		/// <summary>The control's data bindings.</summary>
		DataBindingCollection GetDataBindings();

		/// <summary>Adds a new binding to the list given; returns it.</summary>
		DataBinding AddDataBinding(IList items);

		/// <summary>Removes the binding.</summary>
		void RemoveDataBinding(DataBinding dataBinding);
	}
}
