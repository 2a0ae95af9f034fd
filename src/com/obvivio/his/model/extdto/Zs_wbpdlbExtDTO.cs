/*
 * Holds eleven values: four plain ints (Czy000, Ksbh00, Lbid00, Ysbh00) that read 0 when unset,
 * and seven strings. It repeats every member of Zs_wbpdlbDTO with the same type but does not
 * derive from it.
 */
namespace com.obvivio.his.model.extdto
{
    public class Zs_wbpdlbExtDTO
    {
        public string Cjrq00 { get; set; }
        public string Cjsj00 { get; set; }
        public int Czy000 { get; set; }
        public string Dzblbh { get; set; }
        public int Ksbh00 { get; set; }
        public string Lbbh00 { get; set; }
        public string Lbgs00 { get; set; }
        public int Lbid00 { get; set; }
        public string Lbmc00 { get; set; }
        public string Opflag { get; set; }
        public int Ysbh00 { get; set; }
    }
}
