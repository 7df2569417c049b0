// Stands in for the Web.UI framework's interfaces of a data source that describes the levels of its data for the designers.
using System.Collections.Generic;
using Infragistics.Web.UI.Framework.Data;

namespace Infragistics.Web.UI
{
	/// <summary>
	/// A data source that gives the schema of each level of its data.
	/// </summary>
	public interface IHierarchicalSchemaProvider
	{
		/// <summary>
		/// The root levels, each with its child levels, down to maxDepth levels.
		/// </summary>
		List<IHierarchicalSchemaView> GetHierarchicalSchema(int maxDepth);
	}

	/// <summary>
	/// One level of hierarchical data: its member, fields, key and child levels.
	/// </summary>
	public interface IHierarchicalSchemaView
	{
		string DataMember { get; }

		DataFieldCollection Fields { get; }

		DataField[] PrimaryKey { get; }

		bool IsSelfReference { get; }

		List<IHierarchicalSchemaView> ChildViews { get; }
	}
}
