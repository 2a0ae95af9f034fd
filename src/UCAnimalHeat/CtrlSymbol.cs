using System.Drawing;

namespace UCAnimalHeat
{
    /// <summary>
    /// Shape of a chart symbol. Triangle and Triangle_Droop are outlined, SymbolUpperTriangle and
    /// SymbolDownTriangle filled.
    /// </summary>
    public enum SymbolType
    {
        Triangle,
        Triangle_Droop,
        SymbolUpperTriangle,
        SymbolDownTriangle,
        /// <summary>a cross (temperature)</summary>
        Cross,
        /// <summary>a filled circle (pulse)</summary>
        Dot
    }

    /// <summary>
    /// One value on a CtrlAnimalHeat chart: the value, the day of the stay and the hour it belongs
    /// to, how it is drawn and how it is linked to the symbol before it. The chart draws
    /// it and shows SymbolText as its tooltip.
    /// </summary>
    public class CtrlSymbol
    {
        public CtrlSymbol()
        {
            SymbolColor = Color.Blue;
            SymbolWidth = 8;
            SymbolHeight = 8;
            SymbolValueType = ValueType.ValueDecimal;
        }

        public decimal SymbolValue { get; set; }

        public ValueType SymbolValueType { get; set; }

        /// <summary>Day of the hospital stay, 1-based; it picks the day column (day 1, 8, 15... is the first).</summary>
        public int InHospatalDays { get; set; }

        /// <summary>Hour of the day; it picks the nearest time column of the chart.</summary>
        public int Hour { get; set; }

        public Color SymbolColor { get; set; }

        public LinkLine SymboLinkLine { get; set; }

        public PainType SymbolPainType { get; set; }

        public SymbolType SymbolType { get; set; }

        public int SymbolWidth { get; set; }

        public int SymbolHeight { get; set; }

        public string SymbolText { get; set; }

        /// <summary>Size of the area around the symbol that shows its tooltip.</summary>
        public Size CtrlSize { get; private set; }

        public void SetCtrlWidthHeight(int width, int height)
        {
            CtrlSize = new Size(width, height);
        }

        /// <summary>
        /// Draws the symbol centred on the given point.
        /// </summary>
        public void Draw(Graphics graphics, PointF center)
        {
            float halfWidth = SymbolWidth / 2f;
            float halfHeight = SymbolHeight / 2f;
            float left = center.X - halfWidth;
            float right = center.X + halfWidth;
            float top = center.Y - halfHeight;
            float bottom = center.Y + halfHeight;
            PointF[] upTriangle = { new PointF(center.X, top), new PointF(right, bottom), new PointF(left, bottom) };
            PointF[] downTriangle = { new PointF(left, top), new PointF(right, top), new PointF(center.X, bottom) };
            using (Pen pen = new Pen(SymbolColor, 1.5f))
            using (Brush brush = new SolidBrush(SymbolColor))
            {
                switch (SymbolType)
                {
                    case SymbolType.Triangle:
                        graphics.DrawPolygon(pen, upTriangle);
                        break;
                    case SymbolType.Triangle_Droop:
                        graphics.DrawPolygon(pen, downTriangle);
                        break;
                    case SymbolType.SymbolUpperTriangle:
                        graphics.FillPolygon(brush, upTriangle);
                        break;
                    case SymbolType.SymbolDownTriangle:
                        graphics.FillPolygon(brush, downTriangle);
                        break;
                    case SymbolType.Cross:
                        graphics.DrawLine(pen, left, top, right, bottom);
                        graphics.DrawLine(pen, left, bottom, right, top);
                        break;
                    case SymbolType.Dot:
                        graphics.FillEllipse(brush, left, top, SymbolWidth, SymbolHeight);
                        break;
                }
            }
        }
    }
}
