/*
 * Holds nine values. Xgr000 is the only plain number and reads 0 when unset, while Qsym00 and
 * Zyid00 are nullable.
 */
namespace com.obvivio.his.model.extdto
{
    public class Bq_brhllzExtDTO
    {
        public string Hldlb0 { get; set; }
        public string Jsrq00 { get; set; }
        public string Jssj00 { get; set; }
        public string Opflag { get; set; }
        public string Qsrq00 { get; set; }
        public string Qssj00 { get; set; }
        public int? Qsym00 { get; set; }
        public int Xgr000 { get; set; }
        public long? Zyid00 { get; set; }
    }
}
