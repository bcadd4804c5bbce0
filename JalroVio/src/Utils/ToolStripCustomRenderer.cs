using System.Drawing;
using System.Windows.Forms;

namespace Utils
{
    /// <summary>
    /// Draws the menu bar of the header flat in the header colour: no gradient, no border line and
    /// no highlight frame around the drop-down button. The drop-down menu itself keeps the
    /// professional look of the base renderer.
    /// </summary>
    public class ToolStripCustomRenderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip.IsDropDown)
            {
                base.OnRenderToolStripBackground(e);
                return;
            }
            using (SolidBrush brush = new SolidBrush(Constants.ColorGaldeviaMain))
            {
                e.Graphics.FillRectangle(brush, e.AffectedBounds);
            }
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            // Only the drop-down menu gets a border; the bar blends into the header.
            if (e.ToolStrip.IsDropDown)
            {
                base.OnRenderToolStripBorder(e);
            }
        }

        protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // Nothing is drawn, so hover and pressed states leave the header colour as it is.
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            // The default arrow is dark and would vanish on the header; it takes the item's text
            // colour on the bar.
            if (!e.Item.IsOnDropDown)
            {
                e.ArrowColor = e.Item.ForeColor;
            }
            base.OnRenderArrow(e);
        }
    }
}
