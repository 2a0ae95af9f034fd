/*
 * Holds eleven values: eight strings, two nullable ints (Tzlbid and Xmlbid), and a plain int
 * Xmzyid that reads 0 when unset.
 */
namespace com.obvivio.his.model.dto
{
    public class Vw_bq_hlblpzDTO
    {
        public string Hldlb0 { get; set; }
        public string Kjbm00 { get; set; }
        public string Name00 { get; set; }
        public string Sfjbxm { get; set; }
        public string Sfmrtz { get; set; }
        public int? Tzlbid { get; set; }
        public string Tzlbmc { get; set; }
        public string Value0 { get; set; }
        public int? Xmlbid { get; set; }
        public string Xmlbmc { get; set; }
        public int Xmzyid { get; set; }
    }
}
