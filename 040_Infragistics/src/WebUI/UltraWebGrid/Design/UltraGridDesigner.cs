/*
 * Provides design-time behavior for the web grid control. It renders the design surface with
 * sample rows or rows from the chosen data source. It rewrites the grid's persisted markup so
 * bands are kept and image entries shrink to those that still need serializing. It offers
 * smart-tag properties, designer verbs and template editing. GetDesignTimeHtml binds design data
 * to the grid only for the length of one render and restores DataSourceID, DataSource and the key
 * field in its finally block. Template editing runs through a cached verb array that
 * GetCachedTemplateEditingVerbs builds, CreateTemplateEditingFrame, GetTemplateContent and
 * SetTemplateContent look up, and a change to Columns discards.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.ComponentModel.Design;
using System.ComponentModel;
using Infragistics.WebUI.Design;
using Infragistics.WebUI.WebControls;
using System.Security;
using System.Security.Cryptography;
using System.Xml;
using System.Reflection;
using System.Collections;
using System.Windows.Forms;

namespace Infragistics.WebUI.UltraWebGrid.Design
{
	/// <summary>
	/// Summary description for UltraGridDesigner.
	/// </summary>
	public class UltraGridDesigner : DataListDesignerBase
	{
        /// <summary>
        /// Replaced with base.Verbs on every read of Verbs and then extended, so the navigation-bar
        /// and style verbs are re-checked against whatever collection the base returns.
        /// </summary>
        private DesignerVerbCollection verbs = null;
        /// <summary>
        /// Created in the constructor. Verbs adds it only while IsNavBarEditable is true, and
        /// disables, hides and removes it otherwise.
        /// </summary>
        private DesignerVerb navBarVerb = null;
        /// <summary>
        /// Created on the first read of Verbs and reused afterwards, so the Contains checks in
        /// Verbs can find the same instance and never add it twice.
        /// </summary>
        DesignerVerb setDefaultStyleVerb = null;
        DesignerVerb resetDefaultStyleVerb = null;

        /// <summary>
        /// Per-type settings created in the constructor for the grid type. ApplyDefaultPreset reads
        /// its preset options from them, and OpenDesigner(bool) reads the launch-on-drop flag.
        /// </summary>
        protected DesignerSettings GridDesignerSettings
        {
            get { return this.gridDesignerSettings; }
        }

        private DesignerSettings gridDesignerSettings = null;

        internal string oldDataSource;
        internal string oldDataMember;

        private bool checkedWebConfig = true;
        /// <summary>
        /// Sentinel that stands for no data source. GetDesignTimeHtml parks it in
        /// DesignDataSourceID while it clears DataSourceID, so the finally block can tell "had
        /// none" apart from a real ID and restore the right value.
        /// </summary>
        private readonly string noDataSourceID = "(None)";
        /// <summary>
        /// The four titles and the menu text are filled from localized resources in Initialize. The
        /// titles serve both as tab names when frames are created and as keys that
        /// GetTemplateContent and SetTemplateContent compare with templateName.
        /// </summary>
        private string _headerTemplate = string.Empty;
        private string _cellTemplate = string.Empty;
        private string _footerTemplate = string.Empty;
        private string _rowEditTemplate = string.Empty;
        private string _rowEditTemplateMenu = string.Empty;

        public UltraGridDesigner() : base()
        {
            this.navBarVerb = new DesignerVerb( SR.GetString("EditNavBar"), new EventHandler(this.OnEditNavBarClick) );
            this.gridDesignerSettings = new DesignerSettings( typeof(UltraWebGrid) );
        }


        /// <summary>
        /// Loads the localized titles after base initialization. They must be set before any
        /// template frame is built, because CreateTemplateEditingFrame passes them as the template
        /// names and the content methods match on them by value.
        /// </summary>
        public override void Initialize(IComponent c)
        {
            base.Initialize(c);

            this._headerTemplate    = SR.GetString("HeaderTemplateTitle");
            this._cellTemplate      = SR.GetString("CellTemplateTitle");
            this._footerTemplate    = SR.GetString("FooterTemplateTitle");
            this._rowEditTemplate   = SR.GetString("RowEditTemplateTitle");
            this._rowEditTemplateMenu = SR.GetString("RowEditTemplate");
        }

        /// <summary>
        /// Becomes false once the user declines enabling updates while a default row edit template
        /// is being generated, so this designer instance does not ask again. It is never reset to
        /// true.
        /// </summary>
        private bool askForEnable = true;

        /// <summary>
        /// Starts from the base inner-content serialization and patches it with fragments cut from
        /// ControlPersister's output for the same component. The Bands block is appended when the
        /// base omitted it, the ImageUrls block is removed, and the Images block is replaced by its
        /// minimized form. A null base result is returned unchanged and skips all patching.
        /// </summary>
        public override string GetPersistenceContent()		
        {
            //influence it so Bands serializes
            //ugly but seems to be the way of the Framework...
            string serialization = base.GetPersistenceContent();
            if (serialization != null)
            {
                IDesignerHost serviceProvider = GetService(typeof(IDesignerHost)) as IDesignerHost;

                string designerSerialization = ControlPersister.PersistInnerProperties(Component, serviceProvider);
                if (designerSerialization != null)
                {
                    // The Bands block is appended only when three things hold: the grid has bands,
                    // the base text lacks a Bands tag, and the persister text has one. Its length
                    // is the closing-tag index minus the start index plus 8, the length of
                    // "</Bands>". For example, start 10 and closing tag at 60 gives 58 characters,
                    // ending right after the closing tag.
                    if (Grid.Bands.Count > 0 && serialization.IndexOf("<Bands") == -1 && designerSerialization.IndexOf("<Bands") != -1)
                    {
                        int bandStartTag = designerSerialization.IndexOf("<Bands");
                        int bandLength = designerSerialization.IndexOf("</Bands>") - bandStartTag + 8;
                        serialization += designerSerialization.Substring(bandStartTag, bandLength);
                    }

                    // The length is computed before presence is checked. When "<ImageUrls" is
                    // absent the start index is -1, and the guard below skips the block, so the
                    // meaningless length is never used.
                    int imageUrlsStartTagIndex = designerSerialization.IndexOf("<ImageUrls");
                    int imageUrlsLength = designerSerialization.IndexOf("</ImageUrls>") - imageUrlsStartTagIndex +
                        "</ImageUrls>".Length;

                    if (imageUrlsStartTagIndex >= 0)
                    {
                        string imageUrlsTagStr = designerSerialization.Substring(imageUrlsStartTagIndex, imageUrlsLength);
                        // Replace removes every exact textual match. If the base serialization
                        // wrote the same block with different spacing or attribute order, nothing
                        // is removed.
                        serialization = serialization.Replace(imageUrlsTagStr, string.Empty);
                    }

                    // Same cut-by-index approach as ImageUrls. The search for "<Images" cannot
                    // match "<ImageUrls" because the characters after "<Image" differ.
                    int imagesStartTagIndex = designerSerialization.IndexOf("<Images");
                    int imagesLength = designerSerialization.IndexOf("</Images>") - imagesStartTagIndex +
                        "</Images>".Length;

                    // The live DisplayLayout.Images object is needed, because minimization reads
                    // the actual Url and AlternateText values from it instead of from the markup.
                    if (imagesStartTagIndex >= 0 && this.Grid != null && this.Grid.DisplayLayout != null)
                    {
                        string imagesTagStr = designerSerialization.Substring(imagesStartTagIndex, imagesLength);
                        try
                        {
                            // On any exception from parsing, reflection or writing, the handlers
                            // below leave the base serialization's Images block as it was.
                            string imagesToReplace = MinimizeImageSerialization(imagesTagStr, Grid.DisplayLayout.Images);

                            serialization = serialization.Replace(imagesTagStr, imagesToReplace);
                        }
                        catch (XmlException)
                        {
                            //catch this so we can gracefully fail to persist the Images collection
                            //the web designer offers no recourse to notify the developer that anything is wrong or perhaps
                            //that they should use an older version of the grid - we have a changed format spec - so
                            //how can the developer know?  But its all moot since they'd have to click the Designer
                            //for the changes to persist - compiled code remains intact.
                        }
                        catch (SecurityException){}
                        catch (Exception){}
                    }


                }
            }

            return serialization;
        }

        /// <summary>
        /// Expects tagName in the form "&lt;Name&gt;". For "&lt;Bands&gt;" the closing tag becomes
        /// "&lt;/Bands&gt;" by inserting "/" at index 1, and the opening search uses "&lt;Bands"
        /// with the last character dropped, so tags carrying attributes still match. The clip
        /// happens only when the start is found and the computed length is positive. Matching text
        /// is removed from the original string by exact replacement.
        /// </summary>
        private string ClipSerializationTag(string origSerializationStr, string persisterStr, string tagName)
        {
            string closingTag = tagName.Insert(1, "/");
            int tagIndex = persisterStr.IndexOf(tagName.Substring(0, tagName.Length - 1));
            int length = persisterStr.IndexOf(closingTag) - tagIndex + closingTag.Length;

            if (tagIndex >= 0 && length > 0)
            {
                string imagesTagStr = persisterStr.Substring(tagIndex, length);
                origSerializationStr = origSerializationStr.Replace(imagesTagStr, string.Empty);
            }

            return origSerializationStr;
        }

        /// <summary>
        /// Builds reader settings for a markup fragment rather than a full document: Fragment
        /// conformance allows content with no single root, and comments, processing instructions
        /// and whitespace are skipped. CloseInput makes closing the reader also close the
        /// StringReader it wraps.
        /// </summary>
        private XmlReaderSettings GetFastAspxReaderSettings()
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ConformanceLevel = ConformanceLevel.Fragment;
            settings.CheckCharacters = false;
            settings.CloseInput = true;
            settings.IgnoreComments = true;
            settings.IgnoreProcessingInstructions = true;
            settings.IgnoreWhitespace = true;
            settings.ValidationType = ValidationType.None;
            return settings;
        }

        /// <summary>
        /// Streams the Images XML through a reader and rebuilds it with a writer. Each element
        /// directly under Images is checked against a property of the same name on ImageUrlsEx and
        /// a matching ShouldSerialize method. When both exist, the element is written only if the
        /// live SimpleImage reports that Url or AlternateText needs serializing, and then carries
        /// just those values. Elements without that pair are copied with their attributes. Returns
        /// the rebuilt text without an XML declaration or the temporary namespace.
        /// </summary>
        private string MinimizeImageSerialization(string serialization, ImageUrlsEx images)
        {
            IDictionary attributedImageTags = new System.Collections.Hashtable();
            StringBuilder newSerialization = new StringBuilder(1024);
            // Declares the __designer prefix so that designer-prefixed attributes in the markup
            // parse as namespaced XML instead of raising an undeclared-prefix error. The
            // declaration is stripped again before returning.
            serialization = serialization.Replace("<Images", "<Images xmlns:__designer=\"urn:designer\"");
            XmlReader reader = XmlReader.Create(new StringReader(serialization), 
                this.GetFastAspxReaderSettings());

            // With default writer settings, WriteStartDocument emits an XML declaration.
            // RemoveXmlDecl strips it at the end so the fragment can be spliced back into the page
            // markup.
            XmlWriter writer = XmlWriter.Create(new StringWriter(newSerialization));

            string readLocalName;
         
            // Nesting depth relative to the Images element: 0 outside it and 1 inside it. The
            // element branch raises it when Images opens and the end-element branch lowers it when
            // Images closes. Only elements seen at depth 1 are treated as image entries.
            int level = 0;



            // The SimpleImage reflection lookups are done once before the loop. The
            // ShouldSerialize methods are searched with NonPublic as well as Public flags, so
            // non-public implementations are found too.
            Type simpleImageType = typeof(Infragistics.WebUI.WebControls.SimpleImage);
            PropertyInfo simpleUrlProp = simpleImageType.GetProperty("Url");
            MethodInfo simpleUrlShouldSerializeMethod = simpleImageType.GetMethod("ShouldSerializeUrl", 
                BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            // Holds the Url of the current entry between the ShouldSerialize check and the
            // attribute write. It is reset to null after each written element so one entry's value
            // cannot carry over to the next.
            string simpleUrl = null;
            PropertyInfo simpleAltTextProp = simpleImageType.GetProperty("AlternateText");
            MethodInfo simpleAltShouldSerializeMethod = simpleImageType.GetMethod("ShouldSerializeAlternateText", 
                BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
            string simpleAltText = null;
            
            
            
            Type imageUrlsType = typeof(ImageUrlsEx);

            MethodInfo shouldSerializeMethod = null;
            PropertyInfo imageUrlsProp = null;

            writer.WriteStartDocument();

            // Only Element and EndElement nodes produce output. Text and other node kinds inside
            // Images are dropped.
            while (reader.Read()) 
            {
                readLocalName = reader.LocalName;
                
                switch (reader.NodeType) 
                {                    
                    case XmlNodeType.Element:
                        

                        // Set to true only for a depth-1 element that lacks the
                        // property/ShouldSerialize pair. In that case every unprefixed attribute
                        // is copied, not just hyphenated ones.
                        bool allAttributesCopy = false;
                        // Captured before the reader moves onto attributes, because on an
                        // attribute node the reader no longer reports whether the element was
                        // written as self-closing.
                        bool isEmptyElement = reader.IsEmptyElement;
                        

                        if (level == 1)
                        {
                            // The property and method are looked up by the element's own name. An
                            // element named X maps to a property X and a method ShouldSerializeX
                            // on ImageUrlsEx.
                            imageUrlsProp = imageUrlsType.GetProperty(readLocalName);
                            shouldSerializeMethod = imageUrlsType.GetMethod(
                                string.Format("ShouldSerialize{0}", readLocalName),
                                BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
                            if(imageUrlsProp != null && shouldSerializeMethod != null)
                            {
                                bool shouldSerialize = false;
                                // The value comes from the live grid's images object, not from the
                                // markup. The written Url and AlternateText therefore reflect
                                // current state even if the markup is stale.
                                SimpleImage simpleImage = imageUrlsProp.GetValue(images, null) as SimpleImage;

                                if (simpleImage != null)
                                {
                                    //only copy those whose ShouldSerialize is true
                                    if (simpleUrlShouldSerializeMethod != null && 
                                        (bool)simpleUrlShouldSerializeMethod.Invoke(simpleImage, null) == true)
                                    {
                                        simpleUrl = simpleUrlProp.GetValue(simpleImage, null) as string;
                                        shouldSerialize = true;
                                    }

                                    if (simpleAltShouldSerializeMethod != null && 
                                        (bool)simpleAltShouldSerializeMethod.Invoke(simpleImage, null) == true)
                                    {
                                        simpleAltText = simpleAltTextProp.GetValue(simpleImage, null) as string;
                                        shouldSerialize = true;
                                    }
                                }

                                // When neither value needs serializing, no start tag is written
                                // and the name is not recorded. The end-element branch then writes
                                // no closing tag for this element either.
                                if (shouldSerialize)
                                {
                                    writer.WriteStartElement(readLocalName);
                                    if (simpleUrl != null)
                                    {
                                        writer.WriteAttributeString("Url", simpleUrl);
                                    }
                                    if (simpleAltText != null)
                                    {
                                        writer.WriteAttributeString("AlternateText", simpleAltText);
                                    }

                                    //bookkeeping with respect to the endelement
                                    attributedImageTags.Add(readLocalName, simpleUrl);

                                    // Clears the per-element values so a following entry that
                                    // serializes only one of the two values does not inherit the
                                    // other from this one.
                                    simpleUrl = null;
                                    simpleAltText = null;
                                    shouldSerialize = false;
                                }
                            }
                            else
                            {
                                //copy properties that don't have a shouldserialize method - these are
                                //the non  simpleImages
                                allAttributesCopy = true;
                                writer.WriteStartElement(readLocalName);
                                // Indexer assignment rather than Add, so a repeated name here
                                // overwrites the entry instead of throwing.
                                attributedImageTags[readLocalName] = null;
                            }
                        }
                        else if (readLocalName == "Images")
                        {
                            // Opens the Images element and enters depth 1. Elements outside Images
                            // at depth 0 are neither written nor counted.
                            writer.WriteStartElement(readLocalName);
                            level++;
                        }

                        // Runs for the Images element and for depth-1 elements alike.
                        // ImageDirectory is always rewritten with the live images.ImageDirectory
                        // value. Prefixed attributes, such as __designer ones, keep their
                        // namespace. Unprefixed ones survive only in copy-all mode or when a
                        // hyphen appears after the first character, as in subproperty names like
                        // Font-Bold.
                        if (reader.MoveToFirstAttribute()) 
                        {
                            // Read all attributes for this node.
                            do
                            {
                                string localName = reader.LocalName;
                                if (localName == "ImageDirectory")
                                {
                                    writer.WriteAttributeString(localName, images.ImageDirectory);
                                }
                                else
                                {
                                    string prefix = reader.Prefix;
                                    if (prefix != null && prefix.Length > 0)
                                    {
                                        writer.WriteAttributeString(prefix, localName, reader.NamespaceURI, reader.Value);
                                    }
                                    else if (allAttributesCopy || localName.IndexOf('-') > 0)
                                    {
                                        writer.WriteAttributeString(localName, reader.Value);
                                    }
                                }
                            } 
                            while (reader.MoveToNextAttribute());
                        }

                        // An empty element has no end element, so the tag opened for it is closed here.
                        if (level == 1 && isEmptyElement && attributedImageTags.Contains(readLocalName))
                        {
                            writer.WriteEndElement();
                        }

                        break;
                    case XmlNodeType.Attribute:
                        break;

                    // WriteFullEndElement always writes an explicit closing tag, even for an
                    // element with no content. Recorded depth-1 names are closed here, and closing
                    // Images returns depth to 0.
                    case XmlNodeType.EndElement:
                        if (level == 1 && attributedImageTags.Contains(readLocalName))
                        {
                            writer.WriteFullEndElement();
                        }
                        else if (readLocalName == "Images")
                        {
                            writer.WriteFullEndElement();
                            level--;
                        }
                        break;
                }
            }

            // Closing the reader also closes the underlying StringReader because CloseInput was
            // set. The lookup table is cleared since its names only matter for this pass.
            reader.Close();
            attributedImageTags.Clear();
            // WriteEndDocument closes any elements still open. Flush then pushes everything into
            // the StringBuilder before it is read.
            writer.WriteEndDocument();
            writer.Flush();
            writer.Close();

            // Removes the temporary declaration added at the start. The space inserted before it
            // stays inside the Images tag.
            newSerialization = newSerialization.Replace("xmlns:__designer=\"urn:designer\"", "");
            string newSerializationStr = this.RemoveXmlDecl(newSerialization.ToString());

            return newSerializationStr;
        }

        /// <summary>
        /// Finds the first "&lt;?xml" and the next "?&gt;" after it, then removes that whole span
        /// everywhere it occurs. The close index adds the two characters of "?&gt;", so the removed
        /// text ends right after the declaration. The text is returned as is when no declaration is
        /// found.
        /// </summary>
        private string RemoveXmlDecl(string xmlFragment)
        {
            int xmlDeclIndex = xmlFragment.IndexOf("<?xml");
            if (xmlDeclIndex >= 0)
            {
                int xmlDeclClose = xmlFragment.IndexOf("?>", xmlDeclIndex) + "?>".Length;
                if (xmlDeclClose > xmlDeclIndex)
                {
                    xmlFragment = xmlFragment.Replace(
                        xmlFragment.Substring(xmlDeclIndex, xmlDeclClose - xmlDeclIndex),
                        "");
                }
            }
            return xmlFragment;
        }


		/// <summary>
		/// Renders the preview by temporarily giving the grid design-time data: generated sample
		/// rows when there is no data-source view, otherwise rows from the data source designer.
		/// DataSourceID is moved aside for the render and put back in the finally block, along with
		/// the key field. An empty DisplayLayout.Version makes it open the designer in drop mode
		/// after rendering and then force serialization.
		/// </summary>
		public override string GetDesignTimeHtml()
		{
			string html = null;

			UltraWebGrid grid = this.Component as UltraWebGrid;
			bool needToOpenDesigner = false;
			if (grid != null && grid.DisplayLayout != null)
			{
				// An empty or null Version marks a grid whose layout has not been stamped yet.
				// This flag is what makes the method call OpenDesigner(true) at its end.
				if (grid.DisplayLayout.Version == null || grid.DisplayLayout.Version.Length == 0)
				{
					needToOpenDesigner = true;
				}
			}

			// Matches a component whose type has the grid's full name but is not the grid type
			// seen here, as happens when the type comes from a different assembly load. It renders
			// error HTML instead of casting.
			if (!(this.Component is UltraWebGrid) &&
				this.Component.GetType().FullName == typeof(UltraWebGrid).FullName)
			{
				html = this.GetErrorDesignTimeHtml(
					new DesignerTypeMismatchException());
				return html;
			}


			DesignerDataSourceView dataView = 
				this.DesignerView;

			// At most 5 preview rows, or the pager's PageSize when paging is on. For example,
			// paging with PageSize 20 shows up to 20 design rows.
			int maxRecords = 5;
			string key = string.Empty;

			if ( grid.DisplayLayout.Pager.AllowPaging )
			{
				maxRecords = grid.DisplayLayout.Pager.PageSize;
			}

			bool isSampleData = false;

			IEnumerable dataSource = null;

			if (dataView == null)
			{
				// With no data-source view, the base designer supplies data, which may be
				// generated sample rows; isSampleData reports which.
				dataSource = this.GetDesignTimeDataSource(maxRecords, out isSampleData);
			}
			else
			{
				try
				{
					try
					{
						// Some data source designers cannot refresh their schema, and that case is
						// ignored so the current schema is still used. Schema fields, when
						// available, are handed to the grid before data is fetched.
						dataView.DataSourceDesigner.RefreshSchema(true);
					}
					catch( NotSupportedException )
					{
					}
					if ( dataView.Schema != null )
						grid.DataSourceSchema = dataView.Schema.GetFields();

					dataSource = dataView.GetDesignTimeData(maxRecords, out isSampleData);

					DataView dataView2 = dataSource as DataView;
					if (dataView2 != null)
					{
						// A DataView whose table has no name takes the view schema's name.
						if (dataView2.Table.TableName == string.Empty || dataView2 == null)
						{
							dataView2.Table.TableName = dataView.Schema.Name;
						}
					}
				}
				catch (Exception) 
				{ 
				}
			}

			// Captures the key field before binding so the finally block can restore it after
			// DataBind and base rendering.
			if ( grid.DataKeyField != null && grid.DataKeyField.Length > 0 )
				key = grid.DataKeyField;

			bool hasRows = false;
			bool hasColumns = false;

			try
			{
				// most times, we do this to preserve the Rows/Columns collection for Web data binding
				if (grid.BoundDataSourceID.Length == 0 ||
					grid.BoundDataSourceID == this.noDataSourceID)
				{
					// hasRows and hasColumns are measured only when the grid was not previously
					// bound and has no DataSourceID. They decide whether DataBind runs and whether
					// rows are cleared afterwards; left false, binding always happens.
					if( grid.DataSourceID.Length == 0 )
					{
						hasRows = grid.Rows.Count > 0;
						hasColumns = grid.Columns.Count > 0;
					}
				}
					//else we are living through a previously stamped-out designer session & we need to be
					// sure we start our SomethingDataSourceID settings on a clean slate, so we could either
					// elminate those binding columns ourselves & keep Rows in tact or allow this -> wipeout all					
				else if(grid.BoundDataSourceID.Length != 0 &&				
					grid.BoundDataSourceID != this.noDataSourceID &&
					grid.DataSourceID.Length == 0 )
				{
					// the bound columns need to be wiped out since none gets passed
					// to the DesignerDataView ctor
					for (int i = grid.Columns.Count - 1; i >= 0; i--)
					{
						// Walks backwards so RemoveAt does not shift the indexes still to be
						// visited. Only bound columns go; unbound ones and their count remain.
						if (grid.Columns[i].IsBound)
							grid.Columns.RemoveAt(i);
					}

					hasColumns = grid.Columns.Count > 0;
					hasRows = grid.Rows.Count > 0;
					
				}

				// DataSourceID is cleared before binding because a data-bound control must not
				// have both DataSource and DataSourceID set when DataBind runs.
				grid.DataSource = dataSource;

				// do this to keep fresh whatever ends up in the grid
				// this way, when the grid later draws itself, it 
				// uses the latest & greatest lookup info
				grid.DesignDataSourceID = grid.DataSourceID;

				// Stores the sentinel instead of an empty string so the finally block knows there
				// was no data source to restore.
				if ( grid.DataSourceID.Length == 0 )
					grid.DesignDataSourceID = this.noDataSourceID;
				
				grid.DataSourceID = string.Empty;

				// A grid that already has columns is not re-bound, which keeps columns defined in
				// the designer as they are.
				if ( !hasColumns )
					grid.DataBind();

				html = base.GetDesignTimeHtml();
			}
			catch (Exception e)
			{
				html = this.GetErrorDesignTimeHtml(e);
			}
			finally
			{
				// Undoes the temporary setup whether rendering succeeded or threw: DataSource is
				// cleared, the saved key returns, DataSourceID is restored from DesignDataSourceID
				// (empty for the sentinel), and DesignDataSourceID is emptied.
				grid.DataSource = null;
				grid.DataKeyField = key;
				if ( grid.DesignDataSourceID == this.noDataSourceID )
					grid.DataSourceID = string.Empty;
				else
					grid.DataSourceID = grid.DesignDataSourceID;
				grid.DesignDataSourceID = string.Empty;

				// so [ Bound ] wizard data bindings reappear
				if ( !hasColumns || !hasRows )
				{
					grid.Rows.Clear();
					if (grid.Columns.Count == 3 &&
						grid.Columns[0].Header.Caption == "Column0")
					{
						grid.Clear();
					}
				}
			}
			// Opens the designer in drop mode, which applies the default preset and may launch the
			// wizard. It then renders again so the preview reflects those changes and forces
			// serialization so they reach the page markup.
			if (needToOpenDesigner == true)
			{				
				this.OpenDesigner(needToOpenDesigner);
				html = base.GetDesignTimeHtml();
				DesignerBase.ForceSerialization(this.Grid);
			}
			return html;
		}

		/// <summary>
		/// Null when there is no component, and also null when the component is not the grid type,
		/// because of the "as" cast.
		/// </summary>
		private UltraWebGrid Grid
		{
			get
			{
				if ( this.Component == null )
					return null;
				return this.Component as UltraWebGrid;
			}
		}

		public override bool AllowResize
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Only shows a localized message box; no defaults are applied to the component.
		/// </summary>
		public override void OnSetComponentDefaults()
		{
			System.Windows.Forms.MessageBox.Show(SR.GetString("MSG_SetDefaultCalled"));					
		}
		#region Smart Tag Methods

        private DesignerActionListCollection _ActionLists = null;

        /// <summary>
        /// Built once and cached. The single action list receives this designer and the
        /// quick-design handler, so its items can reach DesignerView, Grid and OpenDesigner.
        /// </summary>
        public override DesignerActionListCollection ActionLists
        {
            get
            {
                if (_ActionLists == null)
                {
                    _ActionLists = new DesignerActionListCollection(
                        new DesignerActionList[] {
                            new WebGridDesignerActionLists(base.Component, 
                            new EventHandler(this.OnQuickDesignClick), this) } );
                }

                return _ActionLists;
            }
        }

        /// <summary>
        /// Smart-tag panel for the grid. Its properties read and write the grid's DisplayLayout
        /// directly, and each setter calls RaiseComponentChanged so the host records the change and
        /// persists it.
        /// </summary>
        internal class WebGridDesignerActionLists : DesignerBaseDesignerActionList
        {
            private UltraGridDesigner designer;
            /// <summary>
            /// Localized "none" text. DataSourceID returns it when no ID is set, and
            /// GetSortedActionItems compares against it to decide whether data-source and behavior
            /// items appear.
            /// </summary>
            private string dataSourceIDNone = string.Empty;
            private string categoryData = string.Empty;
            private string categoryBehavior = string.Empty;

            public WebGridDesignerActionLists(IComponent component, EventHandler onQuickDesignClick, UltraGridDesigner designer) 
                : base(component, onQuickDesignClick)
            {
                this.designer = designer;

                this.dataSourceIDNone = SR.GetString("SmartTag_DataSourceIDNone");
                this.categoryData = SR.GetString("SmartTag_Category_Data");
                this.categoryBehavior = SR.GetString("SmartTag_Category_Behavior");
            }

            /// <summary>
            /// Keeps the base items but inserts the data items ahead of them in this order: header,
            /// DataSourceID, Configure if possible, Refresh Schema if possible, Edit Data
            /// Structure. With a data source that can do both, these fill positions 0 to 4.
            /// Behavior items are appended after the base items only when a data source is
            /// selected.
            /// </summary>
            public override DesignerActionItemCollection GetSortedActionItems() 
            {
                DesignerActionItemCollection items = base.GetSortedActionItems();
                int indexCount = 0;

                items.Insert(indexCount++, new DesignerActionHeaderItem(this.categoryData));
	    
                DesignerActionPropertyItem dataSourceIDProperty = 
                    new DesignerActionPropertyItem("DataSourceID", SR.GetString("SmartTag_DataSourceID"), this.categoryData);
                // Ties the DataSourceID item to the grid component rather than to this list
                // object.
                if ( designer != null )
                    dataSourceIDProperty.RelatedComponent = this.designer.Component;
                    
                items.Insert(indexCount++, dataSourceIDProperty);

                if (DataSourceID != this.dataSourceIDNone)
                {
                    if (this.designer.DesignerView != null && 
                        this.designer.DesignerView.DataSourceDesigner != null && 
                        this.designer.DesignerView.DataSourceDesigner.CanConfigure)
                    {
                        // The method item names "OnConfigure" and "OnRefreshSchema" refer to the
                        // public methods below by name, so renaming those methods breaks these
                        // items.
                        items.Insert(indexCount++, new DesignerActionMethodItem(this, "OnConfigure", 
                            SR.GetString("SmartTag_ConfigureDataSource"), this.categoryData));
                    }

                    if (this.designer.DesignerView != null && 
                        this.designer.DesignerView.DataSourceDesigner != null &&
                        this.designer.DesignerView.DataSourceDesigner.CanRefreshSchema)
                    {
                        items.Insert(indexCount++, new DesignerActionMethodItem(this, "OnRefreshSchema", 
                            SR.GetString("SmartTag_RefreshSchema"), this.categoryData));
                    }
                }

                items.Insert(indexCount++, new DesignerActionMethodItem(this, "OnEditDataStructure", 
                    SR.GetString("SmartTag_EditDataStructure"), this.categoryData));


                if (DataSourceID != this.dataSourceIDNone)
                {
                    // now, a set of behaviors is viable
                    items.Add(new DesignerActionHeaderItem(this.categoryBehavior));
                    items.Add(new DesignerActionPropertyItem("EnableAJAX", SR.GetString("SmartTag_EnableAJAX"), this.categoryBehavior));
                    items.Add(new DesignerActionPropertyItem("AllowCellUpdating", SR.GetString("SmartTag_AllowCellUpdating"), this.categoryBehavior));
                    items.Add(new DesignerActionPropertyItem("AllowRowAdding", SR.GetString("SmartTag_AllowRowAdding"), this.categoryBehavior));
                    items.Add(new DesignerActionPropertyItem("AllowRowDeletion", SR.GetString("SmartTag_AllowRowDeletion"), this.categoryBehavior));
                    items.Add(new DesignerActionPropertyItem("AllowPaging", SR.GetString("SmartTag_AllowPaging"), this.categoryBehavior));
                    items.Add(new DesignerActionPropertyItem("AllowSorting", SR.GetString("SmartTag_AllowSorting"), this.categoryBehavior));
                    items.Add(new DesignerActionPropertyItem("StationaryMargins", SR.GetString("SmartTag_StationaryMargins"), this.categoryBehavior));
                    items.Add(new DesignerActionPropertyItem("FixedColumns", SR.GetString("SmartTag_FixedColumns"), this.categoryBehavior));
                    items.Add(new DesignerActionPropertyItem("AllowFiltering", SR.GetString("SmartTag_Filtering"), this.categoryBehavior));
                }

                return items;
            }

            // Called from a SmartTag tasks.
            public void OnQuickDesign()
            {
                // Forwards to the designer's quick-design handler, which opens the designer dialog
                // at its root node.
                this.designer.OnQuickDesignClick(null, null);
            }
            /// <summary>
            /// Repeats the capability checks used to show the item, so nothing happens if the data
            /// source designer has changed or cannot configure anymore.
            /// </summary>
            public void OnConfigure()
            {
                if (this.designer.DesignerView != null && 
                    this.designer.DesignerView.DataSourceDesigner != null && 
                    this.designer.DesignerView.DataSourceDesigner.CanConfigure)
                {
                    this.designer.DesignerView.DataSourceDesigner.Configure();
                }
            }
            /// <summary>
            /// Setting the ID to the "none" text and then back produces two DataSourceID changes,
            /// each through a transacted change, so the designer drops and re-reads the data source
            /// and its schema.
            /// </summary>
            public void OnRefreshSchema()
            {
                if (this.designer.DesignerView != null && 
                    this.designer.DesignerView.DataSourceDesigner != null &&
                    this.designer.DesignerView.DataSourceDesigner.CanRefreshSchema)
                {
                    // more or less give the illusion that the proper datasource is
                    // refreshing. clever, eh?
                    string cachedDS = this.DataSourceID;
                    this.DataSourceID = this.dataSourceIDNone;
                    this.DataSourceID = cachedDS;
                }
            }

            public void OnEditDataStructure()
            {
                // Opens the designer dialog with "Edit Data Structure" as its initial node key.
                this.designer.OpenDesigner("Edit Data Structure");
                
            }

            [TypeConverter(typeof(System.Web.UI.Design.WebControls.DataSourceIDConverter))]
            public string DataSourceID
            {
                // Returns the designer's DataSourceID when it is non-empty, otherwise the
                // localized "none" text, so the panel never shows an empty value.
                get
                {
                    if ( this.designer != null )
                    {
                        string dsid = this.designer.DataSourceID;

                        if ( dsid != null && dsid.Length > 0 )
                            return dsid;
                    }

                    return this.dataSourceIDNone;
                }
                set 
                {		
                    // Wraps the change in a designer transaction named "Change Datasource". The
                    // value, including the "none" text, is passed unchanged to the callback.
                    System.Web.UI.Design.TransactedChangeCallback callback = 
                        new System.Web.UI.Design.TransactedChangeCallback(this.DataSourceIDCallback);
                    ControlDesigner.InvokeTransactedChange(this.designer.Component, callback,
                        value, "Change Datasource");
                }
            }

            /// <summary>
            /// Writes the value through the component's property descriptor, so any designer
            /// property filtering and change notification apply. Returns true to commit whenever
            /// the designer and component exist, even if no DataSourceID property is found; returns
            /// false otherwise.
            /// </summary>
            private bool DataSourceIDCallback(object val)
            {
                string dataSourceID = val as string;
                if (this.designer != null && this.designer.Component != null)
                {
                    PropertyDescriptor prop = 
                        TypeDescriptor.GetProperties(this.designer.Component)["DataSourceID"];
                    if (prop != null)
                    {
                        prop.SetValue(this.designer.Component, dataSourceID);
                    }

                    return true;
                }
                return false;
            }

            /// <summary>
            /// Reads as true for Yes or CheckBoxOnly. Setting true always writes Yes, so a
            /// CheckBoxOnly grid becomes Yes if the box is re-applied, and false writes No.
            /// </summary>
            public bool AllowCellUpdating
            {
                get
                {
                    return this.designer.Grid.DisplayLayout.AllowUpdateDefault == AllowUpdate.Yes ||
                        this.designer.Grid.DisplayLayout.AllowUpdateDefault == AllowUpdate.CheckBoxOnly;
                }
                set
                {
                    if (value)
                    {
                        this.designer.Grid.DisplayLayout.AllowUpdateDefault = AllowUpdate.Yes;
                    }
                    else
                    {
                        this.designer.Grid.DisplayLayout.AllowUpdateDefault = AllowUpdate.No;
                    }

                    this.designer.RaiseComponentChanged();
                }
            }

            public enum AllowFilteringType { No, FilterRow, HeaderIcons };
            /// <summary>
            /// Reports No when row filtering is No or Default. Otherwise the UI type picks
            /// FilterRow, and any other UI type reads as HeaderIcons. Choosing No writes Default
            /// rather than No and leaves FilterUIType unchanged.
            /// </summary>
            public AllowFilteringType AllowFiltering
            {
                get
                {
                    FilterOptions options = this.designer.Grid.DisplayLayout.FilterOptionsDefault;
                    if (options.AllowRowFiltering == RowFiltering.No || options.AllowRowFiltering == RowFiltering.Default)
                    {
                        return AllowFilteringType.No;
                    }
                    else if (options.FilterUIType == FilterUIType.FilterRow)
                    {
                        return AllowFilteringType.FilterRow;
                    }
                    return AllowFilteringType.HeaderIcons;
                }
                set
                {
                    FilterOptions options = this.designer.Grid.DisplayLayout.FilterOptionsDefault;
                    switch (value)
                    {
                        case AllowFilteringType.No:
                            options.AllowRowFiltering = RowFiltering.Default;
                            break;
                        case AllowFilteringType.HeaderIcons:
                            options.AllowRowFiltering = RowFiltering.Yes;
                            options.FilterUIType = FilterUIType.HeaderIcons;
                            break;
                        case AllowFilteringType.FilterRow:
                            options.AllowRowFiltering = RowFiltering.Yes;
                            options.FilterUIType = FilterUIType.FilterRow;
                            break;
                    }
                    this.designer.RaiseComponentChanged();
                }
            }

            public enum AllowRowAddingType { No, AddNewButtons, AddNewRow };
            /// <summary>
            /// Maps three smart-tag states onto three layout settings. AddNewRow needs
            /// AllowAddNewDefault Yes plus a visible add-new row, AddNewButtons is Yes without it,
            /// and anything else reads as No. Setting a state also shows or hides the add-new box
            /// to match.
            /// </summary>
            public AllowRowAddingType AllowRowAdding
            {
                get
                {
                    if (this.designer.Grid.DisplayLayout.AllowAddNewDefault == AllowAddNew.Yes)
                    {
                        if (this.designer.Grid.DisplayLayout.AddNewRowDefault.Visible == AddNewRowVisible.Yes)
                        {
                            return AllowRowAddingType.AddNewRow;
                        }
                        return AllowRowAddingType.AddNewButtons;
                    }
                    return AllowRowAddingType.No;
                }
                set
                {
                    switch (value)
                    {
                        case AllowRowAddingType.No:
                            this.designer.Grid.DisplayLayout.AllowAddNewDefault = AllowAddNew.No;
                            this.designer.Grid.DisplayLayout.AddNewRowDefault.Visible = AddNewRowVisible.No;
                            this.designer.Grid.DisplayLayout.AddNewBox.Hidden = true;
                            break;
                        case AllowRowAddingType.AddNewButtons:
                            this.designer.Grid.DisplayLayout.AllowAddNewDefault = AllowAddNew.Yes;
                            this.designer.Grid.DisplayLayout.AddNewRowDefault.Visible = AddNewRowVisible.No;
                            this.designer.Grid.DisplayLayout.AddNewBox.Hidden = false;
                            break;
                        case AllowRowAddingType.AddNewRow:
                            this.designer.Grid.DisplayLayout.AllowAddNewDefault = AllowAddNew.Yes;
                            this.designer.Grid.DisplayLayout.AddNewRowDefault.Visible = AddNewRowVisible.Yes;
                            this.designer.Grid.DisplayLayout.AddNewBox.Hidden = false;
                            break;
                    }
                    this.designer.RaiseComponentChanged();
                }
            }

            /// <summary>
            /// True only for an explicit Yes. Setting false writes No, not Default.
            /// </summary>
            public bool AllowRowDeletion
            {
                get
                {
                    return this.designer.Grid.DisplayLayout.AllowDeleteDefault == AllowDelete.Yes;
                }
                set
                {
                    if (value)
                    {
                        this.designer.Grid.DisplayLayout.AllowDeleteDefault = AllowDelete.Yes;
                    }
                    else
                    {
                        this.designer.Grid.DisplayLayout.AllowDeleteDefault = AllowDelete.No;
                    }
                    this.designer.RaiseComponentChanged();
                }
            }

            public bool AllowPaging
            {
                get
                {
                    return this.designer.Grid.DisplayLayout.Pager.AllowPaging;
                }
                set
                {
                    this.designer.Grid.DisplayLayout.Pager.AllowPaging = value;
                    this.designer.RaiseComponentChanged();
                }
            }

            /// <summary>
            /// Sorting is coupled to header clicks. Enabling it makes a header click sort the
            /// column, and disabling it returns the click action to Default.
            /// </summary>
            public bool AllowSorting
            {
                get
                {
                    return this.designer.Grid.DisplayLayout.AllowSortingDefault == Infragistics.WebUI.UltraWebGrid.AllowSorting.Yes;
                }
                set
                {
                    if (value)
                    {
                        this.designer.Grid.DisplayLayout.AllowSortingDefault = Infragistics.WebUI.UltraWebGrid.AllowSorting.Yes;
                        this.designer.Grid.DisplayLayout.HeaderClickActionDefault = HeaderClickAction.SortColumn;
                    }
                    else
                    {
                        this.designer.Grid.DisplayLayout.AllowSortingDefault = Infragistics.WebUI.UltraWebGrid.AllowSorting.No;
                        this.designer.Grid.DisplayLayout.HeaderClickActionDefault = HeaderClickAction.Default;
                    }
                    this.designer.RaiseComponentChanged();
                }
            }

            /// <summary>
            /// Keeps the group-by-area setting in step. StationaryMarginsOutlookGroupBy becomes
            /// true for any margin value other than None and false for None.
            /// </summary>
            public Infragistics.WebUI.UltraWebGrid.StationaryMargins StationaryMargins
            {
                get
                {
                    return this.designer.Grid.DisplayLayout.StationaryMargins;
                }
                set
                {
                    this.designer.Grid.DisplayLayout.StationaryMargins = value;
                    if (value != Infragistics.WebUI.UltraWebGrid.StationaryMargins.None)
                    {
                        this.designer.Grid.DisplayLayout.StationaryMarginsOutlookGroupBy = true;
                    }
                    else
                    {
                        this.designer.Grid.DisplayLayout.StationaryMarginsOutlookGroupBy = false;
                    }
                    this.designer.RaiseComponentChanged();
                }
            }

            /// <summary>
            /// Turning fixed headers on or off also switches the fixed-header indicator to Yes or
            /// No to match.
            /// </summary>
            public bool FixedColumns
            {
                get
                {
                    return this.designer.Grid.DisplayLayout.UseFixedHeaders;
                }
                set
                {
                    this.designer.Grid.DisplayLayout.UseFixedHeaders = value;
                    if (value)
                    {
                        this.designer.Grid.DisplayLayout.FixedHeaderIndicatorDefault = FixedHeaderIndicator.Yes;
                    }
                    else
                    {
                        this.designer.Grid.DisplayLayout.FixedHeaderIndicatorDefault = FixedHeaderIndicator.No;
                    }
                    this.designer.RaiseComponentChanged();
                }
            }

            /// <summary>
            /// The getter checks only LoadOnDemand. The setter also changes the browser level,
            /// XmlHttp when on and Downlevel when off, so turning it off drops the browser level
            /// even if it was set higher elsewhere.
            /// </summary>
            public bool EnableAJAX
            {
                get
                {
                    return this.designer.Grid.DisplayLayout.LoadOnDemand == LoadOnDemand.XmlHttp;
                }
                set
                {
                    if (value)
                    {
                        this.designer.Grid.Browser = BrowserLevel.XmlHttp;
                        this.designer.Grid.DisplayLayout.LoadOnDemand = LoadOnDemand.XmlHttp;
                    }
                    else
                    {
                        this.designer.Grid.DisplayLayout.LoadOnDemand = LoadOnDemand.None;
                        this.designer.Grid.Browser = BrowserLevel.Downlevel;
                    }

                    this.designer.RaiseComponentChanged();
                }
            }
        }
        #endregion

        /// <summary>
        /// Does nothing when app styling resolves as enabled for the grid. Otherwise, with
        /// UseDefaultPreset set, it loads the configured preset file if that file exists and stops
        /// there. If not, it looks for a defaultPreset field on the component's type and loads that
        /// preset from the type's web presets folder. Each successful load is followed by a preview
        /// refresh.
        /// </summary>
        private void ApplyDefaultPreset(UltraWebGrid grid)
        {
            if (((Infragistics.WebUI.Shared.WebAgent)((IParticipateInAppStyling)this.Grid.DisplayLayout).WebAgent).EnableAppStylingResolved)
                return;

            if (gridDesignerSettings.UseDefaultPreset)
            {
                if (gridDesignerSettings.DefaultPreset != null && File.Exists(gridDesignerSettings.DefaultPreset))
                {
                    grid.LoadPreset(gridDesignerSettings.DefaultPreset, false);
                    this.UpdateDesignTimeHtml();
                    return;
                }

                Type componentType = this.Component.GetType();
                // Asks PresetsManager for the presets folder of this component type on the web
                // platform; the preset name found below is joined to it with a backslash.
                string presetsFolder = new PresetsManager().GetPresetsFolderForType(componentType.Name, PresetsPlatform.Web, false).FullName;
                MemberInfo[] members = componentType.GetMember("defaultPreset");
                if (members != null && members.Length > 0)
                {
                    FieldInfo presetField = members.GetValue(0) as FieldInfo;
                    if (presetField != null)
                    {
                        // Passes the FieldInfo as the target object; for a static field the target
                        // is ignored and the class-level value is read.
                        string presetName = presetField.GetValue(presetField) as string;
                        if (presetName != null && presetName.Length > 0 && File.Exists(presetsFolder + "\\" + presetName))
                        {
                            grid.LoadPreset(presetsFolder + "\\" + presetName, false);
                            this.UpdateDesignTimeHtml();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// From a drop, it requires a grid component and designer settings, applies the default
        /// preset, and stops unless the settings ask to launch the wizard on drop. Otherwise, or
        /// when the wizard should launch, it opens the dialog with an empty initial node key.
        /// </summary>
        public void OpenDesigner(bool fromDrop)
        {
            if (fromDrop)
            {
                UltraWebGrid grid = this.Component as UltraWebGrid;
                if (grid == null || gridDesignerSettings == null)
                    return;

                this.ApplyDefaultPreset(grid);

                if (!gridDesignerSettings.LaunchWizardOnDrop)
                    return;
            }
            
            this.OpenDesigner( string.Empty );
        }

        /// <summary>
        /// Shows the designer dialog modally, preferring the host's IUIService so the dialog is
        /// parented to the design environment and falling back to ShowDialog. The dialog is
        /// disposed in the finally block, and after a normal close the preview is refreshed.
        /// </summary>
        private void OpenDesigner( string initialNodeKey )
        {
            WebGridDesignerDialog dlg = null;

            try
            {
                dlg = new WebGridDesignerDialog( (UltraWebGrid)this.Component, this, SR.GetString("WebGrid") );
                dlg.ShowInTaskbar = false;

                // Always pass a non-null string
                if ( initialNodeKey == null )
                    initialNodeKey = string.Empty;

                dlg.InitialNodeKey = initialNodeKey;

                System.Windows.Forms.Design.IUIService uiService = this.GetService(typeof(System.Windows.Forms.Design.IUIService)) as System.Windows.Forms.Design.IUIService;
                if (uiService != null)
                {
                    uiService.ShowDialog(dlg);
                }
                else
                {
                    dlg.ShowDialog();
                }
            }
            finally
            {
                if ( dlg != null )
                    dlg.Dispose();

                dlg = null;
            }

            // Always update the HTML at the end of the designer's execution
            this.UpdateDesignTimeHtml();
        }

		#region OnQuickDesignClick, OnComponentChanged, OnDataSourceChanged

		/// <summary>
		/// Smart-tag and verb entry point; opens the dialog as a non-drop call, so no preset is
		/// applied.
		/// </summary>
		protected override void OnQuickDesignClick(object o, EventArgs e)
        {
            this.OpenDesigner(false);
        }

		/// <summary>
		/// A change to the Columns member discards the template verb cache, so the next request
		/// rebuilds one verb for each templated column. Changes to other members keep the cache.
		/// </summary>
		public override void OnComponentChanged(object sender, ComponentChangedEventArgs e) 
		{
			base.OnComponentChanged(sender, e);
			if (e.Member != null)
			{
				string eventName = e.Member.Name;
				// if the property that changed was the Columns collection, 
				// ensure re-generation of template editing verbs 
				if (eventName.Equals("Columns"))
				{
					// This just sets the _templateEditingVerbs to null.
					this.DisposeTemplateEditingVerbs();
				}
			}
		}

		/// <summary>
		/// Redraws the preview after the base designer handles the data source change, so the
		/// design rows follow the new source.
		/// </summary>
		protected override void OnDataSourceChanged()
		{
			base.OnDataSourceChanged ();
			this.UpdateDesignTimeHtml();
		}

		/// <summary>
		/// Redraws after every click on a designer region, once the base has handled it.
		/// </summary>
		protected override void OnClick(DesignerRegionMouseEventArgs e)
		{
			base.OnClick (e);
            this.UpdateDesignTimeHtml();
		}

		#endregion ////OnQuickDesignClick, OnComponentChanged, OnDataSourceChanged
	
	
		private void LoadStyleTemplate(string stylesFilename, bool bOverride)
        {
            this.UpdateDesignTimeHtml();
        }

		/// <summary>
		/// Returns the default value of the install-directory key under HKEY_CLASSES_ROOT. If the
		/// key is missing it creates it and opens it again; creating a key there can throw when
		/// registry rights are lacking. Returns null when the key still cannot be opened, and also
		/// when the key has no default value.
		/// </summary>
		public string GetInstallRoot()
		{
			Microsoft.Win32.RegistryKey rootKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Infragistics.Web.UltraWebGrid\Version1\InstallDir");
			if( rootKey == null )
			{
				Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(@"Infragistics.Web.UltraWebGrid\Version1\InstallDir");
				rootKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Infragistics.Web.UltraWebGrid\Version1\InstallDir");
				if( rootKey == null )
				{
					return null;
				}
			}
			return (string)rootKey.GetValue(null);
		}

        /// <summary>
        /// Template verbs are released only on an explicit dispose, before the base designer
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeTemplateEditingVerbs();
            }
            base.Dispose(disposing);
        }

		#region Templating

		/// <summary>
		/// Disposes every cached verb and drops the array. The next call to
		/// GetCachedTemplateEditingVerbs then builds a fresh set from the grid's current bands and
		/// columns.
		/// </summary>
		internal void DisposeTemplateEditingVerbs()
		{
			if (_templateEditingVerbs != null)
			{
				for (int i = 0; i < _templateEditingVerbs.Length; i++)
				{
					_templateEditingVerbs[i].Dispose();
				}
				_templateEditingVerbs = null;
			}
		}

		/// <summary>
		/// Cache ordered band by band: each band's row-edit verb is followed by the verbs of that
		/// band's templated columns. CreateTemplateEditingFrame, GetTemplateContent and
		/// SetTemplateContent find verbs in it by reference.
		/// </summary>
		internal TemplateEditingVerb[] _templateEditingVerbs;

		// Called each time the designer is asked for template editing
		// verbs, and returns the cached list of TemplateEditingVerbs
		protected override TemplateEditingVerb[] GetCachedTemplateEditingVerbs()
		{
			// Returns null when the component is not a grid, so no template editing is offered.
			UltraWebGrid grid = this.Grid;
			if (grid == null)
			{
				return null;
			}
			// Create a TemplateEditingVerbs for each band could be 0+ bands
			// and each ColumnTemplatedColumn could be 0+ columns per band
			int templateCount = 0;
			// Figure out how many TemplateEditingVerbs will be needed

			if (_templateEditingVerbs == null)
			{
				// First pass only counts, so the array can be sized exactly. The fill pass below
				// must see the same bands and columns or its indexes would not fit. For example,
				// band 0 with one templated column out of three plus band 1 with none gives 1 + 1
				// + 1 = 3 verbs.
				for (int i = 0; i < grid.DisplayLayout.Bands.Count; i++)
				{
					// for each band there will be 1 verb
					templateCount = templateCount + 1;
					// for each column, there will be 1 verb
					for (int j = 0; j < grid.DisplayLayout.Bands[i].Columns.Count; j++)
					{
						if (grid.DisplayLayout.Bands[i].Columns[j] is TemplatedColumn)
						{
							templateCount = templateCount + 1;
						}
					}
				}

				_templateEditingVerbs = new TemplateEditingVerb[templateCount];

				// Create the TemplateEditingVerbs
				
				templateCount = 0;
				for (int i = 0; i < grid.DisplayLayout.Bands.Count; i++)
				{
					// for each band there will be 1 verb
					string bandName = grid.DisplayLayout.Bands[i].Key;
					// A band with an empty key is named from the localized "Band" text and its
					// index, which keeps verb labels non-empty and apart.
					if (bandName.Length == 0)
					{
						bandName = SR.GetString("Band") + " " + i.ToString();
					}

					// The band verb's label is the band name followed by the row-edit menu text.
					// The band is attached after construction so the frame and content methods can
					// reach it.
					_templateEditingVerbs[templateCount] = new BandsTemplateEditingVerb(bandName + " " + this._rowEditTemplateMenu, 0, this);
					((BandsTemplateEditingVerb)_templateEditingVerbs[templateCount]).band = grid.DisplayLayout.Bands[i];
					templateCount = templateCount + 1;
					
					// for each column, there will be 1 verb
					for (int j = 0; j < grid.DisplayLayout.Bands[i].Columns.Count; j++)
					{
						if (grid.DisplayLayout.Bands[i].Columns[j] is TemplatedColumn)
						{
							string columnName = grid.DisplayLayout.Bands[i].Columns[j].Key;
							if (columnName.Length == 0)
							{
								// A column with an empty key is labelled from the localized
								// "Column" text and its index within the band. The verb text then
								// reads as band name, a dot, and column name.
								columnName = SR.GetString("Column") + " " + j.ToString();
							}

							_templateEditingVerbs[templateCount] = new ColumnsTemplateEditingVerb(bandName + "." + columnName, 0, this);
							((ColumnsTemplateEditingVerb)_templateEditingVerbs[templateCount]).column = (TemplatedColumn)grid.DisplayLayout.Bands[i].Columns[j];
							
							templateCount = templateCount + 1;
						}
					}
				}
			}
			return _templateEditingVerbs;
		}

		// Creates the ITemplateEditingFrame that encapsulates HeaderTemplate, ItemTemplate,
		// etc. editing and returns it given a verb that signifies which
		// element to edit
		protected override ITemplateEditingFrame CreateTemplateEditingFrame(TemplateEditingVerb verb)
		{
			UltraWebGrid grid = this.Grid;
			if (grid == null)
			{
				return null;
			}
			ITemplateEditingFrame retVal = null;
			if (_templateEditingVerbs != null)
			{
				for (int i = 0; i < _templateEditingVerbs.Length; i++)
				{
					if (_templateEditingVerbs[i] == verb)
					{
						ITemplateEditingService templateEditingService =
							(ITemplateEditingService)GetService(typeof(ITemplateEditingService));
						if (templateEditingService == null)
						{
							break;
						}
				
						if (verb is ColumnsTemplateEditingVerb)
						{
							ColumnsTemplateEditingVerb currentVerb = (ColumnsTemplateEditingVerb)verb;
							retVal = templateEditingService.CreateFrame(
								this, 
								verb.Text, 
								new string [] {this._headerTemplate, this._cellTemplate, this._footerTemplate }, 
								this.Grid.DisplayLayout.FrameStyle, 
								new Style[] {
														currentVerb.column.HeaderStyle, 
														currentVerb.column.CellStyle,
														currentVerb.column.FooterStyle });
						}
						else if (verb is BandsTemplateEditingVerb)
						{
							BandsTemplateEditingVerb currentVerb = (BandsTemplateEditingVerb)verb;
							retVal = templateEditingService.CreateFrame(this, verb.Text, new string [] {this._rowEditTemplate }, currentVerb.band.RowTemplateStyle, null);
						}
						break;
					}
				}
			}
			return retVal;
		}

		// Given an ITemplateEditingFrame and a template name, construct the default template
		// content.
		public override string GetTemplateContent(ITemplateEditingFrame editingFrame, string templateName, out bool allowEditing)
		{
			string templateContent = string.Empty;
            string defaultValue = SR.GetString("DefaultRowTemplContent");
            // The resource text is formatted with a newline as its only argument, and
            // SetTemplateContent formats it the same way so both sides compare equal text.
            defaultValue = string.Format(defaultValue, "\n");
			allowEditing = true;
			ITemplate template = null;
			if (_templateEditingVerbs != null)
			{
				for (int i = 0; i < _templateEditingVerbs.Length; i++)
				{
					if (_templateEditingVerbs[i] == editingFrame.Verb)
					{
						// The casts rely on header, cell and footer titles arriving only on column
						// verbs and the row-edit title only on band verbs, which matches the
						// frames built in CreateTemplateEditingFrame.
						if (templateName == this._headerTemplate)
						{
							template = ((ColumnsTemplateEditingVerb)editingFrame.Verb).column.HeaderTemplate;
							break;
						}
						if (templateName == this._cellTemplate)
						{
							template = ((ColumnsTemplateEditingVerb)editingFrame.Verb).column.CellTemplate;
							break;
						}
						if (templateName == this._footerTemplate)
						{
							template = ((ColumnsTemplateEditingVerb)editingFrame.Verb).column.FooterTemplate;
							break;
						}
						if (templateName == this._rowEditTemplate)
						{
							template = ((BandsTemplateEditingVerb)editingFrame.Verb).band.RowEditTemplate;
							break;
						}
						break; 
					}
				}
			}

			// Still couldn't find it -- there must be no default template.
			// Check to see if the default is null; if not, grab the default
			// values for the text portion of the templates.
			if (template != null)
			{
				templateContent = this.GetTextFromTemplate(template);
			}
			else
			{
                if (templateName == this._rowEditTemplate)
                {
                    UltraGridBand band = ((BandsTemplateEditingVerb)editingFrame.Verb).band;
                    // The enable-updating prompt appears only when the band's resolved setting
                    // allows neither Yes nor CheckBoxOnly, and only until the user has declined
                    // once.
                    if (band.AllowUpdateResolved != AllowUpdate.Yes && band.AllowUpdateResolved != AllowUpdate.CheckBoxOnly)
                    {
                        if (this.askForEnable && System.Windows.Forms.MessageBox.Show(SR.GetString("RowTemplateAllowUpdate"),
                            SR.GetString("MBUltraWebGrid"), System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // if the grid level prop was set we just set it to default
                            if (band.AllowUpdate == AllowUpdate.No)
                            {
                                // A band explicitly set to No is reset to Inherit when the grid
                                // default already allows updating. Otherwise only the grid default
                                // is raised to Yes and the band's own No is left in place.
                                if (this.Grid.DisplayLayout.AllowUpdateDefault == AllowUpdate.Yes || this.Grid.DisplayLayout.AllowUpdateDefault == AllowUpdate.CheckBoxOnly)
                                    band.AllowUpdate = AllowUpdate.Inherit;
                                else
                                    this.Grid.DisplayLayout.AllowUpdateDefault = AllowUpdate.Yes;
                            }
                            else
                            {
                                this.Grid.DisplayLayout.AllowUpdateDefault = AllowUpdate.Yes;
                            }
                        }
                        else
                        {
                            this.askForEnable = false;
                        }
                    }
                    string s = "";
                    if (System.Windows.Forms.MessageBox.Show(SR.GetString("RowTemplateAutoCreate"), SR.GetString("MBUltraWebGrid"),
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Builds a right-aligned block with, for each visible column, its header
                        // text and an input 150 pixels wide. Ids combine the band index and column
                        // index, for example igtbl_TextBox_0_2 for the third column of band 0.
                        // Hidden columns are skipped but still take up their index.
                        s = "<P align=right>";
                        for (int i = 0; i < band.Columns.Count; i++)
                        {
                            if (!band.Columns[i].Hidden)
                            {
                                s += band.Columns[i].HeaderText + "&nbsp;";
                                if (band.Columns[i].Type == ColumnType.CheckBox)
                                {
                                    s += "<INPUT type=\"checkbox\" id='igtbl_CheckBox_" + band.Index.ToString() + "_" + i.ToString() 
                                        + "' columnKey='" + band.Columns[i].Key +"' style='width:150px;'><BR>";
                                }
                                else
                                {
                                    s += "<INPUT type=\"text\" id='igtbl_TextBox_" + band.Index.ToString() + "_" + i.ToString() 
                                        + "' columnKey='" + band.Columns[i].Key + "' style='width:150px;'><BR>";
                                }
                            }
                        }
                        s += "</P>";
                    }
                    // If the user declined auto-creation, the template holds only the default
                    // text. The template is stored on the band right away.
                    templateContent = s + defaultValue;
                    template = GetTemplateFromText(templateContent);
                    band.RowEditTemplate = template;
                    // Fills in only empty style values. The background becomes the grid frame's
                    // color or white, the border color copies the background, the border style
                    // becomes Ridge, and widths of 3 pixels on every side are set only when no
                    // overall or per-side width exists.
                    if (band.RowTemplateStyle.BackColor.IsEmpty)
                    {
                        if (this.Grid.DisplayLayout.FrameStyle.BackColor.IsEmpty)
                            band.RowTemplateStyle.BackColor = System.Drawing.Color.White;
                        else
                            band.RowTemplateStyle.BackColor = this.Grid.DisplayLayout.FrameStyle.BackColor;
                    }
                    if (band.RowTemplateStyle.BorderColor.IsEmpty)
                        band.RowTemplateStyle.BorderColor = band.RowTemplateStyle.BackColor;
                    if (band.RowTemplateStyle.BorderStyle == System.Web.UI.WebControls.BorderStyle.NotSet)
                        band.RowTemplateStyle.BorderStyle = System.Web.UI.WebControls.BorderStyle.Ridge;
                    if (band.RowTemplateStyle.BorderWidth.IsEmpty &&
                        band.RowTemplateStyle.BorderDetails.WidthLeft.IsEmpty &&
                        band.RowTemplateStyle.BorderDetails.WidthTop.IsEmpty &&
                        band.RowTemplateStyle.BorderDetails.WidthRight.IsEmpty &&
                        band.RowTemplateStyle.BorderDetails.WidthBottom.IsEmpty)
                    {
                        band.RowTemplateStyle.BorderDetails.WidthLeft = new System.Web.UI.WebControls.Unit(3);
                        band.RowTemplateStyle.BorderDetails.WidthTop = new System.Web.UI.WebControls.Unit(3);
                        band.RowTemplateStyle.BorderDetails.WidthRight = new System.Web.UI.WebControls.Unit(3);
                        band.RowTemplateStyle.BorderDetails.WidthBottom = new System.Web.UI.WebControls.Unit(3);
                    }
                }
			}
			// Return the text portion of the template
			return templateContent;
		}

		/// <summary>
		/// Empty or null content clears the named template by storing null. Row-edit content that
		/// still equals the formatted default text is also stored as null, so an untouched
		/// generated template is not persisted. The loop reads the verb cache directly and expects
		/// it to have been built.
		/// </summary>
		public override void SetTemplateContent(ITemplateEditingFrame editingFrame, string templateName, string templateContent)
		{
			ITemplate template = null;

            string defaultValue = SR.GetString("DefaultRowTemplContent");
            defaultValue = string.Format(defaultValue, "\n");
            if (templateContent != null && templateContent.Length != 0)
            {
                if (templateName == this._rowEditTemplate)
                {
                    if (templateContent != defaultValue)
                        template = GetTemplateFromText(templateContent);
                }
                else
                    template = GetTemplateFromText(templateContent);
            }

			for (int i = 0; i < _templateEditingVerbs.Length; i++)
			{
				if (_templateEditingVerbs[i] == editingFrame.Verb)
				{
					if (templateName == this._headerTemplate)
					{
						((ColumnsTemplateEditingVerb)editingFrame.Verb).column.HeaderTemplate = template;
						break;
					}
					if (templateName == this._cellTemplate)
					{
						((ColumnsTemplateEditingVerb)editingFrame.Verb).column.CellTemplate = template ;
						break;
					}
					if (templateName == this._footerTemplate)
					{
						((ColumnsTemplateEditingVerb)editingFrame.Verb).column.FooterTemplate = template;
						break;
					}
					if (templateName == this._rowEditTemplate)
					{
						((BandsTemplateEditingVerb)editingFrame.Verb).band.RowEditTemplate = template;
						break;
					}
					break;
				}
			}
		}
		
		// Called whenever the number of templates changes, 
		// causing us to re-generate our TemplateEditingVerbs
		protected override void OnTemplateEditingVerbsChanged()
		{
			
		}

		#endregion ///Templating

        #region NavBar Support
        /// <summary>
        /// Rebuilt on each read: starts from base.Verbs, then adds the navigation-bar verb while
        /// the grid reports it editable and disables and removes it otherwise. Both style verbs are
        /// added once each; the Contains checks prevent duplicates when the base keeps handing back
        /// the same collection.
        /// </summary>
        public override DesignerVerbCollection Verbs
        {
            get
            {
                this.verbs = base.Verbs;

                if (this.navBarVerb == null)
                {
                    if (this.verbs == null)
                        this.verbs = new DesignerVerbCollection();

                    if (this.IsNavBarEditable())
                        this.verbs.Add(this.navBarVerb);
                }
                else
                {
                    
                    bool found = this.verbs.Contains(this.navBarVerb);

                    if (this.IsNavBarEditable() == false)
                    {
                        if (found)
                        {
                            this.navBarVerb.Enabled = false;
                            this.navBarVerb.Visible = false;
                            this.verbs.Remove(this.navBarVerb);
                        }

                        // don't add if we don't set --its been processed already through
                        // status setting above
                    }
                    else
                    {
                        this.navBarVerb.Enabled = true;
                        this.navBarVerb.Visible = true;
                        if (!found)
                        {
                            this.verbs.Add(this.navBarVerb);
                        }
                    }
                }

                if (this.setDefaultStyleVerb == null)
                    this.setDefaultStyleVerb = new DesignerVerb(SR.GetString("SetDefaultStyles"), new EventHandler(this.OnSetDefaultStyles));

                if (!this.verbs.Contains(this.setDefaultStyleVerb))
                {
                    this.verbs.Add(this.setDefaultStyleVerb);
                }

                if (this.resetDefaultStyleVerb == null)
                    this.resetDefaultStyleVerb = new DesignerVerb(SR.GetString("ResetDefaultStyles"), new EventHandler(this.OnResetDefaultStyles));

                if (!this.verbs.Contains(this.resetDefaultStyleVerb))
                {
                    this.verbs.Add(this.resetDefaultStyleVerb);
                }

                return this.verbs;
            }
        }


		IComponent navBar = null;

		/// <summary>
		/// True only when the component implements ICanEditNavBar and reports itself editable.
		/// Verbs relies on this to show or hide the navigation-bar verb.
		/// </summary>
		bool IsNavBarEditable()
		{
			ICanEditNavBar navBarEditable = null;

			navBarEditable = this.Component as ICanEditNavBar;


			if ( navBarEditable != null && navBarEditable.IsNavBarEditable )
			{
				// Target grid can provide UNC for NavBar ...
				return true;
			}

			return false;
		}

		/// <summary>
		/// Hands the edit to the component when it supports navigation-bar editing, and otherwise
		/// does nothing.
		/// </summary>
		public virtual void OnEditNavBarClick(object o, EventArgs e)
		{
			//Show Project/Navbar Designer at startup
			//See if user clicked on "Open Project | NavBar" Verb

			ICanEditNavBar navBarEditable = null;

			navBarEditable = this.Component as ICanEditNavBar;

			// Default verb menu handler must still be intact - handles the case gracefully
			// if this verb is ignored

			// Pass the UNC (if any) to NavBar project
            if (navBarEditable != null)
            {
                navBarEditable.EditNavBar();
            }
		}

        #endregion

        #region SetDefaultStyles Support
        /// <summary>
        /// Casts the grid to IProvideDefaultStyles, so a component without that interface throws
        /// here. Applies the default style settings and redraws the preview.
        /// </summary>
        public void OnSetDefaultStyles(object o, EventArgs e)
        {
            ((Infragistics.WebUI.Shared.IProvideDefaultStyles)this.Grid).SetDefaultStyleSettings();
            this.UpdateDesignTimeHtml();
        }

        /// <summary>
        /// Same cast as OnSetDefaultStyles. Resets the default style settings and then redraws the
        /// preview.
        /// </summary>
        public void OnResetDefaultStyles(object o, EventArgs e)
        {
            ((Infragistics.WebUI.Shared.IProvideDefaultStyles)this.Grid).ResetDefaultStyleSettings();
            this.UpdateDesignTimeHtml();
        }
        #endregion
	}
}
