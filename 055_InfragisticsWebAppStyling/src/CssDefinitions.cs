/*
 * Loads the CSS property definitions once, from an XML resource embedded in the assembly, and
 * exposes them as static lookups. One lookup is a table from property name to its
 * CssAttributeInfo, the other a list of the names in document order.
 */
using System.Collections;
using System.Xml;

namespace Infragistics.Web.AppStyling
{
	public class CssDefinitions
	{
		#region Private Variables

		private static Hashtable keywordsHT;
		private static ArrayList keywordsAL;

		#endregion //Private Variables

        static CssDefinitions()
        {
            System.IO.Stream stream = typeof(CssDefinitions).Assembly.GetManifestResourceStream("Infragistics.Web.AppStyling.StyleSheet_Parser.Css.xml");

            System.Xml.XmlDocument _definitionDoc = new XmlDocument();
            // With no XmlResolver, Load does not fetch the document's external references.
            _definitionDoc.XmlResolver = null;
            _definitionDoc.Load(stream);
            keywordsHT = new Hashtable();
            keywordsAL = new ArrayList();
            
            XmlNodeList props = _definitionDoc.GetElementsByTagName("CssProperty");
            foreach (XmlNode node in props)
            {
                CssAttributeInfo info = new CssAttributeInfo(node);
                
                // A repeated name overwrites its table entry but is added to the list again.
                keywordsHT[info.Name] = info;
                keywordsAL.Add(info.Name);                
            }

        }
			
		#region Properties

		public static Hashtable KeywordsHT
		{
			get
			{
				return keywordsHT;
			}
		}
		
		public static ArrayList KeywordsAL
		{
			get
			{
				return keywordsAL;
			}
		}

		#endregion //Properties
	}
}
