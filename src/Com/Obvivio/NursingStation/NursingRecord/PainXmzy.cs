/*
 * Plain holder of four string properties, each null until set.
 */
namespace Com.Obvivio.NursingStation.NursingRecord
{
    public class PainXmzy
    {
        public string Kjbm00 { get; set; }
        public string Value0 { get; set; }
        public string Xmzyid { get; set; }
        public string Xmzymc { get; set; }
    }
}
