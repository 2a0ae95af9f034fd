/*
 * Reads newborn and stay-time vital-sign rows with SQL built from the arguments, and writes
 * nursing operation logs. Each query goes through SqliteQueryMgr, and CommonHandler.ToDtoList
 * turns the DataTable into a list of DTOs. The insert hands every argument on to a new
 * ClininalNursingHandler.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using com.obvivio.his.model.common;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.mobilepc.ext;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.NursingRecord;
using Com.Obvivio.PubSystem.Common.sqlite;

namespace Com.Obvivio.NursingStation.Signs
{
    /// <summary>
    /// 体征处理：母婴列表、入出院时间、护理操作日志
    /// </summary>
    public class SignsHander
    {
        /// <summary>
        /// 母亲名下的新生儿（BQ_JSXX00），按出生时间排列
        /// </summary>
        /// <param name="zyid00">母亲住院id</param>
        /// <returns>Vw_bq_jsxx00ExtDTO 列表</returns>
        public ArrayList GetPatientChildList(long zyid00)
        {
            try
            {
                // The id is formatted with the invariant culture so the number in the SQL has no
                // culture-specific separators; rows come sorted by birth date, then birth time.
                string sql = "select YEXM00, YEXB00, YECSRQ, YECSSJ from BQ_JSXX00 where ZYID00 = " + zyid00.ToString(CultureInfo.InvariantCulture)
                    + " order by YECSRQ, YECSSJ";
                DataTable table = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                return CommonHandler.ToDtoList(table, typeof(Vw_bq_jsxx00ExtDTO));
            }
            catch (Com.Obvivio.PubSystem.Common.Exceptions.ServiceException se)
            {
                // Both catches pass the exception on to the caller; nothing is handled here.
                throw se;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 病人记在体征里的入院、出院时间等项目（BQ_BRTZXX，项目名称在 dto.Tzlbmc 给出的列表中，如 "'入院时间','出院时间'"）
        /// </summary>
        /// <param name="dto">Zyid00：住院id；Tzlbmc：项目名称列表</param>
        /// <returns>BeanMap["Bq_brtzxxExtDTO"]：Bq_brtzxxExtDTO 列表（Tzlbmc、Tznr00 ...），按记录时间排列</returns>
        public OutPutData GetInDeathList(Bq_brtzxxExtDTO dto)
        {
            try
            {
                // dto.Tzlbmc goes into the IN list as written, so it must already be a
                // comma-separated list of quoted names; the join on TZLBID supplies each record's
                // item name.
                string sql = "select A.ID0000, A.ZYID00, A.TZLBID, B.TZLBMC, A.TZNR00, A.JLRQ00, A.JLSJ00 from BQ_BRTZXX A, BQ_TZLB00 B"
                    + " where A.TZLBID = B.TZLBID and B.TZLBMC in (" + dto.Tzlbmc + ") and A.ZYID00 = " + Convert.ToInt64(dto.Zyid00).ToString(CultureInfo.InvariantCulture)
                    + " order by A.JLRQ00, A.JLSJ00";
                DataTable table = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                OutPutData output = new OutPutData();
                output.BeanMap = new Hashtable();
                // Callers read the list under this key.
                output.BeanMap["Bq_brtzxxExtDTO"] = CommonHandler.ToDtoList(table, typeof(Bq_brtzxxExtDTO));
                return output;
            }
            catch (Com.Obvivio.PubSystem.Common.Exceptions.ServiceException se)
            {
                throw se;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 写护理操作日志（同 ClininalNursingHandler.insertBqhlczrz）
        /// </summary>
        /// <param name="czlx00">操作类型：1 新增，2 修改，3 删除</param>
        public void insertBqhlczrz(string zyid00, string hldlb0, string tzlbid, string jlrq00, string jlsj00, string czlx00, string cznr00, string bz0000)
        {
            // A new handler is made for each call; this class keeps no state.
            new ClininalNursingHandler().insertBqhlczrz(zyid00, hldlb0, tzlbid, jlrq00, jlsj00, czlx00, cznr00, bz0000);
        }
    }
}
