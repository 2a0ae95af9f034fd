using System.Drawing;
using System.Windows.Forms;

namespace UCAnimalHeat
{
    /// <summary>
    /// Time header of one day column of a chart: one cell per hour of the day's time columns.
    /// </summary>
    public class CtrlTimeSpan : UserControl
    {
        private int[] times = new int[0];
        private int symbolScheme;

        public CtrlTimeSpan()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        /// <summary>
        /// Shows the given hours. Scheme 1 writes the night hours (before 7 and after 19) in red,
        /// any other scheme writes all hours in black.
        /// </summary>
        public void CreateTimeSpan(int[] times, int symbolScheme)
        {
            this.times = times ?? new int[0];
            this.symbolScheme = symbolScheme;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (times.Length == 0)
            {
                return;
            }
            float cellWidth = (float)ClientSize.Width / times.Length;
            using (Font font = new Font(Font.FontFamily, 7.5f))
            using (StringFormat format = new StringFormat())
            using (Pen pen = new Pen(Color.Gray))
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                for (int i = 0; i < times.Length; i++)
                {
                    RectangleF cell = new RectangleF(i * cellWidth, 0, cellWidth, ClientSize.Height);
                    if (i > 0)
                    {
                        e.Graphics.DrawLine(pen, cell.Left, 0, cell.Left, ClientSize.Height);
                    }
                    bool night = times[i] < 7 || times[i] > 19;
                    Color color = symbolScheme == 1 && night ? Color.Red : Color.Black;
                    using (Brush brush = new SolidBrush(color))
                    {
                        e.Graphics.DrawString(times[i].ToString(), font, brush, cell, format);
                    }
                }
            }
        }
    }
}
