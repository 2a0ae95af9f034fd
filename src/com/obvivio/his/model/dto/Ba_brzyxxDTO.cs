/*
 * Holds one nullable long, Lsh000, which stays null until assigned.
 */
namespace com.obvivio.his.model.dto
{
    public class Ba_brzyxxDTO
    {
        public long? Lsh000 { get; set; }
    }
}
