/*
 * Holds twenty-two values that callers set without validation; eighteen are strings and read null
 * when unset.
 */
namespace com.obvivio.his.model.dto
{
    public class Vw_bq_zybrlb_ydhlDTO
    {
        /// <summary>
        /// Brid00 and Zyid00 are plain longs, so an unset one reads 0 and cannot be told apart from
        /// a stored 0.
        /// </summary>
        public long Brid00 { get; set; }
        public string Brnl00 { get; set; }
        public string Cydjrq { get; set; }
        public int Dqbq00 { get; set; }
        public string Dqbqmc { get; set; }
        public string Dqksmc { get; set; }
        /// <summary>
        /// GroupType, like Dqbq00, is a plain int that defaults to 0.
        /// </summary>
        public int GroupType { get; set; }
        public string Rkrqsj { get; set; }
        public string Rycwh0 { get; set; }
        public string Ryrq00 { get; set; }
        public string Ryrqsj { get; set; }
        public string Rysj00 { get; set; }
        public string Rytsms { get; set; }
        public string Ryzd00 { get; set; }
        public string Sjcyrq { get; set; }
        public string Sjcysj { get; set; }
        public string Sxysxm { get; set; }
        public string Xb0000 { get; set; }
        public string Xm0000 { get; set; }
        public string Zdmc00 { get; set; }
        public string Zyh000 { get; set; }
        public long Zyid00 { get; set; }
    }
}
