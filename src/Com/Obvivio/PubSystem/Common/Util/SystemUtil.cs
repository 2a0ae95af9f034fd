/*
 * Reads system parameters from XT_XTCS00, checks the signed-in staff member's front-end function
 * rights in XT_YGGNQX, reads the database clock and writes error lines to the log. The parameter,
 * rights and clock members query the database again on every call and keep no cache. The user name
 * and hospital come from the current user context.
 */
using System;
using System.Data;
using AppServerStandIn;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 系统工具：系统参数（XT_XTCS00）、前台功能权限（XT_YGGNQX）、服务器时间和错误日志。
    /// </summary>
    public static class SystemUtil
    {
        /// <summary>
        /// 系统参数值；参数不存在或未设值时返回 defaultValue。
        /// </summary>
        public static string GetSystemParameter(string key, string defaultValue)
        {
            // The key is bound as @p0, so it travels as a parameter, not as SQL text; only the
            // first returned row is read.
            DataTable table = Db.Select("SELECT CSZ000 FROM XT_XTCS00 WHERE CSMC00 = @p0", key);
            // A missing row and a NULL CSZ000 both give defaultValue, so through the one-argument
            // overload either case yields null.
            if (table.Rows.Count == 0 || table.Rows[0]["CSZ000"] == DBNull.Value)
                return defaultValue;
            return Convert.ToString(table.Rows[0]["CSZ000"]);
        }

        /// <summary>
        /// 系统参数值；参数不存在时返回 null。
        /// </summary>
        public static string GetSystemParameter(string key)
        {
            return GetSystemParameter(key, null);
        }

        /// <summary>
        /// 当前登录用户是否有该前台功能权限。
        /// </summary>
        public static bool HaveFrontFunctionNameById(string functionId)
        {
            // The context holds the staff number as text; Convert.ToInt64 throws on a non-numeric
            // value before any query runs.
            long staffNumber = Convert.ToInt64(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
            DataTable table = Db.Select("SELECT COUNT(*) FROM XT_YGGNQX WHERE YGBH00 = @p0 AND GNID00 = @p1", staffNumber, functionId);
            // COUNT(*) always returns exactly one row, so Rows[0] exists; any count above zero
            // grants the right, duplicate grants included.
            return Convert.ToInt64(table.Rows[0][0]) > 0;
        }

        /// <summary>
        /// 记录错误日志。
        /// </summary>
        public static void LogError(Exception ex, string msg)
        {
            // A non-empty msg is followed by one space and then the exception text, e.g. "保存失败"
            // gives "保存失败 System.Exception: ..."; a null or empty msg logs the exception alone.
            LogHelper.Write("ERROR", (string.IsNullOrEmpty(msg) ? "" : msg + " ") + ex);
        }

        public static void LogError(Exception ex)
        {
            LogError(ex, "");
        }

        /// <summary>
        /// 服务器（数据库）当前时间。
        /// </summary>
        public static DateTime Now
        {
            // Every read asks the database, so two reads in one routine can differ; read it once
            // when one fixed time is needed.
            get { return Convert.ToDateTime(Db.Select("SELECT NOW()").Rows[0][0]); }
        }

        /// <summary>
        /// 是否显示记录人姓名（系统参数 YS_SFXMKQYY）。
        /// </summary>
        public static string YS_SFXMKQYY
        {
            // Gives "N" when the parameter row is missing or its value is NULL.
            get { return GetSystemParameter("YS_SFXMKQYY", "N"); }
        }

        /// <summary>
        /// 当前登录用户姓名。
        /// </summary>
        public static string userName
        {
            get { return CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00(); }
        }

        /// <summary>
        /// 当前医院（登录病区所属医院）。
        /// </summary>
        public static HospitalInfo HospitalInfo
        {
            // A new HospitalInfo with only Id set is built on each read.
            get { return new HospitalInfo { Id = CommonUIUtil.GetCurUserContext().getBm_bmbm00_yyid00() }; }
        }

        /// <summary>
        /// 登录时 CA 证书取得的用户令牌。登录不经过 CA（没有签名设备），所以没有令牌。
        /// </summary>
        public static string WztUserToken
        {
            get { return ""; }
        }
    }
}
