/*
 * Carries seven string values, Value1 through Value7, each a plain get/set property over its own
 * private field with no checks or conversion. A new instance has all seven null. Nothing here ties
 * a slot to a particular sign, so callers decide what each one holds.
 */
namespace Com.Obvivio.NursingStation.NursingRecord.MyCtrl
{
    public class VitalSignValue
    {
        public VitalSignValue()
        {
        }
        /// <summary>
        /// Each setter stores its input unchanged, null or empty included.
        /// </summary>
        private string value1;
        public string Value1
        {
            get { return value1; }
            set { value1 = value; }
        }
        private string value2;
        public string Value2
        {
            get { return value2; }
            set { value2 = value; }
        }
        private string value3;
        public string Value3
        {
            get { return value3; }
            set { value3 = value; }
        }
        private string value4;
        public string Value4
        {
            get { return value4; }
            set { value4 = value; }
        }

        private string value5;
        public string Value5
        {
            get { return value5; }
            set { value5 = value; }
        }
        private string value6;
        public string Value6
        {
            get { return value6; }
            set { value6 = value; }
        }
        private string value7;
        public string Value7
        {
            get { return value7; }
            set { value7 = value; }
        }
    }
}
