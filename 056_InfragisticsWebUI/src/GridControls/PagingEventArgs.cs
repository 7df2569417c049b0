/*
 * Carries the page index that was current before a paging change. The -1 field default is always
 * replaced by the constructor's argument.
 */
namespace Infragistics.Web.UI.GridControls
{
    using System;

    public class PagingEventArgs : EventArgs
    {
        private int _oldPageIndex = -1;

        public PagingEventArgs( int oldPageIndex )
        {
            _oldPageIndex = oldPageIndex;
        }

        public int OldPageIndex
        {
            get
            {
                return _oldPageIndex;
            }
        }
    }
}
