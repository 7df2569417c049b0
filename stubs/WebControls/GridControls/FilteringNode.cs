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
		public RuleNumberNode()
		{
		}

		/// <summary>
		/// Keeps the values that meet the rule against the value given.
		/// </summary>
		public RuleNumberNode(NumericFilterRules rule, object value)
		{
			this.Rule = rule;
			this.Value = value;
		}

		public NumericFilterRules Rule { get; set; }

		public object Value { get; set; }
	}

	public class RuleBoolNode : FilteringNode
	{
	}
}
