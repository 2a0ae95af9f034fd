/*
 * Thin client for two back-end services addressed by service code. Each method packs its arguments
 * into a Hashtable under fixed string keys and passes it to
 * GetOutPutDataFromService.GetOutPutData. Nothing is returned, so a failure reaches the caller
 * only as an exception.
 */
using System;
using System.Collections;
using com.obvivio.his.model.dto;

namespace Com.Obvivio.NursingStation.NursingPlan
{
    /// <summary>
    /// 护理计划：护理文书与护理计划的关联（BQ_JHWSGL）
    /// </summary>
    public class NursingPlanHandler
    {
        /// <summary>
        /// 护理文书记录改了时间后，关联的护理计划跟着改到新的记录日期、时间
        /// </summary>
        /// <param name="dto">Id0000：关联id；Hljlrq、Hljlsj：新的记录日期、时间</param>
        public void UpdateBqjhwsgl(Bq_jhwsglDTO dto)
        {
            try
            {
                Hashtable hst = new Hashtable();
                // The DTO goes under the key "Bq_jhwsglDTO", the same key CreateNursingPlan uses
                // for its record.
                hst.Add("Bq_jhwsglDTO", dto);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("HS_BACK_BRHLJH_00003", hst);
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
        /// 按护理计划模板为病人生成护理计划，并与护理文书记录关联；给出 zdjsjhid 时先结束该计划
        /// </summary>
        /// <param name="dto">Zyid00、Hldlb0、Hljlrq、Hljlsj、Czy000：触发的护理文书记录和操作员</param>
        /// <param name="jhmbid">护理计划模板id</param>
        /// <param name="pgyj00">评估依据（得分项目）</param>
        /// <param name="zdjsjhid">要结束的护理计划id</param>
        public void CreateNursingPlan(Bq_jhwsglDTO dto, string jhmbid, string pgyj00, long? zdjsjhid)
        {
            try
            {
                Hashtable hst = new Hashtable();
                hst.Add("Bq_jhwsglDTO", dto);
                hst.Add("JHMBID", jhmbid);
                hst.Add("PGYJ00", pgyj00);
                // A null zdjsjhid is still added, as a null value under ZDJSJHID, so the key is
                // always present.
                hst.Add("ZDJSJHID", zdjsjhid);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("HS_BACK_BRHLJH_00002", hst);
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
    }
}
