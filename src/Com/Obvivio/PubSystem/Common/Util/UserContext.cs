// Stands in for the sign-in service, which is not rebuilt: the signed-in nurse and the login ward come from the
// program's settings file (appSettings LoginUser = staff number BM_YGBM00.YGBH00, LoginWard = ward number
// BM_BMBM00.BMBH00); the nurse's name, the ward's name and its hospital are read from the database once. No window is
// shown, so it works the same under tests.
using System;
using System.Configuration;
using System.Data;
using AppServerStandIn;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 当前登录用户上下文：登录员工和登录病区。
    /// </summary>
    public class UserContext
    {
        private readonly string staffNumber;
        private readonly string staffName;
        private readonly string wardNumber;
        private readonly string wardName;
        private readonly string hospitalId;

        internal UserContext()
        {
            staffNumber = ReadSetting("LoginUser");
            wardNumber = ReadSetting("LoginWard");

            DataTable staff = Db.Select("SELECT ZWXM00 FROM BM_YGBM00 WHERE YGBH00 = @p0", Convert.ToInt64(staffNumber));
            if (staff.Rows.Count == 0)
                throw new InvalidOperationException("登录用户不存在：" + staffNumber);
            staffName = Convert.ToString(staff.Rows[0]["ZWXM00"]);

            DataTable ward = Db.Select("SELECT BMMC00, YYID00 FROM BM_BMBM00 WHERE BMBH00 = @p0", Convert.ToInt64(wardNumber));
            if (ward.Rows.Count == 0)
                throw new InvalidOperationException("登录病区不存在：" + wardNumber);
            wardName = Convert.ToString(ward.Rows[0]["BMMC00"]);
            hospitalId = Convert.ToString(ward.Rows[0]["YYID00"]);
        }

        private static string ReadSetting(string key)
        {
            string value = ConfigurationManager.AppSettings[key];
            if (string.IsNullOrEmpty(value))
                throw new ConfigurationErrorsException("设置文件缺少 " + key);
            return value.Trim();
        }

        /// <summary>员工编号</summary>
        public string getBm_ygbm00_ygbh00()
        {
            return staffNumber;
        }

        /// <summary>员工姓名</summary>
        public string getBm_ygbm00_zwxm00()
        {
            return staffName;
        }

        /// <summary>登录病区编号</summary>
        public string getLoginBmbh00()
        {
            return wardNumber;
        }

        /// <summary>登录病区名称</summary>
        public string getLoginBmmc00()
        {
            return wardName;
        }

        /// <summary>登录病区所属医院</summary>
        public string getBm_bmbm00_yyid00()
        {
            return hospitalId;
        }
    }
}
