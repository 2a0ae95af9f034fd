/*
 * Holds two strings and a plain long, Zyid00, that reads 0 when unset.
 */
namespace com.obvivio.his.model.dto
{
    public class Bq_hldyjlDTO
    {
        public string Hldlb0 { get; set; }
        public string Yexm00 { get; set; }
        public long Zyid00 { get; set; }
    }
}
