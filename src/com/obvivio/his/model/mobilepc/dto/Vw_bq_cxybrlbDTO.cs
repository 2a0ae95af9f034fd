/*
 * Plain data holder for one row of nine settable properties: Bqh000 is an int, Zyid00 a long, and
 * the other seven are strings, so anything they hold travels as text.
 */
namespace com.obvivio.his.model.mobilepc.dto
{
    public class Vw_bq_cxybrlbDTO
    {
        public int Bqh000 { get; set; }
        public string Pcmc00 { get; set; }
        public string Rycwh0 { get; set; }
        public string Sjqsrq { get; set; }
        public string Xm0000 { get; set; }
        public string Zlxmjc { get; set; }
        public long Zyid00 { get; set; }
        public string YZZTMC { get; set; }
        public string ZYH000 { get; set; }
    }
}
