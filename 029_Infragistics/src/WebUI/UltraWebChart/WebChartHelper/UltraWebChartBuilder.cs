/*
 * Provides the ASP.NET control builder for the chart's child tags and leaves the choice of each
 * child's control type to the base builder.
 */
using System;
using System.Collections;
using System.Web.UI;
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.Security;

using System.Collections.Generic;
using Infragistics.Shared;

namespace Infragistics.WebUI.UltraWebChart.WebChartHelper
{
	/// <summary>
    /// Control builder for the chart control's child tags.
	/// </summary>
    public class UltraWebChartBuilder : ControlBuilder
    {

        /// <summary>
        /// The page parser calls this for each nested tag, and returning the base result keeps
        /// ASP.NET's standard mapping from tag to type.
        /// </summary>
        public override Type GetChildControlType(string tagName, IDictionary attributes)
        {
            return base.GetChildControlType(tagName, attributes);
        }           
    }
}
