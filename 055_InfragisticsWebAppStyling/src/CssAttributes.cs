using System;
using System.Collections;

namespace Infragistics.Web.AppStyling
{
	/// <summary>
	/// CssAttributes exposes the known CSS attribute definitions
	/// </summary>
	public class CssAttributes
	{
		private Hashtable attributes = new Hashtable();
		private ArrayList attributeNames = new ArrayList();

		/// <summary>
		/// CssAttributes constructor
		/// </summary>
		public CssAttributes()
		{
            // Shares the definition instances, so the sort below reorders the shared keyword list
            // for every user.
            attributes = CssDefinitions.KeywordsHT;
            attributeNames = CssDefinitions.KeywordsAL;

			attributeNames.Sort();
		}

		/// <summary>
		/// Method returns an arraylist containing the names of all known attributes
		/// </summary>
		public ArrayList  Names{get{ return attributeNames;} }

        /// <summary>
        /// Method returns a hashtable containing the information about all known attributes
        /// </summary>
        public Hashtable Info { get { return attributes; } }
    }
}
