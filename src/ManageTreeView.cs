/*
 * A TreeView subclass whose empty constructor adds nothing to the base.
 */
using System.Windows.Forms;

namespace DMX_
{
    class ManageTreeView : TreeView
    {
        public ManageTreeView()
        {
        }
        
    }
}
