// Stand-in for the cwber button control: a Button with colours for focus, hover and press, and
// rounded corners.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace cwber
{
    public class XButton : Button
    {
        private Color normalBackColor;
        private Color normalForeColor;

        public Color EnterBackColor { get; set; }
        public Color EnterForeColor { get; set; }
        public Color HoverBackColor { get; set; }
        public Color HoverForeColor { get; set; }
        public Color PressBackColor { get; set; }
        public Color PressForeColor { get; set; }
        public int Radius { get; set; }

        private void SetColors(Color back, Color fore)
        {
            BackColor = back;
            ForeColor = fore;
        }

        protected override void OnEnter(System.EventArgs e)
        {
            normalBackColor = BackColor;
            normalForeColor = ForeColor;
            SetColors(EnterBackColor, EnterForeColor);
            base.OnEnter(e);
        }

        protected override void OnLeave(System.EventArgs e)
        {
            SetColors(normalBackColor, normalForeColor);
            base.OnLeave(e);
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            if (!Focused)
            {
                normalBackColor = BackColor;
                normalForeColor = ForeColor;
            }
            SetColors(HoverBackColor, HoverForeColor);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            if (Focused)
            {
                SetColors(EnterBackColor, EnterForeColor);
            }
            else
            {
                SetColors(normalBackColor, normalForeColor);
            }
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            SetColors(PressBackColor, PressForeColor);
            base.OnMouseDown(e);
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            if (Radius > 0 && Width > 2 * Radius && Height > 2 * Radius)
            {
                int d = 2 * Radius;
                GraphicsPath path = new GraphicsPath();
                path.AddArc(0, 0, d, d, 180, 90);
                path.AddArc(Width - d, 0, d, d, 270, 90);
                path.AddArc(Width - d, Height - d, d, d, 0, 90);
                path.AddArc(0, Height - d, d, d, 90, 90);
                path.CloseFigure();
                Region = new Region(path);
            }
        }
    }
}
