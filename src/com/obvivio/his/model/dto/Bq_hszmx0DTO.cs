/*
 * Holds nine values. Among the numbers only Hszid0 is nullable, so Hsbh00, Ssbq00 and Zmxid0 read
 * 0 when unset.
 */
namespace com.obvivio.his.model.dto
{
    public class Bq_hszmx0DTO
    {
        public int Hsbh00 { get; set; }
        public string Hsxm00 { get; set; }
        public int? Hszid0 { get; set; }
        public string Hszt00 { get; set; }
        public string Ksrq00 { get; set; }
        public string Kssj00 { get; set; }
        public int Ssbq00 { get; set; }
        public string Zfbz00 { get; set; }
        public int Zmxid0 { get; set; }
    }
}
