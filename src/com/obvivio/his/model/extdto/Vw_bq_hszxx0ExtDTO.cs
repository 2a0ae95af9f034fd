/*
 * Holds eight values. Hsbh00, Ssbq00 and Zmxid0 are plain ints that read 0 when unset, with the
 * same types as in Bq_hszmx0DTO.
 */
namespace com.obvivio.his.model.extdto
{
    public class Vw_bq_hszxx0ExtDTO
    {
        public string Bqmc00 { get; set; }
        public int Hsbh00 { get; set; }
        public string Hsxm00 { get; set; }
        public string Hszmc0 { get; set; }
        public int Ssbq00 { get; set; }
        public string Zfbz00 { get; set; }
        public int Zmxid0 { get; set; }
        public string KSRQ00 { get; set; }
    }
}
