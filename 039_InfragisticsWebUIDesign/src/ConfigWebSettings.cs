/*
 * Reads the infragistics.web section of the application's web.config and loads each assembly
 * listed in its extensionAssemblies attribute. The folder holding web.config comes from an
 * AppStylingManagerDesign built for the wrapped control. That manager is created and initialized
 * on the first call and reused on later calls. Failures are absorbed: an assembly that cannot load
 * is skipped, and an unreadable file or a missing section gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Reflection;
using System.Web.UI.WebControls;
using System.Windows.Forms;

namespace Infragistics.Web.UI.Design
{
    public class ConfigWebSettings
    {
        private WebControl _control;
        private AppStylingManagerDesign _appStylingManager;

		public ConfigWebSettings( WebControl control )
        {
            _control = control;
        }

        public WebControl Control { get { return _control; } }

        public List<Assembly> GetExtensionAssemblies()
        {			
            List<Assembly> extAssemblies = new List<Assembly>();

            if (_appStylingManager == null)
            {
                _appStylingManager = new AppStylingManagerDesign(this.Control);

				_appStylingManager.Initialize( this.Control, false );
            }

            try
            {
                XmlDocument xdoc = new XmlDocument();
                // DTDs are ignored and no resolver is set, so loading reads only this file and
                // fetches nothing it refers to.
                XmlTextReader txtRdr = new XmlTextReader(_appStylingManager.WebConfigPath + "/web.config");
                txtRdr.WhitespaceHandling = WhitespaceHandling.All;
                txtRdr.DtdProcessing = DtdProcessing.Ignore;
                txtRdr.XmlResolver = null;
                try
                {
                    xdoc.Load(txtRdr);
                }
                finally
                {
                    txtRdr.Close();
                }
                XmlNode section = xdoc.SelectSingleNode("//infragistics.web");
                if (section == null)
                {
                    // Thrown only to reach the outer catch, so a config without the section
                    // returns an empty list.
                    throw new Exception("No 'infragistics.web' section in the web.config file.");
                }

                if (section.Attributes["extensionAssemblies"] != null)
                {
                    // The attribute is a semicolon-separated list: "a.dll;b.dll" gives two paths.
                    // A trailing semicolon gives an empty path, which LoadFrom rejects and the
                    // loop skips.
                    String[] extAssemblyPaths = (String[])section.Attributes["extensionAssemblies"].Value.ToString().Split(';');
                    foreach (string path in extAssemblyPaths)
                    {
                        //find out which assemblies to run against
                        Assembly assembly = null;
                        try
                        {
                            assembly = Assembly.LoadFrom(path);
                        }
                        catch (Exception)
                        {
                        }

                        if (assembly != null)
                        {
                            extAssemblies.Add(assembly);
                        }
                    }

                }
            }
            catch (Exception) 
            {
            }

			return extAssemblies;
        }
	}
}
