/*
 * Holds the auto-postback switch for active-cell changes: one boolean stored under a string key
 * through the base class's GetValue/SetValue. IsEmpty is true while that switch is off, and
 * ToString gives nothing when empty and a localized marker otherwise.
 */
using System.Text;
using System.ComponentModel;
namespace Infragistics.Web.UI.GridControls
{
	public class ActivationAutoPostBackFlags : Infragistics.Web.UI.Framework.ObjectBase
	{
        #region ActivationAutoPostBackFlags Constructor
		public ActivationAutoPostBackFlags(bool trackViewState)
			: base(trackViewState) { }
        #endregion //ActivationAutoPostBackFlags Constructor

        #region Private/Internal/Friend members

        #region Member Fields
        /// <summary>
        /// Key under which the ActiveCellChanged value is stored and read; the getter and setter
        /// must use the same key.
        /// </summary>
        private const string ActiveCellChangedID = "activeCellChanged";
        #endregion //Member Fields

        #endregion //Private/Internal/Friend members

        #region Properties

        #region Public Properties

        #region ActiveCellChanged

        [DefaultValue(false)]
        [LocalizedDescription("LD_ActivationAutoPostBackFlags_P_ActiveCellChanged")]
        [NotifyParentProperty(true)]
        public bool ActiveCellChanged
        {
            get
            {
                // Falls back to false when nothing has been stored, which matches the DefaultValue
                // attribute.
                return this.GetValue<bool>(ActivationAutoPostBackFlags.ActiveCellChangedID, default(bool));
            }
            set
            {
                this.SetValue(ActivationAutoPostBackFlags.ActiveCellChangedID, value);
            }
        }

        #endregion //ActiveCellChanged

        #endregion // Public Properties

        #region IsEmpty
        public override bool IsEmpty
        {
            get
            {
                return (!ActiveCellChanged);
            }
        }
        #endregion // IsEmpty

        #endregion // Properties

        #region Methods

        #region Public Methods

        #region ToString
        public override string ToString()
        {
            // An empty object renders as an empty string. Otherwise the localized marker is shown,
            // with "(Has Data)" used when the resource lookup returns null or empty.
            if (IsEmpty)
                return string.Empty;
            string hasData = SR.GetString("LD_HasData");
            return string.IsNullOrEmpty(hasData) ? "(Has Data)" : hasData;
        }
        #endregion // ToString

        #endregion // Public Methods

        #endregion // Methods
	}
}
