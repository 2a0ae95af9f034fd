/*
 * Wraps one Hashtable, BeanMap, holding untyped keys and values.
 */
using System.Collections;
namespace com.obvivio.his.model.common
{
    public class OutPutData
    {
        public Hashtable BeanMap { get; set; }
    }
}
