/*
 * Holds eight values: six strings and two plain longs, Lyid00 and Zyid00, which read 0 until set.
 */
namespace com.obvivio.his.model.dto
{
    public class Zs_dzqmjlDTO
    {
        public string Cjyhbh { get; set; }
        public string Czly00 { get; set; }
        public string Hlqmyw { get; set; }
        public string Lx0000 { get; set; }
        public long Lyid00 { get; set; }
        public string Qmrq00 { get; set; }
        public string Qmz000 { get; set; }
        public long Zyid00 { get; set; }
    }
}
