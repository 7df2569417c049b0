/*
 * Provides the designer editor for a WebNavBar's GridID, offering the UltraWebGrid controls found
 * on the nav bar's page. ConsumerImpl supplies the base editor with the bound type and the page's
 * control collection, decides which controls to list, and writes the chosen ID back into GridID.
 * GetControls or OnValueChanged must run before IsApplicable, because both set the navBar field
 * and IsApplicable returns false while it is null. Filtering swaps between two predicates: the
 * first matching grid is pre-selected, and later grids are selected only when their ID equals the
 * current GridID.
 */
namespace Infragistics.WebUI.WebNavBar.Design
{
    using System;
	using System.Web.UI;
	using System.Windows.Forms;
	
	using Infragistics.WebUI.Design;

	/// <summary>Implements ControlIDEditor for the NavBar's GridID property.</summary>
	/// <remarks>
	/// <p>This class provides Grid similarity checking when adding a new ID.</p>
	/// </remarks>
	public class NavBarControlIDEditor : EditorControlIDEditorBase
    {
        public NavBarControlIDEditor() : base(new NavBarControlIDEditor.ConsumerImpl())
        {
        }

        protected class ConsumerImpl : IControlEditorConsumer
        {
            /// <summary>
            /// Set from the target on each GetControls or OnValueChanged call, and read by the
            /// subsequent-match predicate to compare IDs.
            /// </summary>
            private WebNavBar navBar;
            /// <summary>
            /// Starts as the first-match predicate and is replaced once a grid is found, so only
            /// one grid gets unconditional selection.
            /// </summary>
            private IsApplicablePredicate fnIsApplicable;

            public ConsumerImpl()
            {
                this.fnIsApplicable = new IsApplicablePredicate(this.isApplicableFirstMatch);
            }

            Type IControlEditorConsumer.BoundType
            {
                get
                {
                    return typeof(WebNavBar);
                }
            }

            ControlCollection IControlEditorConsumer.GetControls(object target)
            {
                this.navBar = target as WebNavBar;

				return this.navBar.Page.Controls;
            }

            void IControlEditorConsumer.OnValueChanged(object target, string controlID)
            {
                this.navBar = target as WebNavBar;
                this.navBar.GridID = controlID;
            }

            private bool isApplicable(System.Web.UI.Control control)
            {
                Type controlType = control.GetType();
                Type expectedType = typeof(Infragistics.WebUI.UltraWebGrid.UltraWebGrid);

                // Exact type comparison, so a control whose type derives from UltraWebGrid does
                // not count.
                return controlType == expectedType;
            }

            private bool isApplicableFirstMatch(System.Web.UI.Control control, int count, ref bool setSelected)
            {
                if (isApplicable(control))
                {
                    setSelected = true;
                    // From here on, selection depends on ID equality, and this instance never
                    // switches back to first-match behaviour.
                    this.fnIsApplicable = new IsApplicablePredicate(this.isApplicableSubsequent);
                    return true;
                }

                return false;
            }

            private bool isApplicableSubsequent(System.Web.UI.Control control, int count, ref bool setSelected)
            {
                if (isApplicable(control))
                {
                    // For example, with GridID "Grid2", a later grid whose ID is "Grid2" is
                    // selected and one with ID "Grid3" is not.
                    setSelected = control.ID == this.navBar.GridID;
                    return true;
                }

                return false;
            }

            bool IControlEditorConsumer.IsApplicable(System.Web.UI.Control control, int count, ref bool setSelected)
            {
                // The null check short-circuits, so the predicate never runs before a target has
                // been seen.
                return this.navBar != null && this.fnIsApplicable(control, count, ref setSelected);
            }

            private delegate bool IsApplicablePredicate(System.Web.UI.Control ctrl, int cnt, ref bool sel);
        }
	}
}
