/*
 * Holds five values. Unlike in Bq_hlxgpzDTO, Id0000 here is a plain long that reads 0 when unset,
 * and Lbmc00 is added.
 */
namespace com.obvivio.his.model.extdto
{
    public class Bq_hlxgpzExtDTO
    {
        public string Hldlb0 { get; set; }
        public long Id0000 { get; set; }
        public string Lbmc00 { get; set; }
        public string Sfyxsq { get; set; }
        public string Sfyxxg { get; set; }
    }
}
