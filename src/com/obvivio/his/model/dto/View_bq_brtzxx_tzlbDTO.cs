/*
 * Holds four values named after members of Bq_brtzxxDTO and Bq_tzlb00DTO, each prefixed with the
 * name of its type.
 */
namespace com.obvivio.his.model.dto
{
    public class View_bq_brtzxx_tzlbDTO
    {
        public string Bq_brtzxx_jlrq00 { get; set; }
        public int? Bq_brtzxx_tzlbid { get; set; }
        public long Bq_brtzxx_zyid00 { get; set; }
        public string Bq_tzlb00_hldlb0 { get; set; }
    }
}
