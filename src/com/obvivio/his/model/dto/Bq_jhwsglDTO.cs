/*
 * Holds six values. Its three numbers are not nullable, so an unset one reads 0 rather than null.
 */
namespace com.obvivio.his.model.dto
{
    public class Bq_jhwsglDTO
    {
        public int Czy000 { get; set; }
        public string Hldlb0 { get; set; }
        public string Hljlrq { get; set; }
        public string Hljlsj { get; set; }
        public int Id0000 { get; set; }
        public long Zyid00 { get; set; }
    }
}
