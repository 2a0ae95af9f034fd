/*
 * Plain data holder of five settable properties for one record, with Id0000 and Zyid00 as longs
 * and Czy000 as an int.
 */
namespace com.obvivio.his.model.mobilepc.dto
{
    public class Bq_brxtjlDTO
    {
        public int Czy000 { get; set; }
        public long Id0000 { get; set; }
        public string Sfyx00 { get; set; }
        public string Xtbz00 { get; set; }
        public long Zyid00 { get; set; }
    }
}
