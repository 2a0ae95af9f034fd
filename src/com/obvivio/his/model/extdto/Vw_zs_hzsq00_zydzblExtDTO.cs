/*
 * Holds nineteen values that no property validates or converts: eighteen strings, each null until
 * set, and a plain long, Id0000.
 */
namespace com.obvivio.his.model.extdto
{
    public class Vw_zs_hzsq00_zydzblExtDTO
    {
        public string Brhzzy { get; set; }
        public string Dzrqsj { get; set; }
        public string Hzksmc { get; set; }
        public string Hzlx00 { get; set; }
        public string Hzmd00 { get; set; }
        public string Hzsqrq { get; set; }
        public string Hzsqsj { get; set; }
        public string Hzysxm { get; set; }
        public string Hzyymc { get; set; }
        /// <summary>
        /// Because Id0000 is not nullable, an object never given one cannot be told apart from one
        /// holding 0.
        /// </summary>
        public long Id0000 { get; set; }
        public string Jsrqsj { get; set; }
        public string Kjhzmd { get; set; }
        public string Kjhzyj { get; set; }
        public string Qyhzyj { get; set; }
        public string Sfjjhz { get; set; }
        public string Sqysxm { get; set; }
        public string Ssksmc { get; set; }
        public string Syygmc { get; set; }
        public string Zt0000 { get; set; }
    }
}
