/*
 * Holds the settings for one paged data query as plain mutable properties: the page, the rows per
 * page, the ordering key, the table source and the key column.
 */
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public class DataPagerInfo
    {
        #region Instance Methods
        #region CurrentPage
        /// <summary>
        /// No setter checks ranges, so zero or negative values are kept as given, and the code here
        /// does not fix whether pages count from 0 or 1.
        /// </summary>
        private int currentPage;
        public int CurrentPage
        {
            get { return this.currentPage; }
            set { this.currentPage = value; }
        }
        #endregion

        #region PageSize
        private int pageSize;
        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = value; }
        }
        #endregion

        #region Orderkey
        private string orderkey;
        public string Orderkey
        {
            get { return orderkey; }
            set { orderkey = value; }
        }
        #endregion

        #region Tables
        public string Tables
        {
            get { return tables; }
            set { tables = value; }
        }
        private string tables;
        #endregion

        #region PrimaryKey
        /// <summary>
        /// Starts as a fixed column name and stays that way unless a caller sets another.
        /// </summary>
        private string primaryKey = "序号";
        public string PrimaryKey
        {
            get { return primaryKey; }
            set { primaryKey = value; }
        }
        #endregion

        #endregion
    }
} 
