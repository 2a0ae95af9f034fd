// Stands in for DevComponents DotNetBar's DateTimeInput editor (not served by any registry), written from the callers
// in src/. Unlike DateTimePicker (which it must not be: `is DateTimePicker` branches must not match it) it can be empty:
// a new input has Text == "" and Value == DateTime.MinValue, and setting MinValue or "" empties it again. Text is
// written and read in the Format / CustomFormat pattern; ValueChanged is raised on every change, also from code.
// The user types a date or picks one from a drop-down calendar with Today / Clear buttons.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>Settings of the drop-down calendar of a DateTimeInput.</summary>
    public class MonthCalendarItem : BaseItem
    {
        /// <summary>
        /// Of these calendar settings, ShowCalendar reads only TodayButtonVisible,
        /// ClearButtonVisible and FirstDayOfWeek. The marked dates and DisplayMonth are stored and
        /// never reach the drop-down calendar, unlike DotNetBar, whose calendar shows them.
        /// </summary>
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; } = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
        public CalendarWeekRule WeekOfYearRule { get; set; }
        public DateTime[] AnnuallyMarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MonthlyMarkedDates { get; set; } = new DateTime[0];
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
    }

    public class DateTimeInput : Control, ISupportInitialize
    {
        /// <summary>
        /// Typing goes into one plain TextBox and is parsed when focus leaves or Enter is pressed,
        /// unlike DotNetBar's DateTimeInput, which edits each part of the date as its own field.
        /// </summary>
        private readonly TextBox textBox;
        private readonly Button dropDownButton;
        private DateTime value;
        private bool isEmpty = true;
        private eDateTimePickerFormat format = eDateTimePickerFormat.Short;
        private string customFormat = "";

        public DateTimeInput()
        {
            textBox = new TextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle };
            dropDownButton = new Button { Dock = DockStyle.Right, Width = 18, TabStop = false, Visible = false };
            dropDownButton.Paint += PaintDropDownArrow;
            Controls.Add(textBox);
            Controls.Add(dropDownButton);
            textBox.Leave += (sender, e) => CommitTypedText();
            textBox.KeyDown += TextBoxKeyDown;
            dropDownButton.Click += (sender, e) => ShowCalendar();
            ButtonDropDown = new InputButtonSettings(() => dropDownButton.Visible = ButtonDropDown.Visible && !ShowUpDown);
        }

        public event EventHandler ValueChanged;

        public InputButtonSettings ButtonDropDown { get; }
        /// <summary>
        /// No callback connects these four settings to a control here, so making them visible shows
        /// no button, unlike DotNetBar, where they add clear, custom and free-text buttons to the
        /// input.
        /// </summary>
        public InputButtonSettings ButtonClear { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonCustom { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonCustom2 { get; } = new InputButtonSettings();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public RootElementStyle RootElement { get; } = new RootElementStyle();
        public eInputFieldNavigation FieldNavigation { get; set; }
        public eHorizontalAlignment InputHorizontalAlignment { get; set; }
        public eTextAlignment WatermarkAlignment { get; set; }
        public eRenderMode RenderMode { get; set; }
        public eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// ShowUpDown is read only by the callback passed to the ButtonDropDown settings, where it
        /// hides the drop-down button. This stub draws no up-down buttons, unlike DotNetBar, which
        /// shows spin buttons in their place.
        /// </summary>
        public bool ShowUpDown { get; set; }

        public eDateTimePickerFormat Format
        {
            get { return format; }
            set { format = value; ShowValue(); }
        }

        public string CustomFormat
        {
            get { return customFormat; }
            set { customFormat = value ?? ""; ShowValue(); }
        }

        /// <summary>The date, or DateTime.MinValue while the input is empty; setting MinValue empties it.</summary>
        public DateTime Value
        {
            get { return isEmpty ? DateTime.MinValue : value; }
            set { SetValue(value == DateTime.MinValue, value); }
        }

        /// <summary>The value in the display pattern, "" when empty; set, it is parsed ("" or an unreadable text empties).</summary>
        public override string Text
        {
            get { return isEmpty ? "" : value.ToString(DisplayPattern, CultureInfo.CurrentCulture); }
            set
            {
                DateTime parsed;
                if (TryParse(value, out parsed)) Value = parsed;
                else Value = DateTime.MinValue;
            }
        }

        protected override Size DefaultSize => new Size(150, 21);

        private string DisplayPattern
        {
            get
            {
                DateTimeFormatInfo culture = CultureInfo.CurrentCulture.DateTimeFormat;
                if (format == eDateTimePickerFormat.Custom && customFormat.Length > 0) return customFormat;
                if (format == eDateTimePickerFormat.Long) return culture.LongDatePattern;
                return culture.ShortDatePattern;
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        private bool TryParse(string text, out DateTime parsed)
        {
            parsed = DateTime.MinValue;
            if (string.IsNullOrWhiteSpace(text)) return false;
            text = text.Trim();
            return DateTime.TryParseExact(text, DisplayPattern, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed)
                || DateTime.TryParseExact(text, DisplayPattern, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed);
        }

        private void SetValue(bool empty, DateTime newValue)
        {
            bool changed = empty != isEmpty || (!empty && newValue != value);
            isEmpty = empty;
            value = empty ? DateTime.MinValue : newValue;
            ShowValue();
            if (!changed) return;
            OnTextChanged(EventArgs.Empty);
            OnValueChanged(EventArgs.Empty);
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            ValueChanged?.Invoke(this, e);
        }

        private void ShowValue()
        {
            textBox.Text = Text;
        }

        /// <summary>Takes what the user typed: "" empties the input, a readable date sets it, anything else is undone.</summary>
        private void CommitTypedText()
        {
            DateTime parsed;
            // text left as shown was not edited: keep the value, also the parts the pattern does not show (the time)
            if (textBox.Text == Text) return;
            if (textBox.Text.Trim().Length == 0) Value = DateTime.MinValue;
            else if (TryParse(textBox.Text, out parsed)) Value = parsed;
            else ShowValue();
        }

        private void TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CommitTypedText();
            }
            else if ((e.Alt && e.KeyCode == Keys.Down) || e.KeyCode == Keys.F4)
            {
                e.Handled = true;
                ShowCalendar();
            }
        }

        private void PaintDropDownArrow(object sender, PaintEventArgs e)
        {
            int middleX = dropDownButton.Width / 2, middleY = dropDownButton.Height / 2;
            Point[] arrow = { new Point(middleX - 4, middleY - 2), new Point(middleX + 4, middleY - 2), new Point(middleX, middleY + 2) };
            e.Graphics.FillPolygon(Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText, arrow);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            textBox.Focus();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            dropDownButton.Enabled = Enabled;
        }

        /// <summary>Drops down a month calendar; picking a day keeps the time of day (the current time when empty).</summary>
        private void ShowCalendar()
        {
            if (!Enabled) return;
            CommitTypedText();
            // Mono's MonthCalendar leaves the day grid blank at small font sizes, so it gets at least 11 points.
            var calendar = new System.Windows.Forms.MonthCalendar { MaxSelectionCount = 1, Location = Point.Empty, Font = new Font(Font.FontFamily, Math.Max(Font.Size, 11f)) };
            calendar.FirstDayOfWeek = (Day)(((int)MonthCalendar.FirstDayOfWeek + 6) % 7);
            if (!isEmpty && value >= calendar.MinDate && value <= calendar.MaxDate) calendar.SetDate(value);
            var popup = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
                TopMost = true,
                BackColor = SystemColors.Window,
                ClientSize = new Size(calendar.Width, calendar.Height + 28),
                Location = PointToScreen(new Point(0, Height)),
            };
            popup.Controls.Add(calendar);
            int left = 4;
            if (MonthCalendar.TodayButtonVisible)
            {
                var today = new Button { Text = "今天", Location = new Point(left, calendar.Height + 2), Size = new Size(60, 23) };
                today.Click += (sender, e) => { PickDay(DateTime.Today); popup.Close(); };
                popup.Controls.Add(today);
                left += 64;
            }
            if (MonthCalendar.ClearButtonVisible)
            {
                var clear = new Button { Text = "清空", Location = new Point(left, calendar.Height + 2), Size = new Size(60, 23) };
                clear.Click += (sender, e) => { Value = DateTime.MinValue; popup.Close(); };
                popup.Controls.Add(clear);
            }
            calendar.DateSelected += (sender, e) => { PickDay(e.Start); popup.Close(); };
            calendar.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) popup.Close(); };
            popup.Deactivate += (sender, e) => popup.Close();
            popup.Show(FindForm());
            calendar.Focus();
        }

        private void PickDay(DateTime day)
        {
            TimeSpan timeOfDay = isEmpty ? TimeSpan.FromSeconds(Math.Floor(DateTime.Now.TimeOfDay.TotalSeconds)) : value.TimeOfDay;
            Value = day.Date + timeOfDay;
        }
    }
}
