/*
 * Holds three strings and a nullable long, Id0000, all null until set.
 */
namespace com.obvivio.his.model.dto
{
    public class Bq_hlxgpzDTO
    {
        public string Hldlb0 { get; set; }
        public long? Id0000 { get; set; }
        public string Sfyxsq { get; set; }
        public string Sfyxxg { get; set; }
    }
}
