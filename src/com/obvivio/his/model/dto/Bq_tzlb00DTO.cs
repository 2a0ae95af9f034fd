/*
 * Holds eight values: six strings, a plain int Tzlbid that reads 0 when unset, and a nullable int
 * Xmlbid.
 */
namespace com.obvivio.his.model.dto
{
    public class Bq_tzlb00DTO
    {
        public string Dw0000 { get; set; }
        public string Dybz00 { get; set; }
        public string Hldlb0 { get; set; }
        public string Ls0000 { get; set; }
        public string Sfjbxm { get; set; }
        public int Tzlbid { get; set; }
        public string Tzlbmc { get; set; }
        public int? Xmlbid { get; set; }
    }
}
