/*
 * Holds the seven text fields of one style set and can read them back from the StyleSet element
 * that WslObject.Save writes. Every field starts as an empty string. So a set built from a name
 * alone, or from an element lacking some children, has no null field unless a setter assigns null.
 */
using System;
using System.Xml;


namespace Infragistics.Web.AppStyling
{
    #region WslStyleSet

    public class WslStyleSet
    {
        #region Constructors

        /// <summary>
        /// Only the name is given; the other six fields stay empty strings.
        /// </summary>
        public WslStyleSet(string name)
        {
            this.name = name;
        }
        /// <summary>
        /// Children are matched by element name. Unknown children are ignored, missing ones keep
        /// their empty default, and a repeated child overwrites the earlier value, so the last one
        /// wins.
        /// </summary>
        public WslStyleSet(XmlNode styleSetNode)
        {
            foreach (XmlNode node in styleSetNode.ChildNodes)
            {
                if (node.Name == "Name")
                    this.name = node.InnerText;
                else if (node.Name == "DisplayName")
                    this.displayName = node.InnerText;
                else if (node.Name == "Description")
                    this.description = node.InnerText;
                else if (node.Name == "Version")
                    this.version = node.InnerText;
                else if (node.Name == "Author")
                    this.author = node.InnerText;
                else if (node.Name == "Copyright")
                    this.copyright = node.InnerText;
                else if (node.Name == "Company")
                    this.company = node.InnerText;
            }
        }

        #endregion // Constructors

        #region Properties

        public string Name { get { return name; } set { name = value; } }
        public string DisplayName { get { return displayName; } set { displayName = value; } }
        public string Description { get { return description; } set { description = value; } }
        public string Version { get { return version; } set { version = value; } }
        public string Author { get { return author; } set { author = value; } }
        public string Copyright { get { return copyright; } set { copyright = value; } }
        public string Company { get { return company; } set { company = value; } }

        #endregion // Properties

        #region Methods
        /// <summary>
        /// Gives the name alone, or adds the display name in brackets when it is non-empty: for
        /// example, Blue with Ocean Blue gives "Blue [Ocean Blue]".
        /// </summary>
        public override string ToString()
        {
            return Name + ((DisplayName != null && DisplayName.Length > 0) ? " [" + DisplayName + "]" : string.Empty);
        }

        #endregion // Methods

        #region Data Members

        private string name = string.Empty;
        private string displayName = string.Empty;
        private string description = string.Empty;
        private string version = string.Empty;
        private string author = string.Empty;
        private string copyright = string.Empty;
        private string company = string.Empty;

        #endregion // Data Members
    }

    #endregion // WslStyleSet

}
