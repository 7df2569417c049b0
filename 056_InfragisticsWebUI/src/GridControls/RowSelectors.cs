/*
 * Adds a row selector column to the WebDataGrid by writing XSL fragments while the grid renders.
 * On load it subscribes handlers to the grid's behavior events: one writes an empty th for the
 * header and footer rows, one writes a th per record, and one writes an XSL template that produces
 * either a row number or a non-breaking space. Each record's cell classes come from the
 * rowSelectorClass and rowSelectorImageClass XML attributes, which the IRowSelectorsBehavior
 * methods add to and remove from. The XSL reads those attributes back per record. Settings persist
 * through GetValue and SetValue under short keys, and RowNumbering is also written to the client
 * as "rn".
 */
namespace Infragistics.Web.UI.GridControls
{
    using System;
    using System.Xml;
    using System.ComponentModel;
    using System.Web.UI;
    using Infragistics.Web.UI.Framework;
    using Infragistics.Web.UI.Framework.AppStyling;
    using System.Collections.Generic;

    using System.Text;

    /// <summary>
    /// Represents the behavior of ig:WebDataGrid that displays a special column to the left of the row which can include images to indicate a current row or pending edit row.
    /// </summary>
    [LocalizedDisplayName("BHVR_RowSelectors")]
    [LocalizedDescription("BHVRD_RowSelectors")]
    public class RowSelectors : GridBehavior, IRowSelectorsBehavior
    {
        /// <summary>
        /// Name returns this string to identify the behavior.
        /// </summary>
        internal const String BehaviorName = "RowSelectors";
        /// <summary>
        /// These short codes are the keys under which the CSS class and RowNumbering settings are
        /// stored by GetValue and SetValue. Changing one detaches the property from values already
        /// stored under the old key.
        /// </summary>
        private const string ROWSELECTORCSSCLASS = "RS0";
        private const string HEADERROWSELECTORCSSCLASS = "RS1";
        private const string FOOTERROWSELECTORCSSCLASS = "RS2";
        private const string ROWNUMBERING = "RS3";
      
        public RowSelectors()
            : base()
        {
        }

        /// <summary>
        /// The delegates are kept in fields so OnLoad and OnUnload can remove exactly the instances
        /// that were added earlier.
        /// </summary>
        private GridBehaviorEvents.BeforeHeaderCaptionsXslRenderHandler _beforeHeaderCaptionsXslRender;
        private GridBehaviorEvents.BeforeRecordItemsXslRenderHandler _beforeRecordItemsXslRender;
        private GridBehaviorEvents.BeforeFooterCaptionsXslRenderHandler _beforeFooterCaptionsXslRender;
        private GridBehaviorEvents.CreateCustomTemplateHandler _createCustomTemplate;
        private GridBehaviorEvents.RowTemplateEventHandler _rowTemplateEvent;

        /// <summary>
        /// Called when the behavior is loaded. This occurs when the grid callback event is executed
        /// </summary>
        protected override void OnLoad()
        {
            // A repeated load first removes the header, record, footer and template handlers from
            // the previous load, so those four are not subscribed twice.
            if (_beforeHeaderCaptionsXslRender != null)
                Grid.BehaviorEvents.BeforeHeaderCaptionsXslRender -= _beforeHeaderCaptionsXslRender;
            if (_beforeRecordItemsXslRender != null)
                Grid.BehaviorEvents.BeforeRecordItemsXslRender -= _beforeRecordItemsXslRender;
            if (_beforeFooterCaptionsXslRender != null)
                Grid.BehaviorEvents.BeforeFooterCaptionsXslRender -= _beforeFooterCaptionsXslRender;
            if (_createCustomTemplate != null)
                Grid.BehaviorEvents.CreateCustomTemplates -= _createCustomTemplate;

            // Each line creates the handler, stores it in its field and subscribes it in a single
            // expression.
            Grid.BehaviorEvents.BeforeHeaderCaptionsXslRender += _beforeHeaderCaptionsXslRender = new GridBehaviorEvents.BeforeHeaderCaptionsXslRenderHandler(RenderHeaderXsl);
            Grid.BehaviorEvents.BeforeRecordItemsXslRender += _beforeRecordItemsXslRender = new GridBehaviorEvents.BeforeRecordItemsXslRenderHandler(RenderRecordXsl);
            Grid.BehaviorEvents.BeforeFooterCaptionsXslRender += _beforeFooterCaptionsXslRender = new GridBehaviorEvents.BeforeFooterCaptionsXslRenderHandler(RenderFooterXsl);
            Grid.BehaviorEvents.CreateCustomTemplates += _createCustomTemplate = new GridBehaviorEvents.CreateCustomTemplateHandler(RenderTemplates);
            Grid.BehaviorEvents.ClientRowTemplateGenerating += _rowTemplateEvent = new GridBehaviorEvents.RowTemplateEventHandler(ClientRowTemplateGenerating);
        }

        /// <summary>
        /// Called when the behavior is unloaded. This occurs after the grid callback event is executed
        /// </summary>
        protected override void OnUnload()
        {
            // Detaches the handlers that OnLoad stored in the fields.
            Grid.BehaviorEvents.BeforeHeaderCaptionsXslRender -= _beforeHeaderCaptionsXslRender;
            Grid.BehaviorEvents.BeforeRecordItemsXslRender-= _beforeRecordItemsXslRender ;
            Grid.BehaviorEvents.BeforeFooterCaptionsXslRender-= _beforeFooterCaptionsXslRender ;
            Grid.BehaviorEvents.CreateCustomTemplates-= _createCustomTemplate ;
        }


        #region Rendering

        /// <summary>
        /// Used to register the client script resources of the behavior.
        /// </summary>
        /// <param name="scriptReferences"></param>
        protected override void RegisterScripts(List<ScriptReference> scriptReferences)
        {
            // The base's scripts are added first, then the row selector script, which
            // ControlRunBot resolves.
            base.RegisterScripts(scriptReferences);
            scriptReferences.Add(ControlRunBot.ResolveScriptReference("Infragistics.Web.UI.GridControls.WebDataGrid.js", "Infragistics.Web.UI.GridControls.WebDataGrid.js_obf", "igWebDataGridRowSelectors.js"));
        }

        protected override void SaveClientProperties()
        {
            // RowNumbering goes to the client under the key "rn", before the base writes its own
            // client properties.
            WriteClientOnlyProperty("rn", this.RowNumbering);
            base.SaveClientProperties();
        }

        /// <summary>
        /// Returns the name of the behavior.
        /// </summary>
        /// <remarks>
        /// Returns the 'RowSelectors' string.
        /// </remarks>
        public override String Name
        {
            get { return BehaviorName; }
        }


        #endregion Rendering
        #region Client Events

        /// <summary>
        /// Creates the instance of the client side events class T.
        /// </summary>
        /// <returns></returns>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        protected override ClientEventsBase CreateClientEvents()
        {
            // The events object is owned by the grid and starts with this behavior's current
            // view-state tracking setting.
            return new RowSelectorClientEvents(Grid, IsTrackingViewState);
        }

        /// <summary>
        /// Provides access to the client-side events exposed by the selection functionality of the WebDataGrid behavior.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [LocalizedCategory("LC_Behavior")]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LD_P_ClientEvents")]
        public RowSelectorClientEvents RowSelectorClientEvents
        {
            get
            {
                // The as cast yields null if ClientEvents holds an object of another type.
                return ClientEvents as RowSelectorClientEvents;
            }
        }

        #endregion Client Events

        protected virtual void RenderRecordXsl(Object sender, RenderingRowSelectorXslEventArgs e)
        {
            string css = ResolveCssClass( this.RowSelectorCssClass, 0 );
            if ( e.CssClass.Length > 0 )
                css = css + " " + e.CssClass;
            Grid.RunBot.GetXAttributeString( "adr", "0" );
            if ( this.Enabled )
            {
                e.Writer.WriteStartElement("th");
                // The braces make this an XSLT attribute value template, so concat runs per
                // record. With css "rs" and a record class of "edit", the cell class is "rs edit".
                e.Writer.WriteAttributeString("class", "{concat('" + css + " ', @rowSelectorClass)}");
                e.Writer.WriteStartElement("choose", "http://www.w3.org/1999/XSL/Transform");
                e.Writer.WriteStartElement("when", "http://www.w3.org/1999/XSL/Transform");
                e.Writer.WriteAttributeString("test", "@rowSelectorImageClass");
                e.Writer.WriteStartElement("div");
                e.Writer.WriteAttributeString("class", "{@rowSelectorImageClass}");
                // Emits apply-templates in rowNumber mode, which is matched by the template from
                // RenderRowNumberTemplate.
                RenderRowNumber( e.Writer );
                // The closing order must mirror the opening: div, then when, here. Then otherwise,
                // choose and th further down.
                e.Writer.WriteEndElement();
                e.Writer.WriteEndElement();

                e.Writer.WriteStartElement("otherwise", "http://www.w3.org/1999/XSL/Transform");
                RenderRowNumber( e.Writer );
                e.Writer.WriteEndElement();
                e.Writer.WriteEndElement();
                e.Writer.WriteEndElement();
            }
        }

        /// <summary>
        /// The header cell takes the base selector class for role 0 and the header class for role
        /// 1. Empty results are skipped, so "a" and "" give just "a".
        /// </summary>
        protected virtual void RenderHeaderXsl(Object sender, RenderingXslEventArgs e)
        {
            CssClassBuilder headerCss = new CssClassBuilder();
            headerCss.Append(this.ResolveCssClass(RowSelectorCssClass, 0));
            headerCss.Append(this.ResolveCssClass(HeaderRowSelectorCssClass, 1));

            this.RenderMarginXsl(e.Writer, headerCss.ToString() );
        }

        /// <summary>
        /// Same combination as the header, but the second class is FooterRowSelectorCssClass
        /// resolved for role 2.
        /// </summary>
        internal string FooterCssClass
        {
            get
            {
                CssClassBuilder footerCss = new CssClassBuilder();
                footerCss.Append(this.ResolveCssClass(RowSelectorCssClass, 0));
                footerCss.Append(this.ResolveCssClass(FooterRowSelectorCssClass, 2));

                return footerCss.ToString();
            }
        }

        /// <summary>
        /// Header and footer both go through RenderMarginXsl, so the footer cell is also empty and
        /// is skipped when the behavior is disabled.
        /// </summary>
        protected virtual void RenderFooterXsl(Object sender, RenderingXslEventArgs e)
        {
            this.RenderMarginXsl(e.Writer, this.FooterCssClass.ToString());
        }

        /// <summary>
        /// Joins class names with single spaces, leaving out null and empty names. Appending "a",
        /// "" and then "b" gives "a b", with no doubled or leading spaces.
        /// </summary>
        private class CssClassBuilder
        {
            StringBuilder classes = new StringBuilder();

            public void Append(string className)
            {
                if (string.IsNullOrEmpty(className) == false)
                {
                    if (classes.Length > 0)
                        classes.Append(" ");

                    classes.Append(className);
                }
            }

            public override string ToString()
            {
                return classes.ToString();
            }
        }

        protected virtual void RenderRowNumberTemplate( XmlTextWriter writer )
        {
            writer.WriteStartElement("template", "http://www.w3.org/1999/XSL/Transform" );
            writer.WriteAttributeString("match", "Record" );
            writer.WriteAttributeString("mode", "rowNumber" );
            
            if(RowNumbering)
            {
                writer.WriteStartElement( "if", "http://www.w3.org/1999/XSL/Transform" );
                writer.WriteAttributeString("test", "@adr >= 0" );
                writer.WriteStartElement("value-of", "http://www.w3.org/1999/XSL/Transform" );
                writer.WriteAttributeString("select", "@idx + 1" );
                writer.WriteEndElement();
                writer.WriteEndElement();

                writer.WriteStartElement("if", "http://www.w3.org/1999/XSL/Transform" );
                writer.WriteAttributeString("test", "@adr < 0" );
                writer.WriteStartElement("text", "http://www.w3.org/1999/XSL/Transform" );
                // Output escaping is turned off so "&nbsp;" reaches the output as an entity rather
                // than as the escaped text "&amp;nbsp;".
                writer.WriteAttributeString("disable-output-escaping", "yes" );
                writer.WriteString("&nbsp;");
                writer.WriteEndElement();
                writer.WriteEndElement();
            } else {
                writer.WriteStartElement("text", "http://www.w3.org/1999/XSL/Transform" );
                writer.WriteAttributeString("disable-output-escaping", "yes" );
                writer.WriteString("&nbsp;");
                writer.WriteEndElement();
            }

            // Closes the template element opened at the start, in either branch.
            writer.WriteEndElement();
        }

        /// <summary>
        /// The template is written only when the behavior is enabled. RenderRecordXsl also writes
        /// nothing when disabled, so no apply-templates in rowNumber mode is left without its
        /// template.
        /// </summary>
        private void RenderTemplates(object sender, RenderingXslEventArgs e)
        {
            if ( this.Enabled )
                RenderRowNumberTemplate( e.Writer );
        }

        private void RenderRowNumber( XmlTextWriter writer )
        {
            writer.WriteStartElement( "apply-templates", "http://www.w3.org/1999/XSL/Transform");
            writer.WriteAttributeString( "select", ".");
            writer.WriteAttributeString( "mode", "rowNumber");
            writer.WriteEndElement();
        }

        /// <summary>
        /// Header and footer selector cells carry only a class and no content. An empty cssClass
        /// still writes class="".
        /// </summary>
        private void RenderMarginXsl(XmlTextWriter writer, String cssClass)
        {
            if (!this.Enabled)
                return;

            writer.WriteStartElement("th");
            writer.WriteAttributeString("class", cssClass);
            writer.WriteEndElement();
        }


        private void ClientRowTemplateGenerating(object sender, RowTemplateEventArgs e)
        {
            // The client-side row template is a th whose class comes from the StyleBot class for
            // the "RowSelector" role, followed by a space inside the quotes.
            e.RowSelectorTemplate = string.Format("<th class='{0} '/>", Grid.RunBot.StyleBot.GetStyleClassString("RowSelector"));

        }

        /// <summary>
        /// The order of the roles fixes their indices: 0 is RowSelector, 1 is HeaderRowSelector and
        /// 2 is FooterRowSelector. These are the indices passed to ResolveCssClass above.
        /// </summary>
        private RoleInfo[] _roleInfos = new RoleInfo[] 
        {
            new RoleInfo("RowSelector", 9, null, 0),
            new RoleInfo("HeaderRowSelector", -1, null, 100),
            new RoleInfo("FooterRowSelector", -1, null, 100)
        };

        protected override RoleInfo GetRoleInfo(int index)
        {
            // An out-of-range index returns null instead of throwing. GetRoleCount must equal the
            // array length for this check to cover it.
            if (index < 0 || index >= GetRoleCount())
                return null;

            return _roleInfos[index];
        }


        protected override int GetRoleCount()
        {
            return 3;
        }

        /// <summary>
        /// Sets the image class when the attribute is absent. Otherwise AddClass merges the new
        /// class so it is not duplicated. A non-empty value makes the XSL when-branch wrap the row
        /// content in a div with these classes.
        /// </summary>
        void IRowSelectorsBehavior.AddSelectorImage(GridRecord record, string className)
        {
            if (record.XmlAttributes.Contains("rowSelectorImageClass") == false)
            {
                record.XmlAttributes["rowSelectorImageClass"] = className;
            }
            else
            {
                record.XmlAttributes["rowSelectorImageClass"] = 
                    AddClass((string)record.XmlAttributes["rowSelectorImageClass"], className);
            }
        }


        void IRowSelectorsBehavior.RemoveSelectorImage(GridRecord record, string className)
        {
            if (record.XmlAttributes.Contains("rowSelectorImageClass") == true)
            {
                string newClasses = RemoveClass((string)record.XmlAttributes["rowSelectorImageClass"], className);
                if (string.IsNullOrEmpty(newClasses))
                {
                    record.XmlAttributes.Remove("rowSelectorImageClass");
                }
                else
                {
                    record.XmlAttributes["rowSelectorImageClass"] = newClasses;
                }
            }
        }

        /// <summary>
        /// Works like AddSelectorImage but for rowSelectorClass, which the record cell's class
        /// template concatenates after the base CSS class.
        /// </summary>
        void IRowSelectorsBehavior.AddSelectorClass(GridRecord record, string className)
        {
            if (record.XmlAttributes.Contains("rowSelectorClass") == false)
            {
                record.XmlAttributes["rowSelectorClass"] = className;
            }
            else
            {
                record.XmlAttributes["rowSelectorClass"] = 
                    AddClass((string)record.XmlAttributes["rowSelectorClass"], className);
            }
        }


        /// <summary>
        /// An empty result removes the attribute. The cell class then ends with a trailing space
        /// after the base class, since concat receives an empty value.
        /// </summary>
        void IRowSelectorsBehavior.RemoveSelectorClass(GridRecord record, string className)
        {
            if (record.XmlAttributes.Contains("rowSelectorClass") == true)
            {
                string newClasses = RemoveClass((string)record.XmlAttributes["rowSelectorClass"], className);
                if (string.IsNullOrEmpty(newClasses))
                {
                    record.XmlAttributes.Remove("rowSelectorClass");
                }
                else
                {
                    record.XmlAttributes["rowSelectorClass"] = newClasses;
                }
            }
        }

        /// <summary>
        /// Returns className alone when there is nothing to merge into. Otherwise it appends only
        /// if the name is not already a whole word, so "a b" plus "b" stays "a b".
        /// </summary>
        private string AddClass(string existingClasses, string className)
        {
            if (string.IsNullOrEmpty(existingClasses) || existingClasses == className)
                return className;

            // This is a whole-word check. For example, adding "sel" to "selected" returns
            // "selected sel".
            if (Array.IndexOf(existingClasses.Split(' '), className) >= 0)
                return existingClasses;

            return existingClasses + " " + className;
        }

        /// <summary>
        /// Returns null for an empty list or an exact match. Otherwise it rebuilds the list without
        /// any occurrence of the name, so "a b a" without "a" gives "b". "a a" without "a" gives
        /// the empty string, which the callers handle in the same way as null.
        /// </summary>
        private string RemoveClass(string existingClasses, string className)
        {
            if (string.IsNullOrEmpty(existingClasses) || existingClasses == className)
                return null;

            StringBuilder newClasses = new StringBuilder();
            string[] arrClasses = existingClasses.Split(' ');

            foreach(string cssClass in arrClasses)
            {
                if (cssClass != className)
                {
                    if (newClasses.Length > 0)
                        newClasses.Append(" ");

                    newClasses.Append(cssClass);
                }
            }

            return newClasses.ToString();
        }

        #region Properties

        /// <summary>
        /// This property determines if numbers will be shown instead of image for each row.
        /// </summary>
        [LocalizedDescription("LD_WDG_ROWSELECTOR_P_RowNumbering")]
        [LocalizedCategory("LC_Appearance")]
        [DefaultValue(false)]
        [NotifyParentProperty(true)]
        public bool RowNumbering
        {
            // Unset, this falls back to false, matching DefaultValue. It is read when the
            // rowNumber template is written and when "rn" is sent to the client.
            get { return GetValue(ROWNUMBERING, false); }
            set { SetValue(ROWNUMBERING, value); }
        }

        /// <summary>
        /// This is the coma separated list of css classes that will be added to all cells in this column.
        /// </summary>
        [LocalizedDescription("LD_WDG_ROWSELECTOR_P_RowSelectorCssClass")]
        [LocalizedCategory("LC_Appearance")]
        [DefaultValue("")]
        public string RowSelectorCssClass
        {
            // Unset, this falls back to the empty string, which CssClassBuilder skips. It is
            // resolved for role 0 and placed first on the record, header and footer selector
            // cells.
            get { return GetValue(ROWSELECTORCSSCLASS, String.Empty); }
            set { SetValue(ROWSELECTORCSSCLASS, value); }
        }

        [LocalizedDescription("LD_WDG_ROWSELECTOR_P_HeaderRowSelectorCssClass")]
        [LocalizedCategory("LC_Appearance")]
        [DefaultValue("")]
        public string HeaderRowSelectorCssClass
        {
            // Resolved for role 1 and added after the base selector class on the header cell only.
            get { return GetValue(HEADERROWSELECTORCSSCLASS, String.Empty); }
            set { SetValue(HEADERROWSELECTORCSSCLASS, value); }
        }

        [LocalizedDescription("LD_WDG_ROWSELECTOR_P_FooterRowSelectorCssClass")]
        [LocalizedCategory("LC_Appearance")]
        [DefaultValue("")]
        public string FooterRowSelectorCssClass
        {
            // Resolved for role 2 and added after the base selector class on the footer cell only,
            // through FooterCssClass.
            get { return GetValue(FOOTERROWSELECTORCSSCLASS, String.Empty); }
            set { SetValue(FOOTERROWSELECTORCSSCLASS, value); }
        }

        #endregion Properties
    }
}
