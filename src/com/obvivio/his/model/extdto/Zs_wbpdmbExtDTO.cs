/*
 * Holds twelve values: two plain longs, Id0000 and Plxh00, and an int, Lbid00, each reading 0 when
 * unset, plus nine strings that read null.
 */
namespace com.obvivio.his.model.extdto
{
    public class Zs_wbpdmbExtDTO
    {
        public string Cjrq00 { get; set; }
        public string Cjry00 { get; set; }
        public string Cjsj00 { get; set; }
        public long Id0000 { get; set; }
        /// <summary>
        /// Lbid00 has the same name and int type as in Zs_wbpdlbExtDTO.
        /// </summary>
        public int Lbid00 { get; set; }
        public string Mc0000 { get; set; }
        public string Opflag { get; set; }
        public string Pdwb00 { get; set; }
        public long Plxh00 { get; set; }
        public string Pysm00 { get; set; }
        public string BZ0000 { get; set; }
        public string CJRYXM { get; set; }
    }
}
