/*
 * Declares an empty class with no properties, so an instance carries no data.
 */
namespace com.obvivio.his.model.mobilepc.dto
{
    public class Vw_bq_msxyzbrlbDTO
    {
    }
}
