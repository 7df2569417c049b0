using Infragistics.Web.UI.Framework.Data;
using Infragistics.Web.UI.Framework.Base.Data;
using System.Collections.Generic;

namespace Infragistics.Web.UI.NavigationControls
{
    #region ExplorerBarDataBindingCollection

    /// <summary>
    /// Keeps the explorer bar bindings in step with the bindings of its inner tree.
    /// </summary>
    public class ExplorerBarDataBindingCollection : DataBindingCollection
    {
        #region Members

        private WebExplorerBar _weBar;

        #endregion // Members

        #region Constructor

        public ExplorerBarDataBindingCollection(WebExplorerBar weBar)
        {
            _weBar = weBar;
        }

        #endregion // Constructor

        #region Overrides

        #region Add

        public override void Add(DataBinding binding)
        {
            base.Add(binding);
            // Every binding must be an ExplorerBarItemBinding; any other DataBinding throws on the
            // cast after it has already been added to this list.
            _weBar.InternalTree.DataBindings.Add((DataTreeNodeBinding)(ExplorerBarItemBinding)binding);
        }

        #endregion // Add

        #region Remove

        /// <summary>
        /// Removes a <see cref="DataBinding"/> object from the collection and also removes the corresponding node binding from the internal tree.
        /// </summary>
        /// <param name="binding"><see cref="DataBinding"/> object that is removed from the collection.</param>
        public override void Remove(DataBinding binding)
        {
            base.Remove(binding);
            // The local remove happens first, so a failing cast leaves the two lists out of step.
            _weBar.InternalTree.DataBindings.Remove((DataTreeNodeBinding)(ExplorerBarItemBinding)binding);
        }

        #endregion // Remove

        #endregion // Overrides
    }
    #endregion // ExplorerBarDataBindingCollection
}
