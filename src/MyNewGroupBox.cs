using System.Drawing;
using System.Windows.Forms;

namespace LanviNo
{
    /// <summary>
    /// A GroupBox whose border is drawn in BorderColor.
    /// </summary>
    public class MyNewGroupBox : GroupBox
    {
        public Color BorderColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, BorderColor, ButtonBorderStyle.Solid);
        }
    }
}
