using System.Drawing;
using System.Drawing.Drawing2D;

namespace UCAnimalHeat
{
    /// <summary>
    /// How a symbol is linked to the one before it.
    /// </summary>
    public enum LinkType
    {
        /// <summary>solid line</summary>
        LtContinues,
        /// <summary>dashed line</summary>
        Break,
        /// <summary>dotted line</summary>
        LtDot,
        /// <summary>two parallel solid lines</summary>
        DoubleLine,
        /// <summary>no line</summary>
        NoLine,
        /// <summary>no line</summary>
        LtNone
    }

    /// <summary>
    /// Line style and colour that links a chart symbol to the one before it.
    /// </summary>
    public class LinkLine
    {
        public LinkLine(LinkType linkType, Color color)
        {
            LineType = linkType;
            LineColor = color;
        }

        public LinkType LineType { get; private set; }

        public Color LineColor { get; private set; }

        /// <summary>
        /// Draws the line from one symbol centre to the next.
        /// </summary>
        public void Draw(Graphics graphics, PointF from, PointF to)
        {
            if (LineType == LinkType.NoLine || LineType == LinkType.LtNone)
            {
                return;
            }
            using (Pen pen = new Pen(LineColor, 1f))
            {
                if (LineType == LinkType.Break)
                {
                    pen.DashStyle = DashStyle.Dash;
                }
                else if (LineType == LinkType.LtDot)
                {
                    pen.DashStyle = DashStyle.Dot;
                }
                if (LineType != LinkType.DoubleLine)
                {
                    graphics.DrawLine(pen, from, to);
                    return;
                }
                // Two lines 1.5 pixels either side of the centre line.
                float deltaX = to.X - from.X;
                float deltaY = to.Y - from.Y;
                float length = (float)System.Math.Sqrt(deltaX * deltaX + deltaY * deltaY);
                if (length == 0)
                {
                    return;
                }
                float offsetX = -deltaY / length * 1.5f;
                float offsetY = deltaX / length * 1.5f;
                graphics.DrawLine(pen, from.X + offsetX, from.Y + offsetY, to.X + offsetX, to.Y + offsetY);
                graphics.DrawLine(pen, from.X - offsetX, from.Y - offsetY, to.X - offsetX, to.Y - offsetY);
            }
        }
    }
}
