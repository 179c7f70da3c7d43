// Stand-in for the CircularProgressBar control from a package that is not served here (see
// CircularProgressBar.csproj). It has the members the app's designers set and draws for real:
// a ring, an arc for the progress, the inside filled, and the text in the middle. It does not
// animate, and the margins, super/subscript and secondary font are kept but not drawn.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WinFormAnimation;

namespace CircularProgressBar
{
    public class CircularProgressBar : Control
    {
        int currentValue;
        int minimum = 0;
        int maximum = 100;
        int startAngle = 270;
        Color progressColor = Color.Green;

        public CircularProgressBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor |
                     ControlStyles.UserPaint |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw, true);
        }

        // Drawn; changing them repaints.
        public int Value { get => currentValue; set { currentValue = value; Invalidate(); } }
        public int Minimum { get => minimum; set { minimum = value; Invalidate(); } }
        public int Maximum { get => maximum; set { maximum = value; Invalidate(); } }
        public int StartAngle { get => startAngle; set { startAngle = value; Invalidate(); } }
        public Color ProgressColor { get => progressColor; set { progressColor = value; Invalidate(); } }

        // Drawn; only the designer sets them, before the control is shown.
        public Color OuterColor { get; set; } = Color.Gray;
        public int OuterWidth { get; set; } = 10;
        public int ProgressWidth { get; set; } = 6;
        public Color InnerColor { get; set; } = Color.White;

        // Set by the designer, not drawn by this stand-in.
        public KnownAnimationFunctions AnimationFunction { get; set; }
        public int AnimationSpeed { get; set; }
        public int MarqueeAnimationSpeed { get; set; }
        public int InnerMargin { get; set; }
        public int InnerWidth { get; set; }
        public int OuterMargin { get; set; }
        public Font SecondaryFont { get; set; }
        public Color SubscriptColor { get; set; }
        public Padding SubscriptMargin { get; set; }
        public string SubscriptText { get; set; }
        public Color SuperscriptColor { get; set; }
        public Padding SuperscriptMargin { get; set; }
        public string SuperscriptText { get; set; }
        public Padding TextMargin { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        // The share of the circle the arc covers, kept within 0..1 whatever Value is.
        float Fraction()
        {
            if (Maximum <= Minimum)
                return 0f;
            float f = (float)(Value - Minimum) / (Maximum - Minimum);
            return Math.Max(0f, Math.Min(1f, f));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // The largest centred square, with the ring's centre line half a ring width inside it.
            int side = Math.Min(ClientSize.Width, ClientSize.Height);
            float ring = Math.Max(OuterWidth, ProgressWidth);
            var square = new RectangleF((ClientSize.Width - side) / 2f, (ClientSize.Height - side) / 2f, side, side);
            RectangleF ringLine = RectangleF.Inflate(square, -ring / 2f - 1, -ring / 2f - 1);
            RectangleF inside = RectangleF.Inflate(square, -ring - 1, -ring - 1);
            if (ringLine.Width <= 0 || ringLine.Height <= 0)
                return;

            if (inside.Width > 0 && inside.Height > 0)
                using (var brush = new SolidBrush(InnerColor))
                    g.FillEllipse(brush, inside);

            if (OuterWidth > 0)
                using (var pen = new Pen(OuterColor, OuterWidth))
                    g.DrawEllipse(pen, ringLine);

            float sweep = 360f * Fraction();
            if (sweep > 0 && ProgressWidth > 0)
                using (var pen = new Pen(ProgressColor, ProgressWidth))
                    g.DrawArc(pen, ringLine, StartAngle, sweep);

            using (var brush = new SolidBrush(ForeColor))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString(Text, Font, brush, new RectangleF(0, 0, ClientSize.Width, ClientSize.Height), format);
        }
    }
}
