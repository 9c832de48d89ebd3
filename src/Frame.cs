using System.Drawing;
using System.Windows.Forms;

namespace 班级抽号
{
    /// <summary>
    /// 边框：docked to fill the borderless Form1 and sent to the back, it paints a one-pixel
    /// outline around its client area, which gives the window its edge.
    /// </summary>
    public class Frame : Control
    {
        public Frame()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(Pens.Gray, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }
    }
}
