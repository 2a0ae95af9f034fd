/*
 * Plain data holder of four settable strings; nothing validates them, and CtrlWidth stays unparsed
 * text.
 */
using System;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    class UserDefindColumn
    {
        public String Key { get; set; }
        public String Xmzyid { get; set; }
        public String CtrlWidth { get; set; }
        public String CtrlTitle { get; set; }
    }
}
