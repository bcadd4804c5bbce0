/*
 * Shows a long list of rows in a virtual, owner-drawn ListView, where each row is painted by one
 * reusable control instead of one control per row. A handler for OnFactoryRequest creates that
 * control, and a handler for OnSetupRequest fills it for a given row index; both must be attached
 * before the list draws or takes mouse input. Drawing, clicks and tooltips each use their own
 * lazily created instance, so setting one up for a row never disturbs the others. Mouse handlers
 * turn a y coordinate into a row index from the top item's Tag and ItemHeight, then hit-test the
 * set-up control to find the child under the pointer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroVio.Views
{
    class VirtualList : ListView, IOwnership
    {
        /// <summary>
        /// Row backgrounds alternate by index modulo two: rows 0, 2 and 4 get white, and odd rows
        /// get the slightly grey color.
        /// </summary>
        private static readonly Color[] ROW_COLORS = { Color.White, Color.FromArgb(252, 252, 252) };
        public delegate Control FactoryRequestDelegate(object sender);
        public delegate int HeightMeasureRequestDelegate(object sender, int index);
        public delegate void SetupRequestDelegate(object sender, Control ctrl, int index);
        public event FactoryRequestDelegate OnFactoryRequest;
        public event SetupRequestDelegate OnSetupRequest;

        /// <summary>
        /// Size of the cached Bitmap; -1 guarantees a mismatch, so the first drawn row allocates
        /// it.
        /// </summary>
        private int BmpW = -1, BmpH = -1;
        private Control ControlDraw;
        private Bitmap Bmp;
        private ListViewItem Lvi;
        private int LastMousePointedIndex = -1;
        /// <summary>
        /// Tooltip target found at the last hovered position, or null; compared on each move so the
        /// same tooltip is not shown again.
        /// </summary>
        private Control LastMousePointedChildControl;
        /// <summary>
        /// Shares the ToolTip instance held by ContactPanel, so tooltip texts registered there on
        /// row child controls can be read and shown here.
        /// </summary>
        private ToolTip Tooltip = ContactPanel.Tooltip;
        private Control TooltipLayoutCalculationControl;
        private Control ClickActionControl;

        [System.Runtime.InteropServices.DllImport("user32")]
        private static extern long ShowScrollBar(
            IntPtr hwnd,    // handle to window
            int wBar,       // scroll bar flag
            int bShow       // show flag
        );
        private const int SB_HORZ = 0;

        public VirtualList()
        {
            VirtualMode = true; // required for OwnerDraw
            HeaderStyle = ColumnHeaderStyle.None; // header is expensive
            ItemHeight = 32;
            OwnerDraw = true; // required for good events
            DoubleBuffered = true; // control is losting updated parts without it
            FullRowSelect = false; // no need
            GridLines = false; // not as we expensive with drawing
            MultiSelect = false; // we're using virtual mode and does not keep track of selection, so no multiselect for us
            UseCompatibleStateImageBehavior = false; // those three should be false (no need for some fancy feature like having checkbosex)
            View = View.Details;
            ShowScrollBar(this.Handle, SB_HORZ, 0); // hide horizontal scroll bar
            // One column only; ApplyWidth stretches it across the control on every resize.
            Columns.Add(new ColumnHeader());
            DrawItem += VirtualList_DrawItem;
            RetrieveVirtualItem += VirtualList_RetrieveVirtualItem;
            SizeChanged += VirtualList_SizeChanged;
            MouseMove += VirtualList_MouseMove;
            MouseDown += VirtualList_MouseDown;
            BorderStyle = BorderStyle.None;
        }

        private void VirtualList_MouseDown(object sender, MouseEventArgs e)
        {
            if (TopItem == null)
                return;
            int vx = e.Location.X;
            int vy = e.Location.Y;
            // Tag holds the absolute index set in VirtualList_RetrieveVirtualItem. Example: with
            // ItemHeight 32, top index 10 and y 70, the row offset is 2, the item is 12, and the y
            // inside that row is 6.
            int topI = (int)TopItem.Tag;
            int itemY = vy / ItemHeight;
            int itemI = topI + itemY;
            // Clicks below the last row do nothing.
            if (itemI >= ItemCount || itemI < 0)
                return;
            int vx2 = vx;
            int vy2 = vy - (ItemHeight * itemY);
            if (ClickActionControl == null)
            {
                ClickActionControl = OnFactoryRequest(this);
                OwnershipHelper.SetOwner(ClickActionControl, this);
            }
            OnSetupRequest(this, ClickActionControl, itemI);
            // Falls back to the row control itself when no child is under the point.
            Control rctl = ClickActionControl.GetChildAtPoint(new Point(vx2, vy2));
            if (rctl == null)
                rctl = ClickActionControl;
            // OnClick is protected, so it is looked up by reflection and invoked on the hit
            // control, raising its Click as if it had been clicked.
            var mi_click = rctl.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            mi_click.Invoke(rctl, new object[] { EventArgs.Empty });
        }

        private void VirtualList_MouseMove(object sender, MouseEventArgs e)
        {
            ApplyMouseLocation(e.X, e.Y);
        }

        /// <summary>
        /// Walks up the parent chain from ctl to the first control that has non-empty text in the
        /// shared ToolTip, returning null if none has any or ctl is null.
        /// </summary>
        private Control CalcTooltipControl(Control ctl)
        {
            while (ctl != null)
            {
                string ttip = Tooltip.GetToolTip(ctl);
                if (ttip != null && ttip.Length > 0)
                {
                    ttip = null;
                    break;
                }
                ctl = ctl.Parent;
            }
            return ctl;
        }

        /// <summary>
        /// Updates the tooltip for the pointer at x, y. When the row changes, any shown tooltip is
        /// hidden and the tooltip control is set up for the new row. Within the same row, the last
        /// setup is reused, and nothing is redone while the pointer stays over the same tooltip
        /// target.
        /// </summary>
        private void ApplyMouseLocation(int x, int y)
        {
            if (TopItem == null) return;
            Control NewMousePointedChildControl = null;
            int TopI = (int)TopItem.Tag;
            int ItemY = y / ItemHeight;
            int ItemI = TopI + ItemY;
            bool rowChanged = ItemI != LastMousePointedIndex;
            int vx = x;
            int vy = y - (ItemHeight * ItemY);
            if (rowChanged)
            {
                if (LastMousePointedChildControl != null)
                    Tooltip.Hide(this);
                // Rows out of range stop here after the tooltip is hidden, without recording the
                // index.
                if (ItemI >= ItemCount || ItemI < 0) return;
                if (TooltipLayoutCalculationControl == null)
                {
                    TooltipLayoutCalculationControl = OnFactoryRequest(this);
                    OwnershipHelper.SetOwner(TooltipLayoutCalculationControl, this);
                }
                OnSetupRequest(this, TooltipLayoutCalculationControl, ItemI);
                LastMousePointedIndex = ItemI;
                NewMousePointedChildControl = TooltipLayoutCalculationControl.GetChildAtPoint(new Point(vx, vy));
                NewMousePointedChildControl = CalcTooltipControl(NewMousePointedChildControl);
            }
            else
            {
                if (TooltipLayoutCalculationControl == null)
                {
                    TooltipLayoutCalculationControl = OnFactoryRequest(this);
                    OwnershipHelper.SetOwner(TooltipLayoutCalculationControl, this);
                    OnSetupRequest(this, TooltipLayoutCalculationControl, ItemI);
                }
                NewMousePointedChildControl = TooltipLayoutCalculationControl.GetChildAtPoint(new Point(vx, vy));
                NewMousePointedChildControl = CalcTooltipControl(NewMousePointedChildControl);
                if (NewMousePointedChildControl == LastMousePointedChildControl)
                    return;
                if (LastMousePointedChildControl != null)
                    Tooltip.Hide(this);
            }
            LastMousePointedChildControl = NewMousePointedChildControl;
            if (NewMousePointedChildControl == null) return;
            string tt = Tooltip.GetToolTip(NewMousePointedChildControl);
            Tooltip.Hide(this);
            // Shown against the list at the pointer position, not against the child control the
            // text came from.
            Tooltip.Show(tt, this, x, y);
        }

        private void VirtualList_SizeChanged(object sender, EventArgs e)
        {
            ApplyWidth();
        }

        private void VirtualList_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
        {
            // Items carry no data of their own: placeholder text, plus the row index in Tag for
            // the mouse handlers.
            Lvi = new ListViewItem();
            Lvi.Text = "x";
            Lvi.Tag = e.ItemIndex;
            e.Item = Lvi;
        }

        private void VirtualList_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            if (ControlDraw == null)
            {
                ControlDraw = OnFactoryRequest(this);
                OwnershipHelper.SetOwner(ControlDraw, this);
            }
            OnSetupRequest(this, ControlDraw, e.ItemIndex);
            // Set after setup, so it replaces any back color the setup handler assigned.
            ControlDraw.BackColor = ROW_COLORS[e.ItemIndex % ROW_COLORS.Length];
            ControlDraw.Size = e.Bounds.Size;
            // The bitmap is reused across rows; it is only recreated, with the old one disposed,
            // when the row size changes.
            if (BmpW != ControlDraw.Size.Width || BmpH != ControlDraw.Size.Height || Bmp == null)
            {
                BmpW = ControlDraw.Size.Width;
                BmpH = ControlDraw.Size.Height;
                if (Bmp != null)
                    Bmp.Dispose();
                Bmp = new Bitmap(BmpW, BmpH);
            }
            ControlDraw.DrawToBitmap(Bmp, new Rectangle(0, 0, BmpW, BmpH));
            e.Graphics.DrawImageUnscaled(Bmp, e.Bounds);
        }

        private void ApplyWidth()
        {
            // Subtracts the vertical scroll bar and margins so the single column fits the visible
            // area. For example, width 300, scroll bar 17 and margins 3 and 3 give 300-17-6-4 =
            // 273.
            Columns[0].Width = Width - SystemInformation.VerticalScrollBarWidth - Margin.Left - Margin.Right - 4;
        }

        /// <summary>
        /// Row height is driven by the small image list: ListView rows are sized to its image
        /// height, so the setter installs a list with a 1-pixel-wide image of the given height. The
        /// getter reads the height back from that list.
        /// </summary>
        public int ItemHeight
        {
            get { return SmallImageList.ImageSize.Height; }
            set
            {
                ImageList il = new ImageList();
                il.ImageSize = new Size(1, value);
                SmallImageList = il;
            }
        }

        /// <summary>
        /// Number of rows, stored as the virtual list size; items are only built on demand through
        /// RetrieveVirtualItem.
        /// </summary>
        public int ItemCount
        {
            get { return VirtualListSize; }
            set { VirtualListSize = value; }
        }

        private object _Owner;
        public void SetOwner(object owner)
        {
            _Owner = owner;
        }
        public object GetOwner()
        {
            return _Owner;
        }
    }
}
