// Stand-in for DevComponents' PanelEx from the commercial DotNetBar library, which no package
// registry serves: only the members that the replay remote uses, written from those callers.
// Build against the real DevComponents.DotNetBar2 assembly instead where it is at hand.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle
    {
        Office2010
    }

    public enum eBorderType
    {
        SingleLine
    }

    /// <summary>
    /// A colour setting of a style.
    /// </summary>
    public class StyleColor
    {
        public Color Color = Color.Empty;
    }

    /// <summary>
    /// How a PanelEx paints: text alignment, font and colour, gradient background and border.
    /// </summary>
    public class PanelStyle
    {
        public StringAlignment Alignment = StringAlignment.Near;
        public StyleColor BackColor1 = new StyleColor();
        public StyleColor BackColor2 = new StyleColor();
        public eBorderType Border;
        public StyleColor BorderColor = new StyleColor();
        public Font Font;
        public StyleColor ForeColor = new StyleColor();
        public int GradientAngle;
    }

    /// <summary>
    /// A panel that paints its Text on a gradient with a border, in StyleMouseOver's fore colour
    /// while the pointer is over it and in gray while it is disabled.
    /// </summary>
    public class PanelEx : Panel
    {
        private bool mouseOver;

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public PanelStyle Style { get; } = new PanelStyle();
        public PanelStyle StyleMouseOver { get; } = new PanelStyle();

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; this.Invalidate(); }
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            mouseOver = true;
            this.Invalidate();
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            mouseOver = false;
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle bounds = this.ClientRectangle;
            using (LinearGradientBrush back = new LinearGradientBrush(bounds, Style.BackColor1.Color, Style.BackColor2.Color, Style.GradientAngle))
            {
                e.Graphics.FillRectangle(back, bounds);
            }
            if (Style.Border == eBorderType.SingleLine)
            {
                using (Pen border = new Pen(Style.BorderColor.Color))
                {
                    e.Graphics.DrawRectangle(border, 0, 0, bounds.Width - 1, bounds.Height - 1);
                }
            }

            Color fore = Style.ForeColor.Color;
            if (!this.Enabled)
                fore = SystemColors.GrayText;
            else if (mouseOver)
                fore = StyleMouseOver.ForeColor.Color;
            using (StringFormat format = new StringFormat())
            using (Brush text = new SolidBrush(fore))
            {
                format.Alignment = Style.Alignment;
                format.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(this.Text, Style.Font ?? this.Font, text, bounds, format);
            }
            base.OnPaint(e);
        }
    }
}
