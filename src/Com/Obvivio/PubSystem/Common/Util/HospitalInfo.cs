namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 当前医院信息。
    /// </summary>
    public class HospitalInfo
    {
        /// <summary>医院ID</summary>
        public string Id { get; set; }
    }
}
