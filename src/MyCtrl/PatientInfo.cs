using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.NursingRecord.MyCtrl
{
    /// <summary>
    /// 病人信息
    /// </summary>
    public class PatientInfo
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public string Xm0000 { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string Xb0000 { get; set; }
        /// <summary>
        /// 年龄
        /// </summary>
        public string Nl0000 { get; set; }
        /// <summary>
        /// 科室名称
        /// </summary>
        public string Ksmc00 { get; set; }
        /// <summary>
        /// 病区名称
        /// </summary>
        public string Bqmc00 { get; set; }
        /// <summary>
        /// 床号
        /// </summary>
        public string Ch0000 { get; set; }
        /// <summary>
        /// 住院号
        /// </summary>
        public string Zyh000 { get; set; }
        /// <summary>
        /// 诊断
        /// </summary>
        public string Zyzd00 { get; set; }
        /// <summary>
        /// 入院日期时间
        /// </summary>
        public string Ryrqsj { get; set; }
        /// <summary>
        /// 出院日期时间
        /// </summary>
        public string Cyrqsj { get; set; }
    }
}
