using System;
using System.Drawing;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// Control.DrawToBitmap as the .NET Framework does it, for the print pages that capture a chart control. Under
    /// Mono, Control.DrawToBitmap paints only the control's own background and OnPaint, neither its border nor its
    /// child controls, so a chart built of labels and panels (the pain charts) printed as a blank page.
    /// </summary>
    public static class ControlBitmap
    {
        /// <summary>Draws <paramref name="control"/> with its border and its visible child controls into
        /// <paramref name="bitmap"/> at <paramref name="targetBounds"/>.</summary>
        public static void DrawToBitmap(Control control, Bitmap bitmap, Rectangle targetBounds)
        {
            int border = (control.Width - control.ClientSize.Width) / 2;
            using (Bitmap client = new Bitmap(Math.Max(1, control.ClientSize.Width), Math.Max(1, control.ClientSize.Height)))
            {
                control.DrawToBitmap(client, new Rectangle(Point.Empty, client.Size));
                using (Graphics graphics = Graphics.FromImage(client))
                {
                    // The last child is the bottom one, so the children are drawn from the last to the first.
                    for (int index = control.Controls.Count - 1; index >= 0; index--)
                    {
                        Control child = control.Controls[index];
                        if (!child.Visible || child.Width <= 0 || child.Height <= 0)
                            continue;
                        using (Bitmap childImage = new Bitmap(child.Width, child.Height))
                        {
                            DrawToBitmap(child, childImage, new Rectangle(Point.Empty, childImage.Size));
                            graphics.DrawImage(childImage, child.Left, child.Top, child.Width, child.Height);
                        }
                    }
                }
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.SetClip(targetBounds);
                    graphics.DrawImage(client, targetBounds.X + border, targetBounds.Y + border, client.Width, client.Height);
                    Rectangle outline = new Rectangle(targetBounds.Location, control.Size);
                    if (border == 1)
                        ControlPaint.DrawBorder(graphics, outline, SystemColors.WindowFrame, ButtonBorderStyle.Solid);
                    else if (border > 1)
                        ControlPaint.DrawBorder3D(graphics, outline, Border3DStyle.Sunken);
                }
            }
        }
    }
}
