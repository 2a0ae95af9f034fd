/*
 * A modal date-time picker that defaults to now or, for a first record, to a stored date and time.
 * OK saves the value and returns DialogResult.Yes, while cancel returns No. Callers set the
 * write-only properties before showing the form, then read the result.
 */
using System;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class FrmDateTimeInput : Form
    {
        /// <summary>
        /// Stays empty unless OK is clicked, so GetDateTime returns "" after cancel.
        /// </summary>
        private string dtime = "";

        private string ryrq00 = "";
        private string rysj00 = "";
        /// <summary>
        /// Read only in Load, so it must be set before the form is shown.
        /// </summary>
        private bool m_isFirstRecord = false;

        public FrmDateTimeInput(string ryrq00)
        {
            InitializeComponent();

            dttTime.Value = System.DateTime.Now;

            this.ryrq00 = ryrq00;
        }
        /// <summary>
        /// 护理记录首次录入时间
        /// </summary>
        /// <param name="ryrq00">护理记录首次录入的日期</param>
        /// <param name="rysj00">护理记录首次录入的时间</param>
        public FrmDateTimeInput(string ryrq00, string rysj00)
        {
            InitializeComponent();

            dttTime.Value = System.DateTime.Now;

            this.ryrq00 = ryrq00;
            this.rysj00 = rysj00;
        }

        private void FrmDateTimeInput_Load(object sender, EventArgs e)
        {
            dttTime.Value = System.DateTime.Now;

            DateTime time = dttTime.Value;
            // 首次记录
            if (m_isFirstRecord)
            {
                // For example, "20150401" + "08:30:00" parses. If parsing fails, as with the
                // one-argument constructor's empty rysj00, the current time stays.
                if (DateTime.TryParseExact(ryrq00 + rysj00, "yyyyMMddHH:mm:ss",
                    System.Globalization.CultureInfo.InvariantCulture,
                    System.Globalization.DateTimeStyles.None, out time))
                    dttTime.Value = time;
            }
        }

        public bool isFirstRecord
        {
            set
            {
                m_isFirstRecord = value;
            }
        }

        public bool isShowCkbQjbl
        {
            set
            {
                ckbQjbl.Visible = value;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Drops the seconds that the control displays.
            dtime = dttTime.Value.ToString("yyyy-MM-dd HH:mm");

            DialogResult = System.Windows.Forms.DialogResult.Yes;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.No;
            Close();
        }

        public string GetDateTime()
        {
            return dtime;
        }

        /// <summary>
        /// Reads the control rather than dtime, so it does not depend on OK having been clicked.
        /// </summary>
        public DateTime GetDateTime1()
        {
            return dttTime.Value;
        }

        public bool GetAfterInputFlag()
        {
            return ckbQjbl.Checked;
        }
    }
}
