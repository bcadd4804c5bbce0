/*
 * Draws a round dial-pad key as a Windows Forms control. It shows one of twelve keys, chosen by an
 * index into a fixed key sequence, with the digit in large type and any letters for that key in
 * smaller type below. Index, Digit and Position are three views of the same selected index, and
 * setting any of them or a color repaints at once. Pressing the mouse fills a circle behind the
 * text until the button is released or the pointer leaves. Brushes and fonts are created lazily in
 * OnPaint and are released when their color changes, when the size changes (fonts only) or on
 * disposal.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JalroVio.Utils
{
    public class DialpadButton : UserControl
    {
        /// <summary>
        /// Key characters in order; an index picks one character here and the entry at the same
        /// position in SUBS, so the two must stay the same length.
        /// </summary>
        private static readonly string RANGE;
        /// <summary>
        /// Letters shown under each key, matched by position to RANGE; an empty entry means no
        /// subtext is drawn, as for index 0 ("1") and index 9 ("*").
        /// </summary>
        private static readonly string[] SUBS;
        /// <summary>
        /// Shared by both DrawString calls to center text both ways within its layout rectangle.
        /// </summary>
        private static readonly StringFormat STRING_FORMAT;

        /// <summary>
        /// Set from mouse down until mouse up or leave; OnPaint fills the spot circle only while it
        /// is set.
        /// </summary>
        private bool Pressed;
        /// <summary>
        /// Kept within 0 to RANGE.Length - 1 because Index rejects other values, so MainText,
        /// Subtext and Digit index the arrays without checks.
        /// </summary>
        private int CurrentIndex = 0;

        private Font FontPrimary;
        private Font FontSecondary;

        private Color CurrentPrimaryColor = Color.Black;
        private Color CurrentSecondaryColor = Color.Black;
        private Color CurrentSpotColor = Color.LightGray;

        /// <summary>
        /// Created on demand in OnPaint and set back to null when the matching color changes, so
        /// the next paint builds a brush with the new color.
        /// </summary>
        private Brush BrushPrimary;
        private Brush BrushSecondary;
        private Brush BrushSpot;

        /// <summary>
        /// Diameter the current fonts were built for; -1 forces the fonts to be created on the
        /// first paint.
        /// </summary>
        private int FontForSize = -1;

        IContainer components;

        static DialpadButton()
        {
            RANGE = "123456789*0#";
            SUBS = new string[] { "", "ABC", "DEF", "GHI", "JKL", "MNO", "PQRS", "TUV", "WXYZ", "", "+", "" };
            STRING_FORMAT = new StringFormat();
            STRING_FORMAT.LineAlignment = StringAlignment.Center;
            STRING_FORMAT.Alignment = StringAlignment.Center;
        }

        public DialpadButton()
        {
            InitializeComponent();

            // ResizeRedraw repaints the whole control on resize, since the circle position and
            // font sizes depend on the client size.
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Releases every brush and font; each helper nulls its field after disposing, so repeat
        /// calls do nothing.
        /// </summary>
        private void DisposeInt()
        {
            DisposePrimaryBrush();
            DisposeSecondaryBrush();
            DisposeSpotBrush();
            DisposeFonts();
        }

        private void DisposeFonts()
        {
            if (FontPrimary != null)
            {
                FontPrimary.Dispose();
                FontPrimary = null;
            }

            if (FontSecondary != null)
            {
                FontSecondary.Dispose();
                FontSecondary = null;
            }
        }

        private void DisposeSpotBrush()
        {
            if (BrushSpot != null)
            {
                BrushSpot.Dispose();
                BrushSpot = null;
            }
        }

        private void DisposePrimaryBrush()
        {
            if (BrushPrimary != null)
            {
                BrushPrimary.Dispose();
                BrushPrimary = null;
            }
        }

        private void DisposeSecondaryBrush()
        {
            if (BrushSecondary != null)
            {
                BrushSecondary.Dispose();
                BrushSecondary = null;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Init brushes if needed
            if (BrushPrimary == null)
                BrushPrimary = new SolidBrush(PrimaryColor);
            if (BrushSecondary == null)
                BrushSecondary = new SolidBrush(SecondaryColor);

            // Configure anti-alias and get control surface
            Rectangle rectangle = ClientRectangle;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // Draws a circle in the center of the control
            int diameter = System.Math.Min(rectangle.Width, rectangle.Height);
            
            // Too small, skip
            if (diameter < 10)
                return;

            // Keep the same font size until it changes
            if (diameter != FontForSize || FontPrimary == null)
            {
                // Fonts scale with the diameter: for a 60-pixel circle the digit font is 0.35 * 60
                // = 21 points and the letter font 0.15 * 60 = 9 points. The old fonts are disposed
                // before new ones replace them.
                DisposeFonts();
                FontForSize = diameter;
                FontPrimary = new Font("Open Sans", 0.35f * diameter, FontStyle.Regular, GraphicsUnit.Point, 0xCC);
                FontSecondary = new Font("Open Sans", 0.15f * diameter, FontStyle.Bold, GraphicsUnit.Point, 0xCC);  
            }

            // Positions where we'll draw stuff in
            var controlSurface = new Rectangle(rectangle.Left + (rectangle.Width - diameter) / 2, rectangle.Top + (rectangle.Height - diameter) / 2, diameter, diameter);
            
            // Draw stuff
            if (Pressed)
            {
                if (BrushSpot == null)
                    BrushSpot = new SolidBrush(SpotColor);
                // While pressed, the spot fills the centered square's inscribed circle behind the
                // text.
                e.Graphics.FillEllipse(BrushSpot, controlSurface);
            }

            // Write the digit on the button
            string text = MainText;
            // The digit is centered in the top 80% of the circle, which lifts it above the
            // letters; for a 60-pixel circle its box is 48 pixels tall.
            var layoutRectangle = new RectangleF(controlSurface.Left, controlSurface.Top, controlSurface.Width, 0.8f * controlSurface.Height);
            e.Graphics.DrawString(text, FontPrimary, BrushPrimary, layoutRectangle, STRING_FORMAT);

            // Write the letters on the button
            text = Subtext;
            // Keys with an empty subtext skip both measuring and drawing.
            if (text != null && text.Length > 0)
            {
                SizeF subTextSize = TextRenderer.MeasureText(text, FontSecondary);
                // The letters get a box one measured text height tall whose bottom sits at 90% of
                // the circle; with diameter 60 and height 15, its top is 54 - 15 = 39 pixels below
                // the circle's top.
                layoutRectangle = new RectangleF(controlSurface.Left, controlSurface.Top + 0.9f * controlSurface.Height - subTextSize.Height, controlSurface.Width, subTextSize.Height);
                e.Graphics.DrawString(text, FontSecondary, BrushSecondary, layoutRectangle, STRING_FORMAT);
            }
        }

        public char Digit
        {
            get
            {
                return RANGE[CurrentIndex];
            }
            set
            {
                // A character not in RANGE is ignored and the current key stays; '#' maps to index
                // 11.
                int i = RANGE.IndexOf(value);
                if (i < 0)
                    return;

                Index = i;
            }
        }
            
        public int Index
        {
            get
            {
                return CurrentIndex;
            }
            set
            {
                // Out-of-range values are ignored, which keeps CurrentIndex valid; a valid value
                // repaints right away through Refresh.
                if (value < 0 || value >= RANGE.Length)
                    return;

                CurrentIndex = value;
                this.Refresh();
            }
        }
        
        private string MainText
        {
            get
            {
                // Concatenating with an empty string turns the char into a one-character string.
                return "" + RANGE[CurrentIndex];
            }
        }

        private string Subtext
        {
            get
            {
                return SUBS[CurrentIndex];
            }
        }

        /// <summary>
        /// One-based form of Index: Position 1 is "1" and 12 is "#"; values outside 1 to 12 are
        /// ignored by Index.
        /// </summary>
        public int Position
        {
            get
            {
                return CurrentIndex + 1;
            }
            set
            {
                Index = value - 1;
            }
        }

        /// <summary>
        /// Setting the color releases its brush so OnPaint recreates it with the new color; the
        /// DefaultValue attribute matches the field's initial value.
        /// </summary>
        [
             DefaultValue(typeof(Color), "Black")
        ]
        public Color PrimaryColor
        {
            get
            {
                return CurrentPrimaryColor;
            }
            set
            {
                DisposePrimaryBrush();
                CurrentPrimaryColor = value;
                this.Refresh();
            }
        }

        [
             DefaultValue(typeof(Color), "Black")
        ]
        public Color SecondaryColor
        {
            get
            {
                return CurrentSecondaryColor;
            }
            set
            {
                DisposeSecondaryBrush();
                CurrentSecondaryColor = value;
                this.Refresh();
            }
        }

        [
             DefaultValue(typeof(Color), "LightGray")
        ]
        public Color SpotColor
        {
            get
            {
                return CurrentSpotColor;
            }
            set
            {
                DisposeSpotBrush();
                CurrentSpotColor = value;

                // The spot is drawn only while pressed, so a repaint is needed only then.
                if (Pressed)
                    this.Refresh();
            }
        }

        /// <summary>
        /// Mouse down marks the key pressed and repaints synchronously; OnMouseUp and OnMouseLeave
        /// both clear it, so dragging off the key also removes the highlight.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            Pressed = true;
            this.Refresh();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            Pressed = false;
            this.Refresh();
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);

            Pressed = false;
            this.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            // Brushes and fonts are released on both disposal paths, before the components
            // container and the base class.
            DisposeInt();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DialpadButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DialpadButton";
            this.ResumeLayout(false);

        }
    }
}
