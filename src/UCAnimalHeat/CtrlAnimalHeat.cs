using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace UCAnimalHeat
{
    /// <summary>
    /// Chart grid of seven day columns, each split into the hours of Times. AddListPoint takes the
    /// symbols of DataSource and draws each at its day and hour, at the height of its value, linked
    /// to the symbol before it (see DrawLinks); the tooltip shows a symbol's text.
    /// </summary>
    public class CtrlAnimalHeat : UserControl
    {
        private const int DayCount = 7;

        /// <summary>Space above the top and below the bottom of the value scale.</summary>
        private const int ScaleMargin = 8;

        private int[] times = new int[] { 2, 6, 10, 14, 18, 22 };
        private readonly List<List<CtrlSymbol>> shownSeries = new List<List<CtrlSymbol>>();
        private readonly ToolTip toolTip = new ToolTip();
        private string shownToolTipText;

        public CtrlAnimalHeat()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        /// <summary>Hours of the time columns of each day.</summary>
        public int[] Times
        {
            get { return times; }
            set
            {
                times = value;
                Invalidate();
            }
        }

        /// <summary>Number of grid columns; 0 draws one per time column of the seven days.</summary>
        public int ColumnCount { get; set; }

        /// <summary>Number of grid rows; 0 draws one per unit of the value scale.</summary>
        public int RowCount { get; set; }

        /// <summary>The series that AddListPoint draws.</summary>
        public List<ListSymbolPoint> DataSource { get; set; }

        /// <summary>
        /// Draws the symbols of DataSource. A copy is kept, so later changes to the lists show at the
        /// next AddListPoint only.
        /// </summary>
        public void AddListPoint()
        {
            shownSeries.Clear();
            if (DataSource != null)
            {
                foreach (ListSymbolPoint series in DataSource)
                {
                    shownSeries.Add(new List<CtrlSymbol>(series));
                }
            }
            Invalidate();
        }

        /// <summary>Removes all symbols from the chart.</summary>
        public void Clear()
        {
            shownSeries.Clear();
            Invalidate();
        }

        /// <summary>
        /// Height in the chart of a value of the given kind.
        /// </summary>
        public float ValueToY(decimal value, ValueType valueType)
        {
            decimal minimum = valueType == ValueType.体温 ? 35 : 0;
            decimal maximum = valueType == ValueType.体温 ? 42 : 10;
            if (valueType == ValueType.ValueInt)
            {
                value = Math.Round(value, 0);
            }
            value = Math.Max(minimum, Math.Min(maximum, value));
            float scaleHeight = ClientSize.Height - 2 * ScaleMargin;
            return ScaleMargin + (float)((maximum - value) / (maximum - minimum)) * scaleHeight;
        }

        private int TimesPerDay
        {
            get { return times == null || times.Length == 0 ? 1 : times.Length; }
        }

        /// <summary>
        /// Centre of a symbol, or null when its day is not a day of the stay.
        /// </summary>
        private PointF? GetSymbolCenter(CtrlSymbol symbol)
        {
            if (symbol.InHospatalDays <= 0)
            {
                return null;
            }
            int dayIndex = (symbol.InHospatalDays - 1) % DayCount;
            int timeIndex = 0;
            if (times != null)
            {
                for (int i = 1; i < times.Length; i++)
                {
                    if (Math.Abs(times[i] - symbol.Hour) < Math.Abs(times[timeIndex] - symbol.Hour))
                    {
                        timeIndex = i;
                    }
                }
            }
            float columnWidth = (float)ClientSize.Width / (DayCount * TimesPerDay);
            float x = (dayIndex * TimesPerDay + timeIndex + 0.5f) * columnWidth;
            return new PointF(x, ValueToY(symbol.SymbolValue, symbol.SymbolValueType));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics graphics = e.Graphics;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            DrawGrid(graphics);
            foreach (List<CtrlSymbol> series in shownSeries)
            {
                DrawLinks(graphics, series);
            }
            foreach (List<CtrlSymbol> series in shownSeries)
            {
                foreach (CtrlSymbol symbol in series)
                {
                    PointF? center = GetSymbolCenter(symbol);
                    if (center.HasValue)
                    {
                        symbol.Draw(graphics, center.Value);
                    }
                }
            }
        }

        private void DrawGrid(Graphics graphics)
        {
            int width = ClientSize.Width;
            int height = ClientSize.Height;
            int columns = ColumnCount > 0 ? ColumnCount : DayCount * TimesPerDay;
            int rows = RowCount > 0 ? RowCount : 10;
            using (Pen thinPen = new Pen(Color.Gainsboro))
            using (Pen dayPen = new Pen(Color.Gray))
            {
                for (int column = 1; column < columns; column++)
                {
                    float x = (float)width * column / columns;
                    graphics.DrawLine(thinPen, x, 0, x, height);
                }
                float scaleHeight = height - 2 * ScaleMargin;
                for (int row = 0; row <= rows; row++)
                {
                    float y = ScaleMargin + scaleHeight * row / rows;
                    graphics.DrawLine(thinPen, 0, y, width, y);
                }
                for (int day = 1; day < DayCount; day++)
                {
                    float x = (float)width * day / DayCount;
                    graphics.DrawLine(dayPen, x, 0, x, height);
                }
                graphics.DrawRectangle(dayPen, 0, 0, width - 1, height - 1);
            }
        }

        /// <summary>
        /// Links the symbols of a series in time order with the later symbol's line. Pain symbols
        /// (疼痛, TTQDCBF; also the default kind) link to the previous pain symbol, so they form the
        /// pain curve; the others (relief, transfer, breakthrough pain, after medication) link to the
        /// symbol just before them.
        /// </summary>
        private void DrawLinks(Graphics graphics, List<CtrlSymbol> series)
        {
            // OrderBy is stable, so symbols at the same day and hour keep the order they were added in.
            IEnumerable<CtrlSymbol> sorted = series.Where(symbol => GetSymbolCenter(symbol).HasValue)
                .OrderBy(symbol => symbol.InHospatalDays).ThenBy(symbol => symbol.Hour);
            CtrlSymbol previousPain = null;
            CtrlSymbol previous = null;
            foreach (CtrlSymbol symbol in sorted)
            {
                bool isPain = symbol.SymbolPainType == PainType.疼痛 || symbol.SymbolPainType == PainType.TTQDCBF;
                CtrlSymbol linked = isPain ? previousPain : previous;
                if (linked != null && symbol.SymboLinkLine != null)
                {
                    symbol.SymboLinkLine.Draw(graphics, GetSymbolCenter(linked).Value, GetSymbolCenter(symbol).Value);
                }
                if (isPain)
                {
                    previousPain = symbol;
                }
                previous = symbol;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            string text = null;
            foreach (List<CtrlSymbol> series in shownSeries)
            {
                foreach (CtrlSymbol symbol in series)
                {
                    PointF? center = GetSymbolCenter(symbol);
                    if (!center.HasValue)
                    {
                        continue;
                    }
                    Size hitSize = symbol.CtrlSize.IsEmpty ? new Size(symbol.SymbolWidth, symbol.SymbolHeight) : symbol.CtrlSize;
                    RectangleF hitArea = new RectangleF(center.Value.X - hitSize.Width / 2f, center.Value.Y - hitSize.Height / 2f, hitSize.Width, hitSize.Height);
                    if (hitArea.Contains(e.Location))
                    {
                        text = symbol.SymbolText;
                    }
                }
            }
            if (text != shownToolTipText)
            {
                shownToolTipText = text;
                toolTip.SetToolTip(this, text);
            }
        }
    }
}
