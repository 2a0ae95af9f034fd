/*
 * Holds three plain ints, each 0 until set, and one string.
 */
namespace com.obvivio.his.model.dto
{
    public class Zs_wbpdlbDTO
    {
        public int Czy000 { get; set; }
        public int Ksbh00 { get; set; }
        public int Lbid00 { get; set; }
        public string Lbmc00 { get; set; }
    }
}
