/*
 * Holds a string and two nullable numbers, each null until set.
 */
namespace com.obvivio.his.model.dto
{
    public class Bq_brhlbtDTO
    {
        public string Btnr00 { get; set; }
        public int? Tzlbid { get; set; }
        public long? Ym0000 { get; set; }
    }
}
