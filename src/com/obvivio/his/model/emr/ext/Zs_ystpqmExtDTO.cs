/*
 * Holds a string, YGBH00, and a byte array, IMG000, both null until set.
 */
namespace com.obvivio.his.model.emr.ext
{
    public class Zs_ystpqmExtDTO
    {
        public string YGBH00 { get; set; }
        public byte[] IMG000 { get; set; }
    }
}
