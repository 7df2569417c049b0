/*
 * Reads and writes a style library as XML: a Library root with a Name attribute, and a StyleSets
 * element holding one StyleSet element per WslStyleSet. Save builds that document from LibraryName
 * and StyleSets and writes it into the given folder as the name plus ".wsl". Load reads such a
 * file back into the same two members. The list is created on first read and shared by both paths,
 * so Load clears it before adding.
 */
using System;
using System.Collections;
using System.Xml;
using System.IO;

namespace Infragistics.Web.AppStyling
{
	#region WslObject

	public class WslObject
	{
		#region Data Members
	
		private ArrayList styleSets;
		private string libraryName = string.Empty;

		#endregion // Data Members

		#region Constructors
		
		public WslObject()
		{}

		/// <summary>
		/// A missing file leaves an empty library, because Load then returns false and this
		/// constructor ignores the result.
		/// </summary>
		public WslObject(string wslFile)
		{
			this.Load(wslFile);
		}

		#endregion // Constructors

		#region Properties

		public ArrayList StyleSets
		{
			get
			{
				// Created on first read, so Save and Load never meet null; assigning null makes
				// the next read start a fresh empty list.
				if (this.styleSets == null)
				{
					this.styleSets = new ArrayList();
				}
				return this.styleSets;
			}
			set
			{
				this.styleSets = value;
			}
		}

		public string LibraryName
		{
			get 
			{
				return this.libraryName;
			}
			set
			{
				this.libraryName = value;
			}
		}

		#endregion // Properties

		#region Methods

		public string Save(string directory)
		{
			XmlDocument doc = new XmlDocument();
			XmlNode libraryNode = doc.CreateNode(XmlNodeType.Element,"Library", "");
			XmlAttribute attrib = doc.CreateAttribute("Name");
			attrib.Value = this.libraryName;
			libraryNode.Attributes.Append(attrib);
			doc.AppendChild(libraryNode);

			XmlNode styleSetsNode = doc.CreateNode(XmlNodeType.Element,"StyleSets", "");
			libraryNode.AppendChild(styleSetsNode);
			
			XmlNode styleSetNode;		
			// The list is untyped, and the foreach cast throws if any entry is not a WslStyleSet.
			foreach( WslStyleSet styleSet in this.StyleSets )
			{
				styleSetNode = doc.CreateNode(XmlNodeType.Element, "StyleSet", "");

				AddChildNode(doc, styleSetNode, "Name", styleSet.Name);
				AddChildNode(doc, styleSetNode, "DisplayName", styleSet.DisplayName);
				AddChildNode(doc, styleSetNode, "Description", styleSet.Description);
				AddChildNode(doc, styleSetNode, "Version", styleSet.Version);
				AddChildNode(doc, styleSetNode, "Author", styleSet.Author);
				AddChildNode(doc, styleSetNode, "Copyright", styleSet.Copyright);
				AddChildNode(doc, styleSetNode, "Company", styleSet.Company);

				styleSetsNode.AppendChild(styleSetNode);
			}

            // Built by plain concatenation: for example, directory C:\Lib and name Blue give
            // C:\Lib\Blue.wsl.
            string tempDir = directory + @"\" + this.libraryName + ".wsl";

			// if file exists delete it
			if( File.Exists(tempDir) )
			{
                // A failed delete is ignored, and doc.Save below then tries to overwrite the file
                // itself.
                try
                {
                    FileUtility.DeleteFile(tempDir);
                }
                catch (Exception)
                {
                }
			}

            doc.Save(tempDir);
            return tempDir;
        }

		public bool Load(string wslFile)
		{
			if( File.Exists( wslFile ) )
			{
				using(FileStream fs = new FileStream(wslFile, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					XmlDocument doc = new XmlDocument();
					// With no resolver, external DTDs or entities named in the file are not
					// fetched.
					doc.XmlResolver = null;
					doc.Load(fs);

					// DocumentElement is taken to be the root, so a leading XML declaration
					// or comment is passed over.
					XmlNode libraryNode = doc.DocumentElement;
					// set name
					if( doc.DocumentElement.Attributes["Name"] != null )
						this.libraryName = doc.DocumentElement.Attributes["Name"].Value;

					// Remove current rolesets
					this.StyleSets.Clear();

					XmlNodeList libChildren = libraryNode.ChildNodes;
					foreach(XmlNode node in libChildren)                
					{
						if( node.Name == "StyleSets" )
						{
							XmlNodeList styleSetChildren = node.ChildNodes;
							foreach( XmlNode styleSetNode in styleSetChildren)
							{
								// Only StyleSet elements are read, so whitespace, comments and
								// other children are skipped.
								if( styleSetNode.NodeType == XmlNodeType.Element && styleSetNode.Name == "StyleSet")
									this.StyleSets.Add( new WslStyleSet(styleSetNode) );
							}
						}
                    }
					fs.Close();
				}
				return true;
			}
			// The file does not exist, so the name and the style sets keep their current values.
			return false;
		}

		#endregion // Methods

		#region Private Methods


		private void AddChildNode(XmlDocument doc, XmlNode node, string name, string val)
		{
			XmlNode tempNode = doc.CreateNode(XmlNodeType.Element, name, "");
			tempNode.InnerText = val;
			node.AppendChild(tempNode);
		}

		#endregion // Private Methods
	}

	#endregion	// WslObject

}
