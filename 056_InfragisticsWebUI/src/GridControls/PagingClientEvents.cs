namespace Infragistics.Web.UI.GridControls
{
    using System;

    using System.ComponentModel;
    using Infragistics.Web.UI.LayoutControls;
    using Infragistics.Web.UI.Framework;

    /// <summary>
    ///  Contains the client-side event definitions for Paging feature of the ig:WebDataGrid control.
    ///  These events can be accessed using the Paging.PageIndexChanging event.        
    /// </summary>
    public class PagingClientEvents : ClientEventsBase
    {

        // namespace reserved IDs
        private const int PageIndexChangingID = 1; // do not change! serialized
        /// <summary>
        /// These IDs index the serialized client-event slots together with the names added in the
        /// constructor. Renumbering them would break saved view state and markup.
        /// </summary>
        private const int PageIndexChangedID = 2;  // do not change! serialized

        // the number of javascript events supported
        private const int NumberOfPropertiesLocal = 2;
        // do not change! serialized
        protected const int NumberOfProperties = 3;

        // cached copies of names 
        private string[] _namesLocal = { 
                        "PageIndexChanging", 
                        "PageIndexChanged"};
                                           
        // creates new PagingClientEvents instance
        public PagingClientEvents(WebDataGrid owner, Paging pager, bool trackViewState)
            : base(owner, trackViewState)
        {
            // The names register in array order, so "PageIndexChanging" must stay first and
            // "PageIndexChanged" second to line up with IDs 1 and 2.
            AddNames(_namesLocal);
            // PostBackAction reads Paging.Grid, so the pager must be non-null before any postback
            // flag is calculated.
            _paging = pager;
        }


         private Paging _paging;

         /// <summary>
         /// Gets the paging instance that the client events are based on.
         /// </summary>
         [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
         [Browsable(false)]
         public Paging Paging
         {
             get { return _paging; }
         }

        // PageIndexChanging client event
        [Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid",
                    "eventArgs", "Infragistics.Web.UI.PagerEventArgs")]
        [Framework.SwitchToDesignView(true)]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        /// <summary>
        /// Called when the <b>Page</b> property has been changed, but before the results
        /// have been loaded.
        /// </summary>
        [LocalizedDescription("LD_WDG_PCE_PageIndexChanging")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string PageIndexChanging
        {

            get { 
                return GetProperty(PageIndexChangingID);
            } 
            set {
                SetProperty(PageIndexChangingID, value);
            }
        }


        // PageIndexChanged client event
        [Framework.ClientSideEventArguments("sender", "Infragistics.Web.UI.WebDataGrid")]
        [Framework.SwitchToDesignView(true)]
        [DefaultValue("")]
        [NotifyParentProperty(true)]
        /// <summary>
        /// Called after a new record set has been loaded because of a change to the <b>Page</b>.
        /// </summary>
        [LocalizedDescription("LD_WDG_PCE_PageIndexChanged")]
        [System.ComponentModel.Editor("Infragistics.Web.UI.Design.ClientSideEventEditor, Midenix.Web.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
        public string PageIndexChanged
        {

            get { 
                return GetProperty(PageIndexChangedID);
            } 
            set {
                SetProperty(PageIndexChangedID, value);
            }
        }



        // Called when PostBack/AutoPostBack needs to be calculated     
        protected override AutoPostBackFlag PostBackAction(int indexOfClientEventName)
        {
            // Paging raises a postback so the server can load the new page. With AJAX enabled it
            // is an async callback, otherwise a full postback.
            if (indexOfClientEventName == PageIndexChangingID)
            {
                if(this.Paging.Grid.EnableAjax)
                    return AutoPostBackFlag.Async;
                else
                    return AutoPostBackFlag.On;
            }

            // PageIndexChanged only fires after the new rows are loaded, so it never posts back.
            if (indexOfClientEventName == PageIndexChangedID)
            {
                return AutoPostBackFlag.Off;
            }

            // Any other index gets the base class's default handling.
            return base.PostBackAction(indexOfClientEventName);
        }
    }
}
