/*
 * Name/value pair for combo-box items: getComboxList fills Name and Value, and ToString returns
 * Name.
 */
namespace Com.Obvivio.NursingStation.Entity.Common
{
    public class NameValueEntity
    {
        public NameValueEntity()
        {
        }

        public NameValueEntity(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        /// <summary>
        /// Value is typed object, although getComboxList stores strings in it.
        /// </summary>
        public object Value { get; set; }
        public string Value01 { get; set; }
        public string Value02 { get; set; }

        // combo boxes that get no DisplayMember show the item's text
        public override string ToString()
        {
            return Name;
        }
    }
}
