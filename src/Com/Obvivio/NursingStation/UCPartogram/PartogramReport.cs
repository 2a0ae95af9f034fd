using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.UCPartogram
{
    /// <summary>
    /// One page of the partogram (labour chart): title, patient header, the cervix dilation curve
    /// (0-10 cm, rising) and the fetal head station curve (-5 to +5, falling) over 24 hours with the
    /// alert and action lines, and the table of hourly observations under them. Point positions
    /// are in ten-minute units from the first contraction; page n shows hours 24n to 24n+24 and the
    /// observation columns 24n to 24n+23.
    /// </summary>
    public class PartogramReport : UserControl
    {
        private const int HoursPerPage = 24;
        private const int UnitsPerHour = 6;
        private const int PlotLeft = 70;
        private const int HourWidth = 27;
        private const int PlotTop = 130;
        /// <summary>Height of one centimetre of dilation, and of one step of station.</summary>
        private const int ScaleStep = 46;
        private const int PlotBottom = PlotTop + 10 * ScaleStep;
        private const int PlotRight = PlotLeft + HoursPerPage * HourWidth;
        private const int TableTop = PlotBottom + 20;
        private const int TableRowHeight = 34;
        private const int SignatureRowHeight = 48;

        /// <summary>Titles of the table rows, for SignValue0 to SignValue9.</summary>
        private static readonly string[] SignTitles = { "检查时间", "胎心", "血压", "宫缩间隔", "宫缩持续", "羊水", "用药", "处理", "检查者", "签名" };

        private static readonly StringFormat CenterFormat = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };

        /// <summary>A point of the cervix or fetal head curve.</summary>
        private class PartogramPoint
        {
            public decimal Value;
            public string Time;
            public int XUnit;
            public BirthType BirthType;
        }

        private string title = string.Empty;
        private string subTitle = string.Empty;
        private PatientInfo patientInfo = new PatientInfo();
        private string firstContractionsTime = string.Empty;
        private int pageIndex;
        private int cervixCordonHour = 4;
        private DashStyle cervixCordonDashStyle = DashStyle.Dash;
        private decimal? cervixCordonValue;
        private int cervixCordonXUnit;
        private string hoursTitleShowMode = "0";
        private readonly List<VitalSignsInfo> signsInfomations = new List<VitalSignsInfo>();
        private readonly List<PartogramPoint> cervixPoints = new List<PartogramPoint>();
        private readonly List<PartogramPoint> fetalHeadPoints = new List<PartogramPoint>();

        public PartogramReport()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        /// <summary>Colour (name or #rrggbb) of the line to a natural birth point; empty keeps the curve's colour.</summary>
        public string NaturalBirthLindColor { get; set; }

        /// <summary>"1" draws the nurse's signature image instead of her name.</summary>
        public string IsShowElectronicSignature { get; set; }

        /// <summary>"0": the check time comes as "HH ; mm" and is drawn as the hour over the minute.</summary>
        public string CheckTimeShowTimeMode { get; set; }

        /// <summary>"1": the fetal heart cell also shows the check time.</summary>
        public string FHBShowTimeMode { get; set; }

        /// <summary>"1": the header shows gravidity and parity.</summary>
        public string IsNeedToInputGravidityAndParity { get; set; }

        public void SetTitle(string title, string subTitle)
        {
            this.title = title ?? string.Empty;
            this.subTitle = subTitle ?? string.Empty;
            Invalidate();
        }

        public void SetPatientInfo(PatientInfo patientInfo)
        {
            this.patientInfo = patientInfo ?? new PatientInfo();
            Invalidate();
        }

        /// <summary>Shows the page with the given index (0 = first).</summary>
        public void SetPageCount(int pageIndex)
        {
            this.pageIndex = pageIndex;
            Invalidate();
        }

        /// <summary>Hours the alert line takes from its start to full dilation; the action line runs the same hours later.</summary>
        public void SetCervixCordonHour(int hour)
        {
            cervixCordonHour = hour;
        }

        /// <summary>Dash style of the alert and action lines by name, e.g. Dash, Dot, Solid.</summary>
        public void SetCervixCordonLindDashStyle(string dashStyle)
        {
            cervixCordonDashStyle = (DashStyle)Enum.Parse(typeof(DashStyle), dashStyle, true);
        }

        /// <summary>"1" titles the hours with the clock time from the first contraction, otherwise with the hours elapsed.</summary>
        public void SetHoursTitleShowMode(string mode)
        {
            hoursTitleShowMode = mode;
        }

        /// <summary>First contraction time, yyyy-MM-dd HH:mm:ss.</summary>
        public void SetFisrtContractionsTime(string time)
        {
            firstContractionsTime = time ?? string.Empty;
        }

        /// <summary>Start of the alert line: dilation and position in ten-minute units.</summary>
        public void SetCervixCordonPoint(decimal value, int xUnit)
        {
            cervixCordonValue = value;
            cervixCordonXUnit = xUnit;
        }

        public int GetSignsInfomationsCount()
        {
            return signsInfomations.Count;
        }

        /// <summary>Adds the next hour column of the observation table.</summary>
        public void AddSignsInfo(VitalSignsInfo info)
        {
            signsInfomations.Add(info);
        }

        public void AddCervixPoint(decimal value, string time, int xUnit, BirthType birthType)
        {
            cervixPoints.Add(new PartogramPoint { Value = value, Time = time, XUnit = xUnit, BirthType = birthType });
        }

        public void AddFetalHeadPoint(decimal value, string time, int xUnit, BirthType birthType)
        {
            fetalHeadPoints.Add(new PartogramPoint { Value = value, Time = time, XUnit = xUnit, BirthType = birthType });
        }

        /// <summary>
        /// Adds a fetal head point of a forceps delivery: "0" the station before, "1" the station at
        /// birth. Both lie at the birth time and are linked in the order they are added.
        /// </summary>
        public void AddFetalHeadPoint(decimal value, string time, int xUnit, BirthType birthType, string forcepsPoint)
        {
            AddFetalHeadPoint(value, time, xUnit, birthType);
        }

        /// <summary>Removes all curves, observations and the first contraction time.</summary>
        public void ClearData()
        {
            signsInfomations.Clear();
            cervixPoints.Clear();
            fetalHeadPoints.Clear();
            cervixCordonValue = null;
            firstContractionsTime = string.Empty;
            Invalidate();
        }

        /// <summary>Clears the page shown; BindData draws the current page again.</summary>
        public void ClearFormSignsInfo()
        {
            Invalidate();
        }

        /// <summary>Draws the current page from the data added.</summary>
        public void BindData()
        {
            Invalidate();
        }

        #region 绘图

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics graphics = e.Graphics;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Font titleFont = new Font(Font.FontFamily, 16f, FontStyle.Bold))
            using (Font subTitleFont = new Font(Font.FontFamily, 12f))
            using (Font textFont = new Font(Font.FontFamily, 9f))
            using (Font smallFont = new Font(Font.FontFamily, 7f))
            {
                DrawHeader(graphics, titleFont, subTitleFont, textFont);
                DrawGrid(graphics, textFont, smallFont);
                graphics.SetClip(new Rectangle(PlotLeft, PlotTop - 6, PlotRight - PlotLeft, PlotBottom - PlotTop + 12));
                DrawCordonLines(graphics, smallFont);
                DrawCurve(graphics, cervixPoints, Color.Red, CervixToY, smallFont, true);
                DrawCurve(graphics, fetalHeadPoints, Color.Blue, FetalHeadToY, smallFont, false);
                graphics.ResetClip();
                DrawSignsTable(graphics, textFont, smallFont);
                int legendTop = TableTop + 9 * TableRowHeight + SignatureRowHeight + 12;
                graphics.DrawString("○ 宫口扩张    × 胎头下降    ---- 警戒线 / 处理线", textFont, Brushes.Black, PlotLeft, legendTop);
                graphics.DrawString(string.Format("第 {0} 页", pageIndex + 1), textFont, Brushes.Black, new RectangleF(0, Height - 30, Width, 20), CenterFormat);
            }
        }

        private void DrawHeader(Graphics graphics, Font titleFont, Font subTitleFont, Font textFont)
        {
            graphics.DrawString(title, titleFont, Brushes.Black, new RectangleF(0, 10, Width, 30), CenterFormat);
            graphics.DrawString(subTitle, subTitleFont, Brushes.Black, new RectangleF(0, 42, Width, 24), CenterFormat);
            string patientLine = string.Format("姓名：{0}    住院号：{1}    床号：{2}", patientInfo.Xm0000, patientInfo.Zyh000, patientInfo.Ch0000);
            if ("1".Equals(IsNeedToInputGravidityAndParity))
            {
                patientLine += string.Format("    孕次：{0}    产次：{1}", patientInfo.Yc0000, patientInfo.Cc0000);
            }
            graphics.DrawString(patientLine, textFont, Brushes.Black, PlotLeft, 70);
            graphics.DrawString("临产时间：" + firstContractionsTime, textFont, Brushes.Black, PlotLeft, 90);
        }

        private void DrawGrid(Graphics graphics, Font textFont, Font smallFont)
        {
            using (Pen thinPen = new Pen(Color.Gainsboro))
            using (Pen hourPen = new Pen(Color.DarkGray))
            {
                for (int unit = 1; unit < HoursPerPage * 2; unit++)
                {
                    float x = PlotLeft + unit * HourWidth / 2f;
                    graphics.DrawLine(unit % 2 == 0 ? hourPen : thinPen, x, PlotTop, x, PlotBottom);
                }
                for (int step = 0; step <= 10; step++)
                {
                    int y = PlotTop + step * ScaleStep;
                    graphics.DrawLine(hourPen, PlotLeft, y, PlotRight, y);
                    graphics.DrawLine(thinPen, PlotLeft, y + ScaleStep / 2, PlotRight, y + ScaleStep / 2);
                    graphics.DrawString((10 - step).ToString(), textFont, Brushes.Red, new RectangleF(PlotLeft - 30, y - 8, 28, 16), CenterFormat);
                    graphics.DrawString((step - 5).ToString("+0;-0;0"), textFont, Brushes.Blue, new RectangleF(PlotRight + 2, y - 8, 30, 16), CenterFormat);
                }
                graphics.DrawRectangle(Pens.Black, PlotLeft, PlotTop, PlotRight - PlotLeft, PlotBottom - PlotTop);
            }
            graphics.DrawString("宫口(cm)", smallFont, Brushes.Red, 2, PlotTop - 20);
            graphics.DrawString("胎头", smallFont, Brushes.Blue, PlotRight + 4, PlotTop - 20);
            DateTime firstContraction;
            bool hasFirstContraction = DateTime.TryParseExact(firstContractionsTime, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out firstContraction);
            bool clockTitles = "1".Equals(hoursTitleShowMode) && hasFirstContraction;
            for (int hour = 0; hour <= HoursPerPage; hour++)
            {
                int elapsedHours = pageIndex * HoursPerPage + hour;
                string hourTitle = clockTitles ? firstContraction.AddHours(elapsedHours).Hour.ToString() : elapsedHours.ToString();
                graphics.DrawString(hourTitle, smallFont, Brushes.Black, new RectangleF(PlotLeft + hour * HourWidth - 14, PlotTop - 18, 28, 16), CenterFormat);
            }
        }

        private float XUnitToX(int xUnit)
        {
            return PlotLeft + (xUnit - pageIndex * HoursPerPage * UnitsPerHour) * (float)HourWidth / UnitsPerHour;
        }

        private float CervixToY(decimal value)
        {
            decimal dilation = Math.Max(0, Math.Min(10, value));
            return PlotBottom - (float)dilation * ScaleStep;
        }

        private float FetalHeadToY(decimal value)
        {
            decimal station = Math.Max(-5, Math.Min(5, value));
            return PlotTop + (float)(station + 5) * ScaleStep;
        }

        /// <summary>
        /// The alert line runs from the cordon point to full dilation in cervixCordonHour hours; the
        /// action line runs parallel, cervixCordonHour hours later.
        /// </summary>
        private void DrawCordonLines(Graphics graphics, Font smallFont)
        {
            if (!cervixCordonValue.HasValue)
            {
                return;
            }
            int hoursInUnits = cervixCordonHour * UnitsPerHour;
            PointF alertStart = new PointF(XUnitToX(cervixCordonXUnit), CervixToY(cervixCordonValue.Value));
            PointF alertEnd = new PointF(XUnitToX(cervixCordonXUnit + hoursInUnits), CervixToY(10));
            PointF actionStart = new PointF(XUnitToX(cervixCordonXUnit + hoursInUnits), alertStart.Y);
            PointF actionEnd = new PointF(XUnitToX(cervixCordonXUnit + 2 * hoursInUnits), alertEnd.Y);
            using (Pen pen = new Pen(Color.Black, 1.5f) { DashStyle = cervixCordonDashStyle })
            {
                graphics.DrawLine(pen, alertStart, alertEnd);
                graphics.DrawLine(pen, actionStart, actionEnd);
            }
            graphics.DrawString("警戒线", smallFont, Brushes.Black, alertEnd.X - 40, alertEnd.Y + 4);
            graphics.DrawString("处理线", smallFont, Brushes.Black, actionEnd.X - 40, actionEnd.Y + 4);
        }

        /// <summary>
        /// Links the points in time order and marks them: circles for the cervix, crosses for the
        /// fetal head. A birth point is labelled with its kind; the line to a natural birth point
        /// takes NaturalBirthLindColor.
        /// </summary>
        private void DrawCurve(Graphics graphics, List<PartogramPoint> points, Color color, Func<decimal, float> valueToY, Font smallFont, bool circles)
        {
            List<PartogramPoint> ordered = points.OrderBy(point => point.XUnit).ToList();
            Color birthLineColor = string.IsNullOrEmpty(NaturalBirthLindColor) ? color : ColorTranslator.FromHtml(NaturalBirthLindColor);
            using (Pen pen = new Pen(color, 1.5f))
            using (Pen birthPen = new Pen(birthLineColor, 1.5f))
            using (Brush brush = new SolidBrush(color))
            {
                PointF? previous = null;
                foreach (PartogramPoint point in ordered)
                {
                    PointF current = new PointF(XUnitToX(point.XUnit), valueToY(point.Value));
                    if (previous.HasValue)
                    {
                        graphics.DrawLine(point.BirthType == BirthType.Yes ? birthPen : pen, previous.Value, current);
                    }
                    if (circles)
                    {
                        graphics.FillEllipse(Brushes.White, current.X - 4, current.Y - 4, 8, 8);
                        graphics.DrawEllipse(pen, current.X - 4, current.Y - 4, 8, 8);
                    }
                    else
                    {
                        graphics.DrawLine(pen, current.X - 4, current.Y - 4, current.X + 4, current.Y + 4);
                        graphics.DrawLine(pen, current.X - 4, current.Y + 4, current.X + 4, current.Y - 4);
                    }
                    string birthText = point.BirthType == BirthType.Yes ? "分娩"
                        : point.BirthType == BirthType.SectionDelivery ? "剖宫产"
                        : point.BirthType == BirthType.ForcepsDelivery ? "产钳" : null;
                    if (birthText != null)
                    {
                        // above the point, or below it at the top of the chart
                        float labelY = current.Y - 14 < PlotTop ? current.Y + 2 : current.Y - 14;
                        graphics.DrawString(birthText + " " + point.Time, smallFont, brush, current.X + 5, labelY);
                    }
                    previous = current;
                }
            }
        }

        private void DrawSignsTable(Graphics graphics, Font textFont, Font smallFont)
        {
            int firstColumn = pageIndex * HoursPerPage;
            for (int row = 0; row < SignTitles.Length; row++)
            {
                int top = TableTop + row * TableRowHeight;
                int height = row == SignTitles.Length - 1 ? SignatureRowHeight : TableRowHeight;
                graphics.DrawRectangle(Pens.Black, 2, top, PlotLeft - 2, height);
                graphics.DrawString(SignTitles[row], smallFont, Brushes.Black, new RectangleF(2, top, PlotLeft - 2, height), CenterFormat);
                for (int column = 0; column < HoursPerPage; column++)
                {
                    Rectangle cell = new Rectangle(PlotLeft + column * HourWidth, top, HourWidth, height);
                    graphics.DrawRectangle(Pens.Black, cell);
                    int index = firstColumn + column;
                    if (index < signsInfomations.Count)
                    {
                        DrawSignCell(graphics, smallFont, signsInfomations[index], row, cell);
                    }
                }
            }
        }

        private void DrawSignCell(Graphics graphics, Font smallFont, VitalSignsInfo info, int row, Rectangle cell)
        {
            string text;
            switch (row)
            {
                case 0:
                    text = "0".Equals(CheckTimeShowTimeMode) && info.SignValue0 != null ? info.SignValue0.Replace(" ; ", "\n") : info.SignValue0;
                    break;
                case 1:
                    text = info.SignValue1;
                    if ("1".Equals(FHBShowTimeMode) && !string.IsNullOrEmpty(text) && info.SignValue0 != null)
                    {
                        text += "\n" + info.SignValue0.Replace(" ; ", ":");
                    }
                    break;
                case 2: text = info.SignValue2; break;
                case 3: text = info.SignValue3; break;
                case 4: text = info.SignValue4; break;
                case 5: text = info.SignValue5; break;
                case 6: text = info.SignValue6; break;
                case 7: text = info.SignValue7; break;
                case 8: text = info.SignValue8; break;
                default:
                    if ("1".Equals(IsShowElectronicSignature) && info.ElectronicSignature != null && info.ElectronicSignature.Length > 0)
                    {
                        using (MemoryStream stream = new MemoryStream(info.ElectronicSignature))
                        using (Image image = Image.FromStream(stream))
                        {
                            graphics.DrawImage(image, Rectangle.Inflate(cell, -1, -1));
                        }
                        return;
                    }
                    text = info.SignValue9;
                    break;
            }
            graphics.DrawString(text ?? string.Empty, smallFont, Brushes.Black, cell, CenterFormat);
        }

        #endregion
    }
}
