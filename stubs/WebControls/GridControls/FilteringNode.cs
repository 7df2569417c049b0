// Stands in for the grid's filter conditions: a rule on a column's dates, texts, numbers or booleans.
using System.ComponentModel;

namespace Infragistics.Web.UI.GridControls
{
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public abstract class FilteringNode
	{
		public override string ToString()
		{
			return this.GetType().Name;
		}
	}

	public class RuleDateNode : FilteringNode
	{
	}

	public class RuleTextNode : FilteringNode
	{
	}

	public class RuleNumberNode : FilteringNode
	{
	}

	public class RuleBoolNode : FilteringNode
	{
	}
}
