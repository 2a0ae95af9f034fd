/*
 * Holds fifteen settable values without validation. The two plain longs, Blsjid and Hljhid, read 0
 * when unset, while the other numbers are nullable and read null.
 */
namespace com.obvivio.his.model.dto
{
    public class Bq_brtzxxDTO
    {
        public long Blsjid { get; set; }
        public string Bz0000 { get; set; }
        public long Hljhid { get; set; }
        public long? Id0000 { get; set; }
        public string Jlrq00 { get; set; }
        public string Jlsj00 { get; set; }
        public int? Lrr000 { get; set; }
        public string Lrrq00 { get; set; }
        public string Lrsj00 { get; set; }
        public string Sfbl00 { get; set; }
        public int? Tzlbid { get; set; }
        public string Tznr00 { get; set; }
        /// <summary>
        /// Xmzyid is a string here, unlike the int Xmzyid of Vw_bq_hlblpzDTO.
        /// </summary>
        public string Xmzyid { get; set; }
        public string Yexm00 { get; set; }
        public long? Zyid00 { get; set; }
    }
}
