/*
 * Holds thirteen values, all strings except the nullable long YZID00, so every property reads null
 * until assigned; nothing is validated or converted.
 */
namespace com.obvivio.his.model.extdto
{
    public class Bq_ypyzmxExtDTO
    {
        public string Bz0000 { get; set; }
        public string Clbz00 { get; set; }
        public string Dmbz00 { get; set; }
        public string Pcid00 { get; set; }
        public string Ypyfmc { get; set; }
        public string Zxrq00 { get; set; }
        public string JLDW00 { get; set; }
        public string MCSL00 { get; set; }
        public string SFRMYP { get; set; }
        public string YPMC00 { get; set; }
        public long? YZID00 { get; set; }
        public string YZNR00 { get; set; }
        public string YZNR01 { get; set; }
    }
}
