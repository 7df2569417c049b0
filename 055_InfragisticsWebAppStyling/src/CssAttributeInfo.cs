using System;
using System.Xml;
using Infragistics.Shared;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// Holds information about a CSS attribute
	/// </summary>
	public class CssAttributeInfo
	{
		private CssPropertyType type;
		private string description;
		private string syntax;
		private string format;
		private string name;
        private string enumVal;
		private XmlNode node;

		/// <summary>
		/// CssAttributeInfo Consturctor
		/// </summary>
		/// <param name="node">XmlNode object containing information about a CSS Attribute</param>
		public CssAttributeInfo(XmlNode node)
		{
			this.node = node;
			InitVals();
		}

		private void InitVals()
		{
            // Hyphens map to underscores to match the enum names; a missing "type" attribute
            // throws here.
            type = (CssPropertyType)Enum.Parse(typeof(CssPropertyType), GetAttributeValue("type").Replace("-", "_"), true); ;
			description = GetAttributeValue("description");
			syntax = GetAttributeValue("syntax");
			format = GetAttributeValue("format");
			name = GetAttributeValue("name");
            enumVal = GetAttributeValue("enum");
		}

		private string GetAttributeValue(string name)
		{
			if(node.Attributes[name] != null)
				return node.Attributes[name].Value;
			// Absent attributes give null rather than an empty string.
			return null;
		}

		/// <summary>
		/// Type
		/// </summary>
		public CssPropertyType Type {get{return type;}}

		/// <summary>
		/// Name
		/// </summary>
		public string Name {get{return name;}}

		/// <summary>
		/// Description
		/// </summary>
		public string Description {get{return description;}}

		/// <summary>
		/// Format
		/// </summary>
		public string Format {get{return format;}}

		/// <summary>
		/// Syntax
		/// </summary>
		public string Syntax {get{return syntax;}}

        /// <summary>
		/// Enum
		/// </summary>
        public string EnumVal { get { return enumVal; } }

	}
}
