/*
 * Plain data holder of three settable properties, with Zyid00 as a long.
 */
namespace com.obvivio.his.model.mobilepc.ext
{
    public class Bq_yjyz00ExtDTO
    {
        public string Clbz00 { get; set; }
        public string Qyrq00 { get; set; }
        public long Zyid00 { get; set; }
    }
}
