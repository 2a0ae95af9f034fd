/*
 * Plain data holder of eight settable properties for one row; Zyid00 is a long and the other seven
 * are strings, null until set.
 */
namespace com.obvivio.his.model.mobilepc.ext
{
    public class Zs_brhz00ExtDTO
    {
        public string Dqksmc { get; set; }
        public string Rycwh0 { get; set; }
        public string Sjryrq { get; set; }
        public string Sjrysj { get; set; }
        public string Xb0000 { get; set; }
        public string Xm0000 { get; set; }
        public string Zyh000 { get; set; }
        public long Zyid00 { get; set; }
    }
}
