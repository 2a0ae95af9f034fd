/*
 * Holds four string values, colunmName, colunmID, colunmTitle and colunmValue, each behind a plain
 * get/set property over its own private field with no logic. A new instance starts with all four
 * null.
 */
namespace Com.Obvivio.NursingStation.NursingRecord
{
    public class AnimalheatRef
    {
        public AnimalheatRef()
        {
        }

        private string _colunmName;
        /// <summary>
        /// No setter checks its input, so null, empty or repeated values are stored exactly as
        /// given.
        /// </summary>
        public string colunmName
        {
            get { return _colunmName; }
            set { _colunmName = value; }
        }


        private string _colunmID;
        public string colunmID
        {
            get { return _colunmID; }
            set { _colunmID = value; }
        }
        private string _colunmTitle;

        public string colunmTitle
        {
            get { return _colunmTitle; }
            set { _colunmTitle = value; }
        }

        private string _colunmValue;

        public string colunmValue
        {
            get { return _colunmValue; }
            set { _colunmValue = value; }
        }
        
    }

}
