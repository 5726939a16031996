// Replacement for the MB.Controls.ColorSlider volume slider, which no package registry serves.
// Written from Form1's calls: a bar from 0 to 100 with a thumb, changed by mouse, keys and wheel.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MB.Controls
{
    public class ColorSlider : Control
    {
        const int Minimum = 0;
        const int Maximum = 100;
        int current = 50;

        public ColorSlider()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
        }

        public event EventHandler ValueChanged;

        public int Value
        {
            get { return current; }
            set
            {
                value = Math.Max(Minimum, Math.Min(Maximum, value));
                if (value == current) return;
                current = value;
                Invalidate();
                if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            }
        }

        public uint SmallChange { get; set; }
        public uint LargeChange { get; set; }
        public int ThumbSize { get; set; }
        public GraphicsPath ThumbCustomShape { get; set; }
        public Size ThumbRoundRectSize { get; set; }
        public Size BorderRoundRectSize { get; set; }
        public bool DrawFocusRectangle { get; set; }
        public Color BarInnerColor { get; set; }
        public Color BarOuterColor { get; set; }
        public Color ElapsedInnerColor { get; set; }
        public Color ElapsedOuterColor { get; set; }
        public Color ThumbInnerColor { get; set; }

        int ThumbLeft
        {
            get { return (Width - ThumbSize) * (current - Minimum) / (Maximum - Minimum); }
        }

        void SetValueAt(int x)
        {
            Value = Minimum + (x - ThumbSize / 2) * (Maximum - Minimum) / Math.Max(1, Width - ThumbSize);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (e.Button == MouseButtons.Left) SetValueAt(e.X);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.Left) SetValueAt(e.X);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Value += e.Delta / 120 * (int)SmallChange;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Up ||
                keyData == Keys.Down || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            switch (e.KeyCode)
            {
                case Keys.Left: case Keys.Down: Value -= (int)SmallChange; break;
                case Keys.Right: case Keys.Up: Value += (int)SmallChange; break;
                case Keys.PageDown: Value -= (int)LargeChange; break;
                case Keys.PageUp: Value += (int)LargeChange; break;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int barHeight = Math.Max(4, Height / 5);
            Rectangle bar = new Rectangle(0, (Height - barHeight) / 2, Width - 1, barHeight);
            Rectangle elapsed = new Rectangle(bar.X, bar.Y, ThumbLeft + ThumbSize / 2, bar.Height);
            FillRound(g, bar, BorderRoundRectSize, BarInnerColor, BarOuterColor);
            if (elapsed.Width > 0)
                FillRound(g, elapsed, BorderRoundRectSize, ElapsedInnerColor, ElapsedOuterColor);

            if (ThumbCustomShape != null)
            {
                using (GraphicsPath thumb = (GraphicsPath)ThumbCustomShape.Clone())
                using (Matrix m = new Matrix())
                using (Brush b = new SolidBrush(ThumbInnerColor))
                {
                    m.Translate(ThumbLeft, (Height - thumb.GetBounds().Height) / 2);
                    thumb.Transform(m);
                    g.FillPath(b, thumb);
                    g.DrawPath(Pens.Black, thumb);
                }
            }
            else
                FillRound(g, new Rectangle(ThumbLeft, 0, ThumbSize - 1, Height - 1), ThumbRoundRectSize,
                    ThumbInnerColor, Color.Black);

            if (DrawFocusRectangle && Focused)
                ControlPaint.DrawFocusRectangle(g, ClientRectangle);
        }

        static void FillRound(Graphics g, Rectangle r, Size corner, Color inner, Color outer)
        {
            using (GraphicsPath p = RoundRect(r, corner))
            using (Brush b = new SolidBrush(inner))
            using (Pen pen = new Pen(outer))
            {
                g.FillPath(b, p);
                g.DrawPath(pen, p);
            }
        }

        static GraphicsPath RoundRect(Rectangle r, Size corner)
        {
            GraphicsPath p = new GraphicsPath();
            int w = Math.Max(1, Math.Min(corner.Width * 2, r.Width));
            int h = Math.Max(1, Math.Min(corner.Height * 2, r.Height));
            p.AddArc(r.X, r.Y, w, h, 180, 90);
            p.AddArc(r.Right - w, r.Y, w, h, 270, 90);
            p.AddArc(r.Right - w, r.Bottom - h, w, h, 0, 90);
            p.AddArc(r.X, r.Bottom - h, w, h, 90, 90);
            p.CloseFigure();
            return p;
        }
    }
}
