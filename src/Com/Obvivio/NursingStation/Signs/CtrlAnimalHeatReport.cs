/*
 * Shows one week of a patient's vital signs as a chart sheet. ReBind loads one patient's records
 * and keeps those with a readable yyyyMMdd date. It then fixes day 1 of the stay and the latest
 * week, and calls ShowWeek, which the toolbar buttons also call. ShowWeek turns the week's
 * temperature and pulse values into chart symbols and stores the week's records and row names in
 * fields. Sheet_Paint reads those fields to draw the header, scales and item rows around the child
 * chart. Day and week numbers are counted from firstDay, so ReBind must set it before a week is
 * shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.NursingRecord;
using Com.Obvivio.PubSystem.Common.Exceptions;
using UCAnimalHeat;
using ChartValueType = UCAnimalHeat.ValueType;

namespace Com.Obvivio.NursingStation.Signs
{
    /// <summary>
    /// 体温单 (temperature chart): one week of the patient's vital signs (sheet type 0) from
    /// BQ_BRTZXX. Temperature (blue crosses) and pulse (red dots, 20 beats a minute to a degree) are
    /// drawn on the chart, the other items in rows under it: breathing per time column, the rest per
    /// day. It opens on the week of the latest record.
    /// </summary>
    public class CtrlAnimalHeatReport : UserControl
    {
        private const string Hldlb0 = "0";
        private const int DayCount = 7;
        private const int LabelWidth = 100;
        private const int DayWidth = 84;
        private const int RowHeight = 20;
        private const int DatesTop = 60;
        /// <summary>
        /// Sheet layout in pixels: three header rows (date, day of stay, time) start at 60, the
        /// chart starts at 120 and ends at 416, where the item rows begin.
        /// </summary>
        private const int ChartTop = DatesTop + 3 * RowHeight;
        private const int ChartHeight = 296;
        private const int RowsTop = ChartTop + ChartHeight;
        /// <summary>
        /// Hours of the six time columns of each day; each breathing value is drawn in the column
        /// nearest its hour.
        /// </summary>
        private static readonly int[] Times = { 2, 6, 10, 14, 18, 22 };

        private static readonly StringFormat CenterFormat = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };

        private Vw_bq_zybrlb_ydhlDTO patient;
        private readonly ClininalNursingHandler handler = new ClininalNursingHandler();
        private List<Bq_brtzxxExtDTO> records = new List<Bq_brtzxxExtDTO>();
        /// <summary>
        /// Day 1 of the stay; every day-of-stay and week number is counted from it.
        /// </summary>
        private DateTime firstDay = DateTime.Today;
        private int weekNumber = 1;
        /// <summary>
        /// Week holding the latest record, the highest week ShowWeek will show.
        /// </summary>
        private int lastWeekNumber = 1;
        /// <summary>
        /// Set by ShowWeek and read by Sheet_Paint, so the painted rows belong to the week last
        /// shown.
        /// </summary>
        private List<Bq_brtzxxExtDTO> shownRecords = new List<Bq_brtzxxExtDTO>();
        private List<string> shownRowNames = new List<string>();

        private readonly Button btnPreviousWeek = new Button();
        private readonly Button btnNextWeek = new Button();
        private readonly Label lblWeek = new Label();
        private readonly Panel sheet = new Panel();
        private readonly CtrlAnimalHeat chart = new CtrlAnimalHeat();

        public CtrlAnimalHeatReport(Vw_bq_zybrlb_ydhlDTO inpatient)
        {
            patient = inpatient;

            Panel toolbar = new Panel { Dock = DockStyle.Top, Height = 32 };
            btnPreviousWeek.Text = "上一周";
            btnPreviousWeek.SetBounds(6, 4, 75, 23);
            btnPreviousWeek.Click += (sender, e) => ShowWeek(weekNumber - 1);
            btnNextWeek.Text = "下一周";
            btnNextWeek.SetBounds(87, 4, 75, 23);
            btnNextWeek.Click += (sender, e) => ShowWeek(weekNumber + 1);
            lblWeek.SetBounds(170, 8, 300, 20);
            toolbar.Controls.AddRange(new Control[] { btnPreviousWeek, btnNextWeek, lblWeek });

            Panel scroller = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            sheet.BackColor = Color.White;
            sheet.Location = new Point(0, 0);
            sheet.Paint += Sheet_Paint;
            // One time header per day, in the third header row just above the chart.
            for (int day = 0; day < DayCount; day++)
            {
                CtrlTimeSpan timeHeader = new CtrlTimeSpan();
                timeHeader.SetBounds(LabelWidth + day * DayWidth, DatesTop + 2 * RowHeight, DayWidth, RowHeight);
                timeHeader.CreateTimeSpan(Times, 1);
                sheet.Controls.Add(timeHeader);
            }
            chart.BackColor = Color.White;
            // The chart spans the seven day columns right of the label column, between the header
            // rows and the item rows.
            chart.SetBounds(LabelWidth, ChartTop, DayCount * DayWidth, ChartHeight);
            chart.Times = Times;
            // one grid row per 0.2 degree
            chart.RowCount = 35;
            sheet.Controls.Add(chart);
            scroller.Controls.Add(sheet);

            // The Fill panel is added before the Top toolbar because docking lays out later-added
            // controls first, so the toolbar takes its strip and the scroller fills only the rest.
            Controls.Add(scroller);
            Controls.Add(toolbar);
        }

        /// <summary>
        /// Loads the patient's vital signs and shows the week of the latest record.
        /// </summary>
        public void ReBind(Vw_bq_zybrlb_ydhlDTO inpatient)
        {
            patient = inpatient;
            try
            {
                Bq_brtzxxExtDTO query = new Bq_brtzxxExtDTO();
                query.Zyid00 = patient.Zyid00;
                query.Hldlb0 = Hldlb0;
                // A null result is treated as no records.
                ArrayList list = handler.CheckBrtzxx(query) ?? new ArrayList();
                // Only records with a readable date are kept, so DayOfStay can take the parsed
                // date's Value without checking it.
                records = list.Cast<Bq_brtzxxExtDTO>().Where(record => ParseDate(record.Jlrq00).HasValue).ToList();

                DateTime? admission = ParseDate(patient.Ryrq00);
                DateTime? firstRecord = records.Count > 0 ? records.Min(record => ParseDate(record.Jlrq00)) : null;
                DateTime? lastRecord = records.Count > 0 ? records.Max(record => ParseDate(record.Jlrq00)) : null;
                // Day 1 is the admission date, else the earliest record, else today; it moves back
                // to the earliest record if that is earlier, so no record gets a day of stay below
                // 1.
                firstDay = admission ?? firstRecord ?? DateTime.Today;
                if (firstRecord.HasValue && firstRecord.Value < firstDay)
                {
                    firstDay = firstRecord.Value;
                }
                // Example: a latest record 15 days after firstDay gives 15 / 7 + 1 = week 3, which
                // covers days 15 to 21 of the stay; with no records the last week is 1.
                lastWeekNumber = lastRecord.HasValue ? (lastRecord.Value - firstDay).Days / DayCount + 1 : 1;
                ShowWeek(lastWeekNumber);
            }
            catch (ServiceException ex)
            {
                // Service errors show their message and detail; any other exception shows its
                // message and full text.
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "体温单", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "体温单", MessageBoxIconX.Error);
            }
        }

        private static DateTime? ParseDate(string yyyyMMdd)
        {
            DateTime date;
            // Only the exact eight-digit form parses; null, empty or any other text gives null.
            if (DateTime.TryParseExact(yyyyMMdd, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return date;
            }
            return null;
        }

        /// <summary>Hour of a record time "HH:mm:ss" (or a bare hour).</summary>
        private static int ParseHour(string jlsj00)
        {
            int hour;
            // The text before the first colon is the hour, so "14:30:00" gives 14; null, empty or
            // unreadable text leaves 0, which lands in the first time column.
            int.TryParse((jlsj00 ?? string.Empty).Split(':')[0], out hour);
            return hour;
        }

        private int DayOfStay(Bq_brtzxxExtDTO record)
        {
            // Day of stay is 1-based: a record dated firstDay is day 1, the next day is day 2.
            return (ParseDate(record.Jlrq00).Value - firstDay).Days + 1;
        }

        /// <summary>Items of the week drawn in rows: breathing first, then the others in the order they come.</summary>
        private List<string> RowItemNames(List<Bq_brtzxxExtDTO> weekRecords)
        {
            // Temperature and pulse are left out because they are drawn on the chart; Distinct
            // keeps the order of first appearance.
            List<string> names = weekRecords.Select(record => record.Tzlbmc)
                .Where(name => !string.IsNullOrEmpty(name) && name != "体温" && name != "脉搏")
                .Distinct().ToList();
            // Breathing is moved or added to the front, so its row exists even in a week without
            // breathing records.
            names.Remove("呼吸");
            names.Insert(0, "呼吸");
            return names;
        }

        private void ShowWeek(int week)
        {
            // Clamps the request to 1 through lastWeekNumber, so the buttons never go past either
            // end.
            weekNumber = Math.Max(1, Math.Min(week, Math.Max(lastWeekNumber, 1)));
            btnPreviousWeek.Enabled = weekNumber > 1;
            btnNextWeek.Enabled = weekNumber < lastWeekNumber;
            lblWeek.Text = string.Format("第 {0} 周", weekNumber);

            // Example: week 2 covers days of stay 8 to 14.
            int firstDayOfWeek = (weekNumber - 1) * DayCount + 1;
            List<Bq_brtzxxExtDTO> weekRecords = records.Where(record => DayOfStay(record) >= firstDayOfWeek && DayOfStay(record) < firstDayOfWeek + DayCount).ToList();

            ListSymbolPoint temperatures = new ListSymbolPoint(ChartValueType.体温);
            // Pulse symbols use the temperature value type because their values are converted onto
            // the degree scale below.
            ListSymbolPoint pulses = new ListSymbolPoint(ChartValueType.体温);
            LinkLine temperatureLine = new LinkLine(LinkType.LtContinues, Color.Blue);
            LinkLine pulseLine = new LinkLine(LinkType.LtContinues, Color.Red);
            foreach (Bq_brtzxxExtDTO record in weekRecords)
            {
                decimal value;
                // Values that are not invariant-culture numbers are skipped for the chart; only
                // temperature and pulse records end up in a list.
                if (!decimal.TryParse(record.Tznr00, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                {
                    continue;
                }
                CtrlSymbol symbol = new CtrlSymbol();
                symbol.SymbolValueType = ChartValueType.体温;
                symbol.InHospatalDays = DayOfStay(record);
                symbol.Hour = ParseHour(record.Jlsj00);
                symbol.SymbolText = string.Format("{0} {1} {2}:{3}", record.Jlrq00, record.Jlsj00, record.Tzlbmc, record.Tznr00);
                if (record.Tzlbmc == "体温")
                {
                    symbol.SymbolValue = value;
                    symbol.SymbolColor = Color.Blue;
                    symbol.SymbolType = SymbolType.Cross;
                    symbol.SymboLinkLine = temperatureLine;
                    temperatures.Add(symbol);
                }
                else if (record.Tzlbmc == "脉搏")
                {
                    // The pulse scale runs 20-160 beside the temperature scale 35-42.
                    symbol.SymbolValue = 35 + (value - 20) / 20;
                    symbol.SymbolColor = Color.Red;
                    symbol.SymbolType = SymbolType.Dot;
                    symbol.SymboLinkLine = pulseLine;
                    pulses.Add(symbol);
                }
            }
            chart.Clear();
            chart.DataSource = new List<ListSymbolPoint> { temperatures, pulses };
            chart.AddListPoint();

            shownRecords = weekRecords;
            shownRowNames = RowItemNames(weekRecords);
            // The sheet grows with the row count so the scroller can reach the last row: with
            // three rows it is 689 wide and 416 + 60 + 10 = 486 high, and the extra pixel of width
            // keeps the right border inside.
            sheet.Size = new Size(LabelWidth + DayCount * DayWidth + 1, RowsTop + shownRowNames.Count * RowHeight + 10);
            // Makes Sheet_Paint redraw from the fields just set.
            sheet.Invalidate();
        }

        private void Sheet_Paint(object sender, PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            // Same week start as in ShowWeek, derived from weekNumber.
            int firstDayOfWeek = (weekNumber - 1) * DayCount + 1;
            int right = LabelWidth + DayCount * DayWidth;
            using (Font titleFont = new Font(Font.FontFamily, 14f, FontStyle.Bold))
            using (Font smallFont = new Font(Font.FontFamily, 7.5f))
            {
                graphics.DrawString("体 温 单", titleFont, Brushes.Black, new RectangleF(0, 4, right, 26), CenterFormat);
                // The admission date shown is firstDay, which is the earliest record's date when
                // that comes before admission.
                graphics.DrawString(string.Format("姓名：{0}  性别：{1}  科室：{2}  床号：{3}  住院号：{4}  入院日期：{5}",
                    patient.Xm0000, patient.Xb0000, patient.Dqksmc, patient.Rycwh0, patient.Zyh000, firstDay.ToString("yyyy-MM-dd")),
                    Font, Brushes.Black, 2, 36);

                string[] rowTitles = { "日期", "住院天数", "时间" };
                for (int row = 0; row < rowTitles.Length; row++)
                {
                    int top = DatesTop + row * RowHeight;
                    graphics.DrawRectangle(Pens.Black, 0, top, LabelWidth, RowHeight);
                    graphics.DrawString(rowTitles[row], Font, Brushes.Black, new RectangleF(0, top, LabelWidth, RowHeight), CenterFormat);
                }
                for (int day = 0; day < DayCount; day++)
                {
                    DateTime date = firstDay.AddDays(firstDayOfWeek - 1 + day);
                    // The first column and any first of a month carry the year; other days show
                    // month and day only.
                    string dateText = day == 0 || date.Day == 1 ? date.ToString("yyyy-MM-dd") : date.ToString("MM-dd");
                    RectangleF dateCell = new RectangleF(LabelWidth + day * DayWidth, DatesTop, DayWidth, RowHeight);
                    RectangleF dayCell = new RectangleF(dateCell.X, DatesTop + RowHeight, DayWidth, RowHeight);
                    graphics.DrawRectangle(Pens.Black, dateCell.X, dateCell.Y, dateCell.Width, dateCell.Height);
                    graphics.DrawRectangle(Pens.Black, dayCell.X, dayCell.Y, dayCell.Width, dayCell.Height);
                    graphics.DrawString(dateText, Font, Brushes.Black, dateCell, CenterFormat);
                    graphics.DrawString((firstDayOfWeek + day).ToString(), Font, Brushes.Black, dayCell, CenterFormat);
                }

                // Scales left of the chart: pulse 20-160, temperature 35-42; their names stand at the top line.
                graphics.DrawRectangle(Pens.Black, 0, ChartTop, LabelWidth, ChartHeight);
                // ValueToY gives a y inside the chart, so ChartTop is added to place it on the
                // sheet; the 42 line holds the scale names instead of numbers.
                float topY = ChartTop + chart.ValueToY(42, ChartValueType.体温);
                graphics.DrawString("脉搏", smallFont, Brushes.Red, new RectangleF(0, topY - 7, LabelWidth / 2, 14), CenterFormat);
                graphics.DrawString("体温", smallFont, Brushes.Blue, new RectangleF(LabelWidth / 2, topY - 7, LabelWidth / 2, 14), CenterFormat);
                for (int degree = 35; degree < 42; degree++)
                {
                    float y = ChartTop + chart.ValueToY(degree, ChartValueType.体温);
                    // Pulse labels follow the same mapping as the symbols, so 38 ℃ sits beside 80
                    // beats.
                    graphics.DrawString((20 + (degree - 35) * 20).ToString(), smallFont, Brushes.Red, new RectangleF(0, y - 7, LabelWidth / 2, 14), CenterFormat);
                    graphics.DrawString(degree + "℃", smallFont, Brushes.Blue, new RectangleF(LabelWidth / 2, y - 7, LabelWidth / 2, 14), CenterFormat);
                }

                for (int row = 0; row < shownRowNames.Count; row++)
                {
                    string name = shownRowNames[row];
                    int top = RowsTop + row * RowHeight;
                    graphics.DrawRectangle(Pens.Black, 0, top, LabelWidth, RowHeight);
                    graphics.DrawString(name, Font, Brushes.Black, new RectangleF(0, top, LabelWidth, RowHeight), CenterFormat);
                    // Records of this item in the shown week, split per day below.
                    List<Bq_brtzxxExtDTO> itemRecords = shownRecords.Where(record => record.Tzlbmc == name).ToList();
                    for (int day = 0; day < DayCount; day++)
                    {
                        List<Bq_brtzxxExtDTO> dayRecords = itemRecords.Where(record => DayOfStay(record) == firstDayOfWeek + day).ToList();
                        RectangleF dayCell = new RectangleF(LabelWidth + day * DayWidth, top, DayWidth, RowHeight);
                        graphics.DrawRectangle(Pens.Black, dayCell.X, dayCell.Y, dayCell.Width, dayCell.Height);
                        if (name != "呼吸")
                        {
                            // Items other than breathing put all of the day's values in one cell,
                            // separated by spaces.
                            graphics.DrawString(string.Join(" ", dayRecords.Select(record => record.Tznr00)), smallFont, Brushes.Black, dayCell, CenterFormat);
                            continue;
                        }
                        // breathing: one value per time column
                        float columnWidth = (float)DayWidth / Times.Length;
                        foreach (Bq_brtzxxExtDTO record in dayRecords)
                        {
                            int hour = ParseHour(record.Jlsj00);
                            // Picks the time column nearest the hour; ties go to the earlier
                            // column because OrderBy is stable, so hour 8 lies 2 from both 6 and
                            // 10 and takes column 1, and hour 0 takes column 0.
                            int column = Enumerable.Range(0, Times.Length).OrderBy(index => Math.Abs(Times[index] - hour)).First();
                            RectangleF cell = new RectangleF(dayCell.X + column * columnWidth, top, columnWidth, RowHeight);
                            graphics.DrawString(record.Tznr00, smallFont, Brushes.Black, cell, CenterFormat);
                        }
                    }
                }
                // Outer frame from the date row down to the bottom of the last item row.
                graphics.DrawRectangle(Pens.Black, 0, DatesTop, right, RowsTop + shownRowNames.Count * RowHeight - DatesTop);
            }
        }
    }
}
