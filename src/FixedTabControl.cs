using System.Drawing;
using System.Windows.Forms;

namespace DMX_
{
    /// <summary>
    /// A TabControl without visible tab headers: its pages fill the whole control, so only the
    /// page buttons of the main window switch them.
    /// </summary>
    class FixedTabControl : TabControl
    {
        public override Rectangle DisplayRectangle => ClientRectangle;
    }
}
