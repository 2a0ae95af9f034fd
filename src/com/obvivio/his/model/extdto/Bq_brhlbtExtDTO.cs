/*
 * Extends Bq_brhlbtDTO with ten more values, so an instance carries thirteen; none of the added
 * names repeats an inherited one.
 */
using com.obvivio.his.model.dto;

namespace com.obvivio.his.model.extdto
{
    public class Bq_brhlbtExtDTO : Bq_brhlbtDTO
    {
        public string Bz0000 { get; set; }
        public string Hldlb0 { get; set; }
        public long Id0000 { get; set; }
        public string Jlrq00 { get; set; }
        public string Jlsj00 { get; set; }
        public int? Lrr000 { get; set; }
        public string Opflag { get; set; }
        /// <summary>
        /// Tzlbids is a string and is separate from the inherited int? Tzlbid.
        /// </summary>
        public string Tzlbids { get; set; }
        public long? Zyid00 { get; set; }
        public string TZLBMC { get; set; }
    }
}
