/*
 * Carries one operation-log entry. The log service reads a Tzlbid of 0 as none, and when Czr000 is
 * null it stamps the signed-in user instead.
 */
namespace com.obvivio.his.model.mobilepc.ext
{
    public class Bq_hlczrzExtDTO
    {
        public string Bz0000 { get; set; }
        public string Czlx00 { get; set; }
        public string Cznr00 { get; set; }
        public int? Czr000 { get; set; }
        public string Hldlb0 { get; set; }
        public string Jlrq00 { get; set; }
        public string Jlsj00 { get; set; }
        public string Opflag { get; set; }
        public int Tzlbid { get; set; }
        public long Zyid00 { get; set; }
    }
}
