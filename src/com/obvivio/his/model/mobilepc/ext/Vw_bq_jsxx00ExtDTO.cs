/*
 * Plain data holder of four string properties, each null until set.
 */
namespace com.obvivio.his.model.mobilepc.ext
{
    public class Vw_bq_jsxx00ExtDTO
    {
        public string Yecsrq { get; set; }
        public string Yecssj { get; set; }
        public string Yexb00 { get; set; }
        public string Yexm00 { get; set; }
    }
}
