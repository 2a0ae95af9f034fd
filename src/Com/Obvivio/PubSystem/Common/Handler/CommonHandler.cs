using System.Collections;
using System.Linq;

namespace Com.Obvivio.PubSystem.Common.Handler
{
    /// <summary>
    /// 公共处理。
    /// </summary>
    public static class CommonHandler
    {
        /// <summary>
        /// 下拉列表数据：select textField, valueField from table where...；同护士站的 CommonHandler.getComboxList。
        /// </summary>
        public static ArrayList getComboxList(string textField, string valueField, string table, string where,
            string firstName, string firstValue, int selectedIndex)
        {
            return Com.Obvivio.NursingStation.Common.Handler.CommonHandler.getComboxList(textField, valueField, table, where,
                firstName, firstValue, selectedIndex);
        }

        /// <summary>
        /// item 是否在以 separator 分隔的 list 中。
        /// </summary>
        public static bool IsContain(string item, string list, char separator)
        {
            if (string.IsNullOrEmpty(list))
                return false;
            return list.Split(separator).Contains(item);
        }
    }
}
