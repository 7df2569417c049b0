using System;
using System.ComponentModel;
using System.Web.UI;
using Infragistics.Web.UI.Framework;

namespace Infragistics.Web.UI.GridControls
{
	/// <summary>
	/// Represents a summary option that can be displayed for each column in the grid, and the default values for the option.
	/// </summary>
	/// <remarks>The <see cref="SummarySetting"/> can be used to specify display options such as <see cref="FormatString"/> and <see cref="ShowOptionInDropDown"/> for the specified <see cref="SummaryType"/> or <see cref="CustomSummaryName"/>.</remarks>
	/// <seealso cref="SummarySettings"/>
	public class SummarySetting : Infragistics.Web.UI.Framework.ObjectBase, ICollectionObject
	{
		#region Fields

        /// <summary>
        /// These keys name the view state slots; renaming one makes earlier saved state load into
        /// the wrong property.
        /// </summary>
        private const string SUMMARYTYPE = "P0";
        private const string FORMATSTRING = "P1";
        private const string SUMMARYNAME = "P2";
        private const string CSSCLASS = "P3";
        private const string SHOWOPTIONINDROPDOWN = "P4";

		/// <summary>
		/// Used both as the attribute default and as the getter fallback, so the two stay the same.
		/// </summary>
		internal const string DefaultFormatString = "{0} = {1}";
		/// <summary>
		/// Set by OnAddedToCollection and cleared by OnRemovedFromCollection.
		/// </summary>
		private SummarySettings _ownerCollection;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// Constructs a new instance of a <see cref="SummarySetting"/> class.
		/// </summary>
		public SummarySetting()
		{
		}

		/// <summary>
		/// Constructs a new instance of a <see cref="SummarySetting"/> class.
		/// </summary>
		/// <param name="summaryType">The <see cref="SummaryType"/> displayed by this option.</param>
		public SummarySetting( SummaryType summaryType )
		{
			this.SummaryType = summaryType;
		}

		/// <summary>
		/// Constructs a new instance of a <see cref="SummarySetting"/> class.
		/// </summary>
		/// <param name="summaryType">The <see cref="SummaryType"/> displayed by this option.</param>
		/// <param name="customSummaryName">A string identifying a unique name for the <see cref="SummaryType"/>, used for accessing user-defined summaries. Only used when the <paramref name="summaryType"/> is <see cref="SummaryType.Custom"/>.</param>
		public SummarySetting( SummaryType summaryType, string customSummaryName )
		{
			this.SummaryType = summaryType;
			this.CustomSummaryName = customSummaryName;
		}

		#endregion Constructors

		#region Public Properties

		#region CustomSummaryName
		/// <summary>
		/// Gets/sets a string identifying a unique name for the <see cref="SummaryType"/>, used for accessing user-defined summaries. Only used when the <paramref name="summaryType"/> is <see cref="SummaryType.Custom"/>.
		/// </summary>
		[DefaultValue( "" )]
		[LocalizedDescription( "LD_P_CustomSummaryName" )]
		public string CustomSummaryName
		{
			get
			{
                // When no value is stored, this returns an empty string instead of null.
                return this.GetValue<string>(SUMMARYNAME, string.Empty);
			}
			set
			{
                this.SetValue(SUMMARYNAME, value);
			}
		}
		#endregion //CustomSummaryName

		#region CssClass

		/// <summary>
		/// Gets or sets the CSS class used for rendering this summary option when used in the drop down options.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue("")]
		[LocalizedDescription("LD_FSSumSet_CssClass")]
		public string CssClass
		{
			get
			{
                return this.GetValue<string>(CSSCLASS, "");
			}
			set
			{
                this.SetValue(CSSCLASS, value);
			}
		}

		#endregion //CssClass

		#region FormatString

		/// <summary>
		/// Gets/sets the format string used when rendering the label and value of the summary.
		/// </summary>
		/// <remarks>
		/// <para class="note"><b>Default Value: "{0} = {1}"</b></para>
		/// <para>You can provide a composite format string to the FormatString property to affect how the summary's label and value are rendered.<br /> The format string contains two format items:</para>
		///	<ul>
		///	<li><tt>{0}</tt> represents the Summary's label between 0 and 14 characters.</li>
		///	<li><tt>{1}</tt> represents the calculated value added to the Summary.</li>
		///	</ul>
		/// <para> Provide only these two values in your Format string. You can alter the rendered text using formatting characters affecting white space between the items. Please note that you should escape any characters within the FormatString to be rendered exactly as they are provided. This is done by simply prepending a backslash (\) before the character to be escaped.</para>
		/// <para class="body"> The default format string value is "{0} = {1}". This will render a summary like this:</para>
		/// <para class="code">Count = 5</para>
		/// </remarks>
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue(DefaultFormatString)]
		[LocalizedDescription("LD_FSSumSet_FormatString")]
		public string FormatString
		{
			get
			{
                return this.GetValue<string>(FORMATSTRING, (string)DefaultFormatString);
			}
			set
			{
                this.SetValue(FORMATSTRING, value);
			}
		}
		#endregion //FormatString

		#region ShowOptionInDropDown

		/// <summary>
		/// Gets/sets whether this summary option is displayed in the column's options drop down.
		/// </summary>
		[LocalizedCategory("LC_Appearance")]
		[DefaultValue(true)]
		[LocalizedDescription("LD_FSSumSet_ShowOptionInDropDown")]
		public bool ShowOptionInDropDown
		{
			get
			{
                return this.GetValue<bool>(SHOWOPTIONINDROPDOWN, true);
			}
			set
			{
                this.SetValue(SHOWOPTIONINDROPDOWN, value);
			}
		}

		#endregion //ShowOptionInDropDown

		#region SummaryType
		/// <summary>
		/// Gets/sets the <see cref="SummaryType"/> that this option displays.
		/// </summary>
		[DefaultValue( typeof( SummaryType ), "Count")]
		[LocalizedDescription("LD_P_SummaryType")]
		public SummaryType SummaryType
		{
			get
			{
                // When no value is stored, the type is Count, which matches DefaultValue("Count").
                return this.GetValue<SummaryType>(SUMMARYTYPE, (SummaryType)Infragistics.Web.UI.GridControls.SummaryType.Count);
			}
			set
			{
                this.SetValue(SUMMARYTYPE, value);
			}
		}
		#endregion SummaryType

		#endregion //Public Properties

		#region Private Properties

		/// <summary>
		/// Returns the owning <see cref="SummarySettings"/> collection.
		/// </summary>
		private SummarySettings OwnerCollection
		{
			get
			{
				return this._ownerCollection;
			}
		}

		#endregion //Private Properties

		#region ICollectionObject Members

		string ICollectionObject.GetObjectType()
		{
			return "SummarySetting";
		}

		void ICollectionObject.OnRemovedFromCollection( ObjectCollection owner )
		{
			// Clearing the owner makes Index return -1 after the item is removed.
			this._ownerCollection = null;
		}

		void ICollectionObject.OnAddedToCollection( ObjectCollection owner )
		{
			// The cast gives null if the owner is an ObjectCollection that is not a
			// SummarySettings, and Index will then be -1.
			this._ownerCollection = owner as SummarySettings;

			// An item added to a collection that is already tracking starts tracking too, and all
			// of its values are marked dirty so the values set before it was added are saved.
			if (((IStateManager)owner).IsTrackingViewState)
			{
				this.TrackViewState();
				((ICollectionObject)this).SetDirty();
			}
		}

		void ICollectionObject.SetDirty()
		{
			// Marks every key already in view state, so values that were never set stay out of it.
			System.Collections.ICollection keys = this.ViewState.Keys;
			foreach (string key in keys)
				this.ViewState.SetItemDirty(key, true);
		}

		int ICollectionObject.Index
		{
			get
			{
				// The position is looked up on each read, so it changes when other items are
				// inserted or removed.
				if (this.OwnerCollection != null)
					return this.OwnerCollection.IndexOf(this);

				return -1;
			}
		}

		#endregion //ICollectionObject Members
	}

}
