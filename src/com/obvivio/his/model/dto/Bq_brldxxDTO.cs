/*
 * Holds eight strings and one nullable long, Zyid00, with no validation, so every property reads
 * null until a caller assigns it.
 */
namespace com.obvivio.his.model.dto
{
    public class Bq_brldxxDTO
    {
        public string Bz0000 { get; set; }
        public string Ch0000 { get; set; }
        public string Jsrq00 { get; set; }
        public string Jssj00 { get; set; }
        public string Jszt00 { get; set; }
        public string Qsrq00 { get; set; }
        public string Qssj00 { get; set; }
        public string Qszt00 { get; set; }
        public long? Zyid00 { get; set; }
    }
}
