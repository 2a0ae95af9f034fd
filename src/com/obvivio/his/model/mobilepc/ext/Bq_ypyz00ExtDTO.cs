/*
 * Plain data holder of five settable properties; Yzid00 is nullable, so it can be absent, unlike
 * Zyid00.
 */
namespace com.obvivio.his.model.mobilepc.ext
{
    public class Bq_ypyz00ExtDTO
    {
        public string Tqrq00 { get; set; }
        public string Yfid00 { get; set; }
        public string Ypyfmc { get; set; }
        public long? Yzid00 { get; set; }
        public long Zyid00 { get; set; }
    }
}
