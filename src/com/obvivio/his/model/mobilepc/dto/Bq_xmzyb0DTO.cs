/*
 * Plain data holder of five settable properties; unlike Bq_xmzyb0ExtDTO, it keeps Xmzyid as a
 * string.
 */
namespace com.obvivio.his.model.mobilepc.dto
{
    public class Bq_xmzyb0DTO
    {
        public int Kjid00 { get; set; }
        public string Name00 { get; set; }
        public int Plxh00 { get; set; }
        public string Value0 { get; set; }
        public string Xmzyid { get; set; }
    }
}
