using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Xml;
using System.Reflection;
using System.Web;
using Infragistics.WebUI.Design;


namespace Infragistics.WebUI.WebSchedule.Util
{
    /// <summary>
    /// internal class from web input parser XML data containing properties of the webcontrol
    /// </summary>
    public class ClientStateXmlParser
    {
        /// <summary>
        /// internal method for parsing webcontrol properties xml node in hiddeninput and applying it to the webcontrol
        /// </summary>
        /// <param name="control" type="System.Web.UI.WebControls.WebControl">
        ///    <para>
        ///       web control that the node in the xml structure applies to
        ///    </para>
        /// </param>
        /// <param name="node" type="System.Xml.XmlNode">
        ///    <para>
        ///       int node in xml structure that represents the web control that we want to apply properties to
        ///    </para>
        /// </param>
        public static void ProcessXmlData(WebControl control, XmlNode node, object currentObj)
        {
            ProcessXmlData(control, node, currentObj, false);
        }

        /// <summary>
        /// internal method for parsing webcontrol properties xml node in hiddeninput and applying it to the webcontrol
        /// </summary>
        /// <param name="control" type="System.Web.UI.WebControls.WebControl">
        ///    <para>
        ///       web control that the node in the xml structure applies to
        ///    </para>
        /// </param>
        /// <param name="node" type="System.Xml.XmlNode">
        ///    <para>
        ///       int node in xml structure that represents the web control that we want to apply properties to
        ///    </para>
        /// </param>
        public static void ProcessXmlData(WebControl control, XmlNode node, object currentObj, bool ignoreCase)
        {
            // A null node or target is ignored. This also ends the recursion when a nested
            // property's value is null.
            if (node == null || currentObj == null)  return;
            object v = null;
            // An array's children are applied by position. Only children with both Index and Value
            // attributes are used, and all others are skipped.
            if (currentObj is Array)
            {
                Array arr = (Array)currentObj;
                foreach (XmlNode curChild in node.ChildNodes)
                {
                    if (curChild != null && curChild.Attributes != null && curChild.Attributes["Index"] != null && curChild.Attributes["Value"] != null) 
                    {
                        // A non-numeric Index throws FormatException. An index outside the array's
                        // bounds is skipped below.
                        int index = Convert.ToInt32(curChild.Attributes["Index"].Value);
                        // Only one-dimensional arrays are filled. The bounds come from the array
                        // itself, so arrays that do not start at zero are handled.
                        if (arr.Rank != 1 || index < arr.GetLowerBound(0) || index > arr.GetUpperBound(0))
                        {
                            continue;
                        }
                        // Values arrive URL-encoded and are decoded before any conversion.
                        v = HttpUtility.UrlDecode( curChild.Attributes["Value"].Value);
                        TypeConverter cv = TypeDescriptor.GetConverter(arr.GetType().GetElementType());
                        // Without a string converter, the decoded string itself is stored. If the
                        // element type cannot hold it, SetValue throws.
                        if (cv != null && cv.CanConvertFrom(typeof(string)))
                        {
                            v = cv.ConvertFromString((string)v);
                        }
                        arr.SetValue(v, index);
                    }
                }
            }
            else
            {
                // Attributes set simple properties on currentObj. Child elements are handled
                // afterwards, so attribute values are applied first.
                foreach (XmlAttribute p in node.Attributes)
                {
                    PropertyDescriptor prop = TypeDescriptor.GetProperties(currentObj).Find(p.Name, ignoreCase);
                    // Read-only properties and client-side event handler properties are never set
                    // from posted state.
                    if (prop != null && !prop.IsReadOnly && prop.Attributes[typeof(ClientSideEventArgumentsAttribute)] == null) 
                    {
                        v = HttpUtility.UrlDecode(p.Value);
                        // Properties typed object receive the decoded string without conversion.
                        if (prop.Converter.CanConvertFrom(typeof(string)) || prop.PropertyType == typeof(object)) 
                        {
                            if(prop.PropertyType != typeof(object))
                            {
                                v =  prop.Converter.ConvertFromString((string)v);
                            }
							
                            // The linked method is looked up on the control, not on currentObj. It
                            // must be public, take the converted value as its only argument and
                            // return bool; true rejects the value.
                            Attribute attrLinkedToEvent = prop.Attributes[typeof(LinkedEventAttribute)];

                            bool valueRejected = false; 

                            if(attrLinkedToEvent != null)
                            {
                                MethodInfo linkedMethod = 
                                    control.GetType().GetMethod(((LinkedEventAttribute)attrLinkedToEvent).EventName);

                                valueRejected = (bool)linkedMethod.Invoke(control, new object[] {v} );
                            }
                            
                            if(!valueRejected)
                            {                               
                                prop.SetValue(currentObj, v);
                            }
                        }
                    }
                }
                // A child element whose name matches a property recurses into that property's
                // current value. Unknown element names are skipped.
                foreach (XmlNode curChild in node.ChildNodes)
                {
                    PropertyDescriptor prop = TypeDescriptor.GetProperties(currentObj).Find(curChild.Name, ignoreCase) ;
                    if (prop != null) 
                    {
                        ProcessXmlData(control, curChild, prop.GetValue(currentObj), ignoreCase);
                    }
                }
            }
        }
    }

    [System.AttributeUsage(System.AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
    internal sealed class LinkedEventAttribute : Attribute
    {
        internal string eventName;
        internal LinkedEventAttribute(string eventName)
        {
            this.eventName = eventName;
        }

        internal string EventName 
        {
            get 
            {
                return eventName;
            }
        }
    }
}
