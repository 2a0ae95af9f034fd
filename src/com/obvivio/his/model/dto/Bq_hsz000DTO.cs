/*
 * Holds four string values, each null until a caller assigns it.
 */
namespace com.obvivio.his.model.dto
{
    public class Bq_hsz000DTO
    {
        public string Hszmc0 { get; set; }
        public string Hszzt0 { get; set; }
        public string Ksrq00 { get; set; }
        public string Kssj00 { get; set; }
    }
}
