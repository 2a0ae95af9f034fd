/*
 * Pairs Tzlbid and Tzlbmc with a list of PainXmzy entries that starts empty.
 */
using System.Collections.Generic;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public class PainTzlb
    {
        public string Tzlbid { get; set; }
        public string Tzlbmc { get; set; }
        public List<PainXmzy> painXmzyList { get; set; } = new List<PainXmzy>();
    }
}
