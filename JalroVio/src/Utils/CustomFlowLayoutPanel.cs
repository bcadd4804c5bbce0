using System.Drawing;
using System.Windows.Forms;

namespace Utils
{
    /// <summary>
    /// The scrolling list of contact and history rows. Double buffered so the rows do not flicker
    /// while scrolling, and clicking a row does not scroll the list to bring it fully into view.
    /// </summary>
    public class CustomFlowLayoutPanel : FlowLayoutPanel
    {
        public CustomFlowLayoutPanel()
        {
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Returning the current position keeps the scroll offset where the user left it when a
        /// child gets the focus.
        /// </summary>
        protected override Point ScrollToControl(Control activeControl)
        {
            return this.DisplayRectangle.Location;
        }
    }
}
