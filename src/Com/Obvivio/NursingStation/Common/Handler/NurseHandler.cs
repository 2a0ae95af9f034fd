/*
 * Loads a ward's in-hospital patients from VW_BQ_ZYBRLB_YDHL and, for GroupType 1, leaves out
 * those listed as YEZYID in BQ_JSXX00. It maps the rows with CommonHandler.ToDtoList, sorts them
 * with CompareBed and returns them as an ArrayList to callers such as CtrlPatientTree.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using com.obvivio.his.model.dto;
using Com.Obvivio.PubSystem.Common.sqlite;

namespace Com.Obvivio.NursingStation.Common.Handler
{
    /// <summary>
    /// 病区病人
    /// </summary>
    public class NurseHandler
    {
        /// <summary>
        /// 病区在院病人列表（VW_BQ_ZYBRLB_YDHL），按床号排列，新生儿（床号"母亲床号+n"）排在母亲之后。
        /// dto.Dqbq00：病区；dto.GroupType：0 含新生儿，1 不含新生儿（在 BQ_JSXX00 登记为婴儿住院的病人）
        /// </summary>
        /// <returns>Vw_bq_zybrlb_ydhlDTO 列表</returns>
        public ArrayList GetZybrlbList(Vw_bq_zybrlb_ydhlDTO dto)
        {
            try
            {
                // Dqbq00 is formatted invariantly, so the spliced number has no culture-specific
                // characters.
                string sql = "select * from VW_BQ_ZYBRLB_YDHL where ZYZT00 = '1' and DQBQ00 = " + dto.Dqbq00.ToString(CultureInfo.InvariantCulture);
                if (dto.GroupType == 1)
                    sql += " and ZYID00 not in (select YEZYID from BQ_JSXX00 where YEZYID is not null)";
                DataTable table = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                List<Vw_bq_zybrlb_ydhlDTO> patients = new List<Vw_bq_zybrlb_ydhlDTO>();
                foreach (Vw_bq_zybrlb_ydhlDTO patient in CommonHandler.ToDtoList(table, typeof(Vw_bq_zybrlb_ydhlDTO)))
                    patients.Add(patient);
                // List.Sort is not stable, so rows with equal Rycwh0 values can come back in any
                // order.
                patients.Sort((x, y) => CompareBed(x.Rycwh0, y.Rycwh0));
                return new ArrayList(patients);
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
        /// 床号比较："2" 在 "10" 之前，"02+1"（新生儿）紧跟 "02"
        /// </summary>
        private static int CompareBed(string x, string y)
        {
            // A null value compares as an empty string, which splits into one empty segment.
            string[] partsX = (x ?? "").Split('+');
            string[] partsY = (y ?? "").Split('+');
            for (int i = 0; i < Math.Min(partsX.Length, partsY.Length); i++)
            {
                long numberX, numberY;
                // Segments that both parse as integers compare by number, so "2" sorts before
                // "10"; otherwise an ordinal text comparison applies, under which "10" would come
                // before "2".
                int result = long.TryParse(partsX[i], out numberX) && long.TryParse(partsY[i], out numberY)
                    ? numberX.CompareTo(numberY)
                    : string.CompareOrdinal(partsX[i], partsY[i]);
                if (result != 0)
                    return result;
            }
            // When all shared segments are equal, the value with fewer segments comes first: "02"
            // against "02+1" gives -1, which puts "02+1" right after "02".
            return partsX.Length.CompareTo(partsY.Length);
        }
    }
}
