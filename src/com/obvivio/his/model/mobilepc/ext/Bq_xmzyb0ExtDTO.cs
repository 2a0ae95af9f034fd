/*
 * Plain data holder of nine settable properties; it adds Opflag, Pysm00, Wbsm00 and Tzlbid to
 * Bq_xmzyb0DTO's fields and keeps Xmzyid as an int.
 */
namespace com.obvivio.his.model.mobilepc.ext
{
    public class Bq_xmzyb0ExtDTO
    {
        public int Kjid00 { get; set; }
        public string Name00 { get; set; }
        public string Opflag { get; set; }
        public int Plxh00 { get; set; }
        public string Pysm00 { get; set; }
        public int Tzlbid { get; set; }
        public string Value0 { get; set; }
        public string Wbsm00 { get; set; }
        public int Xmzyid { get; set; }
    }
}
