using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BRAMELIO.Controls
{
    /// <summary>
    /// A panel that draws a border of BorderColor, BorderWidth pixels wide, inside its edge.
    /// </summary>
    public class MyPanel : Panel
    {
        public Color BorderColor { get; set; } = Color.Gainsboro;

        public int BorderWidth { get; set; } = 1;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BorderWidth <= 0) return;
            using (var pen = new Pen(BorderColor, BorderWidth) { Alignment = PenAlignment.Inset })
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }
}
