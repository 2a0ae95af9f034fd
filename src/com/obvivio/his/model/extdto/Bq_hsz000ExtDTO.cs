/*
 * Holds a nullable int, Hszid0, and a string, Hszmc0, both null until set.
 */
namespace com.obvivio.his.model.extdto
{
    public class Bq_hsz000ExtDTO
    {
        public int? Hszid0 { get; set; }
        public string Hszmc0 { get; set; }
    }
}
