using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JalroVio.Views
{
    /// <summary>
    /// The ContactPanel of the contacts tab's rows. A list's template is never on screen:
    /// VirtualList paints it with DrawToBitmap, which under Mono paints the control alone and not
    /// its children, so a template without a parent paints its children itself, back to front.
    /// </summary>
    class ContactListRow : ContactPanel
    {
        public ContactListRow(string name) : base(name)
        {
            // Under Mono a label lower than one line of its text draws nothing; the name label
            // gets at least that height.
            Control contactName = Controls["ContactName"];
            contactName.Height = System.Math.Max(contactName.Height, TextRenderer.MeasureText("Ag", contactName.Font).Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Parent == null)
            {
                PaintChildren(this, e.Graphics);
            }
        }

        private void PaintChildren(Control control, Graphics g)
        {
            for (int i = control.Controls.Count - 1; i >= 0; i--)
            {
                Control child = control.Controls[i];
                if (!child.Visible)
                {
                    continue;
                }
                GraphicsState state = g.Save();
                g.TranslateTransform(child.Left, child.Top);
                g.IntersectClip(new Rectangle(Point.Empty, child.Size));
                PaintEventArgs childArgs = new PaintEventArgs(g, new Rectangle(Point.Empty, child.Size));
                // A transparent child shows the row's colour that is already painted under it.
                if (child.BackColor.A == 255)
                {
                    InvokePaintBackground(child, childArgs);
                }
                InvokePaint(child, childArgs);
                PaintChildren(child, g);
                g.Restore(state);
            }
        }
    }
}
