/*
 * Sends nursing-record requests from the client to a remote service layer and returns what comes
 * back. Most methods put their arguments into a Hashtable keyed by DTO type name, call
 * GetOutPutData with a service code, and read an ArrayList from OutPutData.BeanMap under a result
 * key, with a fresh empty list when the response itself is null. Others pass a single DTO through
 * GetSelectObject and cast the returned object. A few methods work locally: a de-duplicated
 * column-header map, bed and department transfer chains built from patient movement rows, and SQL
 * run through SqliteQueryMgr. The class has no fields, so calls need no order and do not affect
 * one another.
 */
using System;
using System.Collections;
using System.Text;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.NursingStation.Entity.Common;
using com.obvivio.his.model.emr.ext;
using com.obvivio.his.model.mobilepc.dto;
using com.obvivio.his.model.mobilepc.ext;
using Com.Obvivio.PubSystem.Common.sqlite;
using System.Data;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// Each public method is a self-contained request. Any instance can serve any call, and two
    /// instances behave the same.
    /// </summary>
    public class ClininalNursingHandler
    {
        #region 病人体征信息的删除、查询、插入、修改

        /// <summary>
        /// 病人体征信息的删除
        /// </summary>
        /// <param name="list"></param>
        public void DeleteBqbrtzxx(ArrayList list)
        {
            // Sends the whole list under the key Bq_brtzxxDTO to service OE_BACK_HLJLWH_00001 and
            // ignores the response, so the caller can only detect failure through an exception.
            try
            {
                Hashtable hst = new Hashtable();
                hst.Add("Bq_brtzxxDTO", list);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00001", hst);
            }
            catch (Com.Obvivio.PubSystem.Common.Exceptions.ServiceException he)
            {
                // Both handlers rethrow the exception they caught, so service and other failures
                // reach the caller with their original type. Most methods in this class use the
                // same two-handler shape.
                throw he;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询病人体征信息
        /// </summary>
        /// <param name="dto">查询条件</param>
        /// <param name="qsrqsj">起始日期时间</param>
        /// <param name="jzrqsj">截至日期时间</param>
        /// <returns></returns>
        public ArrayList GetBrtzxx(Bq_tzlb00DTO dto, string qsrqsj, string jzrqsj)
        {
            try
            {

                // The date bounds go in as strings under QSRQSJ and JZRQSJ next to the criteria
                // DTO. Their format is not checked here and is passed to the service as given.
                Hashtable hst = new Hashtable();
                hst.Add("Bq_tzlb00DTO", dto);
                hst.Add("QSRQSJ", qsrqsj);
                hst.Add("JZRQSJ", jzrqsj);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00002", hst);
                // The empty-list fallback applies only to a null response. If the response exists
                // but its Bq_brtzxxExtDTO entry is null, the cast passes that null through and the
                // caller gets null.
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_brtzxxExtDTO"];
                else
                    return new System.Collections.ArrayList();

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
        /// 查询病人体征信息
        /// </summary>
        /// <param name="dto">查询条件</param>
        /// <param name="qsrqsj">起始日期时间</param>
        /// <param name="jzrqsj">截至日期时间</param>
        /// <returns></returns>
        public ArrayList GetBrtzxx1(Bq_tzlb00DTO dto, string qsrqsj, string jzrqsj,string dqym00,string ymhs00)
        {
            try
            {
                // Sends the same three keys as GetBrtzxx plus DQYM00 and YMHS00, both copied as
                // given, to a different service code, OE_BACK_HLJLWH_00042.
                Hashtable hst = new Hashtable();
                hst.Add("Bq_tzlb00DTO", dto);
                hst.Add("QSRQSJ", qsrqsj);
                hst.Add("JZRQSJ", jzrqsj);
                hst.Add("DQYM00", dqym00);
                hst.Add("YMHS00", ymhs00);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00042", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_brtzxxExtDTO"];
                else
                    return new System.Collections.ArrayList();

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
        /// Builds the same three-key request as GetBrtzxx but sends it to OE_BACK_HLJLWH_00043, the
        /// code GetPrintListCount also uses. It returns whatever list the service puts under
        /// Bq_brtzxxExtDTO, not a number.
        /// </summary>
        public ArrayList GetBrtzxx1Count(Bq_tzlb00DTO dto, string qsrqsj, string jzrqsj)
        {
            try
            {
                Hashtable hst = new Hashtable();
                hst.Add("Bq_tzlb00DTO", dto);
                hst.Add("QSRQSJ", qsrqsj);
                hst.Add("JZRQSJ", jzrqsj);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00043", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_brtzxxExtDTO"];
                else
                    return new System.Collections.ArrayList();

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
        /// 查询病人体征信息
        /// </summary>
        /// <param name="dto">查询条件</param>
        /// <param name="jlrqsj">记录日期时间</param>
        /// <returns></returns>
        public ArrayList GetBrtzxxByDateTime(Bq_tzlb00DTO dto, string jlrqsj)
        {
            try
            {

                Hashtable hst = new Hashtable();
                hst.Add("Bq_tzlb00DTO", dto);
                // An empty jlrqsj leaves the JLRQSJ key out of the table entirely. A null jlrqsj
                // is not equal to "", so it is added as a null value, which Hashtable allows.
                if (jlrqsj != "")
                    hst.Add("JLRQSJ", jlrqsj);
                // Uses service OE_BACK_HLJLWH_00002, like GetBrtzxx and GetPrintList. The three
                // methods differ only in which keys travel with Bq_tzlb00DTO: a single record time
                // here, a start and end pair in the others.
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00002", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_brtzxxExtDTO"];
                else
                    return new System.Collections.ArrayList();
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
        /// 查询病人体征信息
        /// </summary>
        /// <param name="dto">查询条件</param>
        /// <returns></returns>
        public ArrayList CheckBrtzxx(Bq_brtzxxExtDTO dto)
        {
            try
            {
                // The criteria here are a Bq_brtzxxExtDTO, not the Bq_tzlb00DTO used by the other
                // GetBrtzxx queries. They are sent under their own type name to
                // OE_BACK_HLJLWH_00003, and results are read back under that same name.
                Hashtable hst = new Hashtable();
                hst.Add("Bq_brtzxxExtDTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00003", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_brtzxxExtDTO"];
                else
                    return new System.Collections.ArrayList();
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
        /// 插入病人体征信息
        /// </summary>
        /// <param name="list">插入数据集合</param>
        /// <returns></returns>
        public void InsertBrtzxx(ArrayList list)
        {
            try
            {
                // The list itself becomes the Bq_brtzxxDTO value. Its elements are not checked
                // here, so an empty or null list reaches the service as it is.
                Hashtable hst = new Hashtable();
                hst.Add("Bq_brtzxxDTO", list);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00004", hst);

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
        /// 修改病人体征信息
        /// </summary>
        /// <param name="list"> 传入集合</param>
        public void updateBrtzxx(ArrayList list)
        {
            try
            {
                // Uses the same key and list shape as InsertBrtzxx. Only the service code differs,
                // OE_BACK_HLJLWH_00029 instead of OE_BACK_HLJLWH_00004.
                Hashtable hst = new Hashtable();
                hst.Add("Bq_brtzxxDTO", list);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00029", hst);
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
        /// 删除病人体征信息
        /// </summary>
        /// <param name="dto">删除条件</param>
        /// <returns></returns>
        public void DeleteBrtzxxByHldlb0(Bq_brtzxxExtDTO dto)
        {
            try
            {
                // Sends the DTO straight through GetSelectObject, with no Hashtable around it, and
                // discards the returned object. Only an exception tells the caller that something
                // went wrong.
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00005", dto);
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

        #endregion

        #region 护理打印相关方法

        /// <summary>
        /// 获取护理打印记录集合
        /// </summary>
        /// <param name="zyid00">病人id</param>
        /// <param name="hldlb0">护理大类别</param>
        /// <param name="yexm00">页眉名称</param>
        /// <returns></returns>
        public ArrayList GetHldyjlList(long zyid00, string hldlb0, string yexm00)
        {
            try
            {
                // Builds the criteria from the three arguments. Every other field of the new DTO
                // keeps its default value.
                com.obvivio.his.model.dto.Bq_hldyjlDTO dto = new com.obvivio.his.model.dto.Bq_hldyjlDTO();
                dto.Zyid00 = zyid00;
                dto.Hldlb0 = hldlb0;
                dto.Yexm00 = yexm00;
                Hashtable hst = new Hashtable();
                hst.Add("Bq_hldyjlDTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00006", hst);
                // Results come back under Bq_hldyjlDTO, the same key that carried the criteria.
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_hldyjlDTO"];
                else
                    return new System.Collections.ArrayList();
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
        /// 插入一条护理打印记录
        /// </summary>
        /// <param name="dto">dto</param>
        /// <returns>成功为1</returns>
        public int InsertHldyjl(Bq_hldyjlDTO dto)
        {
            try
            {
                Hashtable hst = new Hashtable();
                hst.Add("Bq_hldyjlDTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00007", hst);
                // Returns the service's count converted to int. A null response or a null count
                // gives 0, so 0 covers both "nothing reported" and a reported zero. A non-numeric
                // count makes Convert.ToInt32 throw, and the general handler rethrows it.
                if (outDate != null && outDate.BeanMap["count"] != null)
                    return Convert.ToInt32(outDate.BeanMap["count"]);
                else
                    return 0;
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
        /// 作废护理打印信息
        /// </summary>
        /// <param name="dto">作废条件dto</param>
        /// <returns>true:成功;false:失败</returns>
        public bool CancleHldyjl(Bq_hldyjlExtDTO dto)
        {
            try
            {
                Hashtable hst = new Hashtable();
                hst.Add("Bq_hldyjlExtDTO", dto);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00008", hst);
                // Reaching this return only means GetOutPutData returned without throwing. Both
                // handlers below swallow every exception and return false, so callers get no error
                // detail.
                return true;
            }
            catch (Com.Obvivio.PubSystem.Common.Exceptions.ServiceException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion


        /// <summary>
        /// 查询打印记录
        /// </summary>
        /// <param name="zyid00">病人id</param>
        /// <param name="hldlb0">护理类别</param>
        /// <param name="qsrqsj">起始日期</param>
        /// <param name="jzrqsj">截至日期</param>
        /// <param name="yexm00">页眉名称</param>
        /// <returns></returns>
        public ArrayList GetPrintList(string zyid00, string hldlb0, string qsrqsj, string jzrqsj, string yexm00)
        {
            try
            {
                // The patient id string goes into Dw0000, not into a numeric id field, and the
                // page-header name goes into Tzlbmc.
                Bq_tzlb00DTO dto = new Bq_tzlb00DTO();
                dto.Hldlb0 = hldlb0;
                dto.Dw0000 = zyid00;

                // A null or empty page-header name leaves Tzlbmc at its default instead of setting
                // it to an empty string.
                if (yexm00 != null && yexm00 != "")
                    dto.Tzlbmc = yexm00;
                Hashtable hst = new Hashtable();
                hst.Add("Bq_tzlb00DTO", dto);
                hst.Add("QSRQSJ", qsrqsj);
                hst.Add("JZRQSJ", jzrqsj);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00002", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_brtzxxExtDTO"];
                else
                    return new System.Collections.ArrayList();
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
        /// 查询打印记录(Count)
        /// </summary>
        /// <param name="zyid00">病人id</param>
        /// <param name="hldlb0">护理类别</param>
        /// <param name="qsrqsj">起始日期</param>
        /// <param name="jzrqsj">截至日期</param>
        /// <param name="yexm00">页眉名称</param>
        /// <returns></returns>
        public ArrayList GetPrintListCount(string zyid00, string hldlb0, string qsrqsj, string jzrqsj, string yexm00)
        {
            try
            {
                // Builds exactly the same request as GetPrintList. Only the service code differs:
                // OE_BACK_HLJLWH_00043, shared with GetBrtzxx1Count.
                Bq_tzlb00DTO dto = new Bq_tzlb00DTO();
                dto.Hldlb0 = hldlb0;
                dto.Dw0000 = zyid00;

                if (yexm00 != null && yexm00 != "")
                    dto.Tzlbmc = yexm00;
                Hashtable hst = new Hashtable();
                hst.Add("Bq_tzlb00DTO", dto);
                hst.Add("QSRQSJ", qsrqsj);
                hst.Add("JZRQSJ", jzrqsj);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00043", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_brtzxxExtDTO"];
                else
                    return new System.Collections.ArrayList();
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
        /// 获取护理记录表头
        /// </summary>
        /// <param name="zyid00">病人ID</param>
        /// <param name="hldlb0">护理类别</param>
        /// <returns></returns>
        public Hashtable GetUserDefindTitleList(long? zyid00, string hldlb0)
        {
            try
            {
                // htl maps "clm" plus a tzlbid to that column's header text. Hashtable.Add throws
                // on a duplicate key, so every Add below is guarded by a Contains check.
                Hashtable htl = new Hashtable();
                string tzlbid, bz0000;
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                dto.Hldlb0 = hldlb0;
                dto.Zyid00 = zyid00;
                Hashtable hst = new Hashtable();
                hst.Add("Bq_brtzxxExtDTO", dto);
                // Asks service OE_BACK_HLJLWH_00009 for this patient's header rows in one nursing
                // category.
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00009", hst);
                if (outDate != null)
                {
                    ArrayList list = (ArrayList)outDate.BeanMap["Bq_brtzxxExtDTO"];
                    if (list != null && list.Count > 0)
                    {
                        // For each tzlbid, the first row takes the slot, but its text ends up as
                        // that of the last later row with the same id, because the inner loop
                        // keeps overwriting bz0000. Example: rows (5,"A"), (7,"B"), (5,"C") give
                        // clm5="C" and clm7="B". The third row is then skipped because clm5
                        // already exists.
                        for (int i = 0; i < list.Count; i++)
                        {
                            Bq_brtzxxExtDTO dtoNew = (Bq_brtzxxExtDTO)list[i];
                            tzlbid = Convert.ToString(dtoNew.Tzlbid);
                            bz0000 = Convert.ToString(dtoNew.Bz0000);


                            if (htl.Contains("clm" + tzlbid)) //去掉重复（跨类别）
                            {
                                continue;
                            }
                            else
                            {

                                for (int j = i + 1; j < list.Count; j++)    //从当前位置往后查找有无相同的tzlbid
                                {
                                    Bq_brtzxxExtDTO dtoNew2 = (Bq_brtzxxExtDTO)list[j];
                                    if (tzlbid == Convert.ToString(dtoNew2.Tzlbid))
                                        bz0000 = Convert.ToString(dtoNew2.Bz0000);
                                }

                                // An id or text that is empty after conversion writes no key. In
                                // that case a later row with the same id is not skipped by the
                                // Contains check; it is processed again and may still add the
                                // entry.
                                if (tzlbid != "" && bz0000 != "")
                                {
                                    htl.Add("clm" + tzlbid, bz0000);
                                }
                            }
                        }
                    }
                }
                //限制增加"大便次数", "小便次数", "入量(ml)", "出量(ml)"
                string strResourceList = "4029,4030,4031";
                string itemNew2;
                string[] resourceListNew2 = strResourceList.Split(',');
                // Runs even when the response was null. Each id in the fixed list gets a key with
                // empty text unless the service already supplied one, so the returned table always
                // holds at least those three keys.
                for (int i = 0; i < resourceListNew2.Length; i++)
                {
                    itemNew2 = resourceListNew2[i];
                    if (!htl.Contains("clm" + itemNew2))
                    {
                        htl.Add("clm" + itemNew2, "");
                    }
                }
                return htl;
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
        /// 获取护理项目明细
        /// </summary>
        /// <param name="hldlb0">护理类别</param>
        /// <returns></returns>
        public ArrayList GetHlblpzList(string hldlb0)
        {
            try
            {
                // This overload, the sfmrtz one, the xmlbid one and the DTO one all call
                // OE_BACK_HLJLWH_00010 and read Vw_bq_hlblpzDTO. They differ only in which
                // criteria fields they fill.
                Vw_bq_hlblpzDTO dto = new Vw_bq_hlblpzDTO();
                dto.Hldlb0 = hldlb0;
                Hashtable hst = new Hashtable();
                hst.Add("Vw_bq_hlblpzDTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00010", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Vw_bq_hlblpzDTO"];
                else
                    return new System.Collections.ArrayList();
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

        //1--是 0--否  LCGX V3.0
        public ArrayList GetHlblpzList(string hldlb0, string sfmrtz)
        {
            try
            {
                Vw_bq_hlblpzDTO dto = new Vw_bq_hlblpzDTO();
                dto.Hldlb0 = hldlb0;
                // sfmrtz is copied as given. Nothing here limits it to the two values the comment
                // above the method lists.
                dto.Sfmrtz = sfmrtz;
                Hashtable hst = new Hashtable();
                hst.Add("Vw_bq_hlblpzDTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00010", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Vw_bq_hlblpzDTO"];
                else
                    return new System.Collections.ArrayList();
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
        /// Takes criteria the caller has built, so any combination of fields can reach the same
        /// service the string overloads use.
        /// </summary>
        public ArrayList GetHlblpzList(Vw_bq_hlblpzDTO dto)
        {
            try
            {
                Hashtable hst = new Hashtable();
                hst.Add("Vw_bq_hlblpzDTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00010", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Vw_bq_hlblpzDTO"];
                else
                    return new System.Collections.ArrayList();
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
        /// 获取今天早中晚体征信息
        /// </summary>
        /// <param name="hldlb0">护理类别</param>
        /// <param name="zyid00">病人id</param>
        /// <param name="lrrq00">时间范围的起始</param>
        /// <param name="lrsj00">时间范围的截至</param>
        /// <returns></returns>
        public ArrayList GetBrtzxx(string hldlb0, long zyid00, string lrrq00, string lrsj00)
        {
            try
            {
                // Picks which date and time fields carry lrrq00 and lrsj00 based on the nursing
                // category and the BQ_HLDSSYYMC system parameter (default FJSRMYY), then queries
                // OE_BACK_HLJLWH_00011 with the DTO.
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                dto.Hldlb0 = hldlb0;
                dto.Zyid00 = zyid00;
                // Categories 12 and 6 always take this branch. The other listed categories take it
                // only when the parameter equals FJSRMYY. Because || and && short-circuit, the
                // parameter is read only when hldlb0 is neither 12 nor 6. A null hldlb0 throws
                // NullReferenceException on the first Trim. Example: with the parameter set to
                // SERMYY, category 3 goes to the else branch.
                if (hldlb0.Trim() == "12" || hldlb0.Trim() == "6" || (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "FJSRMYY" && (hldlb0.Trim() == "18" || hldlb0.Trim() == "19" || hldlb0.Trim() == "3" || hldlb0.Trim() == "15" || hldlb0.Trim() == "5" || hldlb0.Trim() == "8" || hldlb0.Trim() == "6" || hldlb0.Trim() == "4" || hldlb0.Trim() == "0" || hldlb0.Trim() == "2"  || hldlb0.Trim() == "1" ||  hldlb0.Trim() == "22" || hldlb0.Trim() == "23" || hldlb0.Trim() == "24")))//保证安全风险,压疮评估按记录日期查询
                {
                    if (hldlb0.Trim() == "12")
                    {
                        // For category 12, the form type depends on whether BQ_WSLBB0 has a row
                        // with LBBM00 12 and JDMC00 InZhRiskEvaluaNursing. A non-empty result puts
                        // the arguments into Lrrq00/Lrsj00; otherwise they go into Jlrq00/Jlsj00.
                        ArrayList list = Com.Obvivio.PubSystem.Common.Handler.CommonHandler.getComboxList("JDMC00", "JDMC00", "BQ_WSLBB0", "where LBBM00='12' and JDMC00='InZhRiskEvaluaNursing'", null, null, 0);
                        if (list != null && list.Count > 0) //动态表单
                        {
                            dto.Lrrq00 = lrrq00;
                            dto.Lrsj00 = lrsj00;
                        }
                        else  //传统表单
                        {
                            dto.Jlrq00 = lrrq00;
                            dto.Jlsj00 = lrsj00;
                        }
                    }
                    else
                    {
                        // Every other category that takes this branch filters by the Jlrq00/Jlsj00
                        // pair.
                        dto.Jlrq00 = lrrq00;
                        dto.Jlsj00 = lrsj00;
                    }
                }
                else
                {
                    // Here the date goes to Jlrq00 when the parameter equals NJXYY and to Lrrq00
                    // otherwise. The time always goes to Lrsj00, so under NJXYY the date and the
                    // time land in different pairs.
                    if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "NJXYY")
                    {
                        dto.Jlrq00 = lrrq00; //【BQ】【Task #20682】【护理体征】bug--日期更改后体征不刷新而是积累历史数据
                    }
                    else
                    {
                        dto.Lrrq00 = lrrq00;
                    }
                    dto.Lrsj00 = lrsj00;
                }
                // The result is cast straight to ArrayList. A non-null result of another type
                // throws InvalidCastException, which the general handler rethrows.
                object o = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00011", dto);
                if (o != null)
                    return (ArrayList)o;
                else
                    return new ArrayList();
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
        /// 查询病人患者list
        /// </summary>
        /// <param name="hldlb0">护理类别</param>
        /// <param name="zyid00">病人id</param>
        /// <returns></returns>
        public ArrayList GetPatientList(string hldlb0, long zyid00)
        {
            try
            {
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                dto.Hldlb0 = hldlb0;
                dto.Zyid00 = zyid00;
                // Sends only the category and the patient id to OE_BACK_HLJLWH_00012, which
                // GetHealthList also calls.
                object o = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00012", dto);
                if (o != null)
                    return (ArrayList)o;
                else
                    return new ArrayList();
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
        /// Builds the same request as GetPatientList except that Lrr000 is fixed at 1. That single
        /// field is the only difference between the two.
        /// </summary>
        public ArrayList GetHealthList(string hldlb0, long zyid00)
        {
            try
            {
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                dto.Hldlb0 = hldlb0;
                dto.Zyid00 = zyid00;
                dto.Lrr000 = 1;//账号
                object o = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00012", dto);
                if (o != null)
                    return (ArrayList)o;
                else
                    return new ArrayList();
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
        /// 查询病人已经录入的项目
        /// </summary>
        /// <param name="zyid00">病人id</param>
        /// <param name="hldlb0">护理类别</param>
        /// <param name="jlrq00">录入日期</param>
        /// <param name="jlsj00">录入时间</param>
        /// <param name="xmzymc">项目英文名称</param>
        /// <returns></returns>
        public ArrayList GetBrtzxx(long zyid00, string hldlb0, string jlrq00, string jlsj00, string xmzymc)
        {
            try
            {
                // Copies the patient, category, record date, record time and xmzymc unchanged into
                // the criteria for OE_BACK_HLJLWH_00013.
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                dto.Hldlb0 = hldlb0;
                dto.Zyid00 = zyid00;
                dto.Jlrq00 = jlrq00;
                dto.Jlsj00 = jlsj00;
                dto.Xmzymc = xmzymc;
                Hashtable hst = new Hashtable();
                hst.Add("Bq_brtzxxExtDTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00013", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_brtzxxExtDTO"];
                else
                    return new System.Collections.ArrayList();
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
        /// 查询病人药品医嘱信息
        /// </summary>
        /// <param name="zyid00">病人id</param>
        /// <param name="clbz00">医嘱处理标志</param>
        /// <param name="zxrq00">执行日期</param>
        /// <param name="pcid00">批次Id</param>
        /// <param name="syyp00">1--输液用药传一个值Ypyfmc</param>
        /// <returns></returns>
        public ArrayList GetBrypyzxx(string zyid00, string clbz00, string zxrq00, string pcid00, string syyp00)
        {
            try
            {
                Bq_ypyzmxExtDTO dto = new Bq_ypyzmxExtDTO();
                // The patient id string travels in Bz0000, not in a dedicated id field.
                dto.Bz0000 = zyid00;
                dto.Clbz00 = clbz00;
                dto.Zxrq00 = zxrq00;
                dto.Pcid00 = pcid00;
                // syyp00.Equals is an ordinal, case-sensitive comparison and throws
                // NullReferenceException when syyp00 is null. Any value other than "1" leaves
                // Ypyfmc unset.
                if (syyp00.Equals("1"))
                    dto.Ypyfmc = "1,2,4,5,6,7";
                Hashtable hst = new Hashtable();
                hst.Add("Bq_ypyzmxExtDTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00014", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_ypyzmxExtDTO"];
                else
                    return new System.Collections.ArrayList();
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
        /// 查询病人药品医嘱信息
        /// </summary>
        /// <param name="dto">查询条件</param>
        /// <returns></returns>
        public ArrayList GetBrypyzxx(Bq_ypyzmxExtDTO dto)
        {
            try
            {
                // Lets the caller fill the criteria directly. It uses the same service and result
                // key as the five-argument overload, so it can send fields that overload never
                // sets.
                Hashtable hst = new Hashtable();
                hst.Add("Bq_ypyzmxExtDTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00014", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_ypyzmxExtDTO"];
                else
                    return new System.Collections.ArrayList();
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
        /// 获取病人出入量信息
        /// </summary>
        /// <param name="zyid00">病人id</param>
        /// <param name="jlrqsj">记录日期时间,单项时用</param>
        /// <param name="tzlbids">"20,21,22,23",出入量项目的tzlbid串用于查询</param>
        /// <returns></returns>
        public ArrayList GetIntakeOutList(string tzlbids, long? zyid00, string jlrqsj)
        {
            try
            {
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                // The id string is passed in Bz0000 as a single value, without being split or
                // checked. Jlrqsj is forwarded even when empty.
                dto.Bz0000 = tzlbids;
                dto.Zyid00 = zyid00;
                dto.Jlrqsj = jlrqsj;
                Hashtable hst = new Hashtable();
                hst.Add("Bq_brtzxxExtDTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00015", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_brtzxxExtDTO"];
                else
                    return new System.Collections.ArrayList();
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
        /// 获取危病评估模板
        /// </summary>
        /// <param name="lbid00">类别ID</param>
        /// <returns></returns>
        public ArrayList GetWbPdmbList(int lbid00)
        {
            try
            {
                // Asks OE_BACK_HLJLWH_00017 for templates by category id alone.
                Zs_wbpdmbExtDTO dto = new Zs_wbpdmbExtDTO();
                dto.Lbid00 = lbid00;
                Hashtable hst = new Hashtable();
                hst.Add("Zs_wbpdmbExtDTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00017", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Zs_wbpdmbExtDTO"];
                else
                    return new System.Collections.ArrayList();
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
        /// 危病评估模板维护(查询，修改，删除该表的内容
        /// </summary>
        /// <param name="dto"></param>
        public void WbPdmbWh(Zs_wbpdmbExtDTO dto)
        {
            try
            {
                // Nothing here chooses an operation. The DTO is forwarded to OE_BACK_HLJLWH_00016
                // exactly as the caller built it, and the response is ignored.
                Hashtable hst = new Hashtable();
                hst.Add("Zs_wbpdmbExtDTO", dto);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00016", hst);
            }
            catch (Com.Obvivio.PubSystem.Common.Exceptions.ServiceException he)
            {
                throw he;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// 获取病人流动信息
        /// </summary>
        /// <param name="zyid00">病人id</param>
        /// <returns></returns>
        public ArrayList GetBrldxxList(long zyid00)
        {
            try
            {
                // Uses HS_BACK_VITAL_0016, from a different code family than most calls here. Its
                // Bq_brldxxDTO rows are the element type that DisplayCwldxx and
                // DisplayKsChangeMess cast resultBrldxx entries to.
                Bq_brldxxDTO dto = new Bq_brldxxDTO();
                dto.Zyid00 = zyid00;
                Hashtable hst = new Hashtable();
                hst.Add("Bq_brldxxDTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("HS_BACK_VITAL_0016", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_brldxxDTO"];
                else
                    return new System.Collections.ArrayList();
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
        /// 显示床位流动信息
        /// </summary>
        /// <param name="maxRq"></param>
        /// <param name="minRq"></param>
        /// <param name="resultBrldxx"></param>
        /// <param name="pageNo">页面顺序 2</param>
        /// <param name="zyid00">zyid00 3</param>
        /// <returns></returns>
        public string DisplayCwldxx(string maxRq, string minRq, System.Collections.ArrayList resultBrldxx, string hldlb0, int pageNo, string zyid00)
        {
            bool first;
            string timeBegin;
            string timeEnd;
            string timeTemp;
            string strCw;
            string strCwNew;
            long zyidValue;
            ArrayList resultBrtzxx;//获取数据
            try
            {
                // When a positive page number and a parsable patient id are given, a stored header
                // for that page takes priority. The first BTNR00 value in BQ_BRHLBT marked 床位流转 is
                // returned unchanged. Single quotes in hldlb0 are doubled before it goes into the
                // SQL literal; the id and page number are numbers.
                if (pageNo > 0 && zyid00 != "" && long.TryParse(zyid00, out zyidValue))
                {
                    resultBrtzxx = CommonHandler.getComboxList("BTNR00", "BTNR00", "BQ_BRHLBT", " where HLDLB0='" + (hldlb0 ?? "").Replace("'", "''") + "' and ZYID00=" + zyidValue + " and BZ0000='床位流转' and  YM0000=" + pageNo, null, null, -1);
                    if (resultBrtzxx != null && resultBrtzxx.Count > 0)
                    {
                        return ((NameValueEntity)resultBrtzxx[0]).Name;
                    }
                }
                // Dates are compared as text with string.CompareTo. minRq, maxRq and Qsrq00 must
                // share a format whose text order matches time order, such as fixed-width
                // year-first strings.
                timeBegin = minRq;
                timeEnd = maxRq;
                timeTemp = "";
                strCw = "";
                strCwNew = "";
                if (resultBrldxx != null)
                {
                    first = false;
                    foreach (Bq_brldxxDTO dto in resultBrldxx)
                    {
                        if (first == false)
                        {
                            // Until the first in-range row appears, every row that starts before
                            // minRq and is not 包床 or 择日 overwrites timeTemp. timeTemp therefore
                            // holds the bed of the last such row in list order.
                            if (dto.Qszt00 != "包床" && dto.Qsrq00.CompareTo(timeBegin) < 0 && dto.Qszt00 != "择日")
                            {
                                timeTemp = dto.Ch0000;
                            }
                        }
                        // Rows that start within minRq to maxRq inclusive, excluding the 包床 and 择日
                        // states, make up the bed chain.
                        if (dto.Qszt00 != "包床" && dto.Qsrq00.CompareTo(timeBegin) >= 0 && timeEnd.CompareTo(dto.Qsrq00) >= 0 && dto.Qszt00 != "择日")
                        {
                            if (first == false)
                            {
                                // The first in-range row seeds the chain with the bed held before
                                // the range, which may be empty.
                                strCwNew = DisplayRycwh0(timeTemp);
                                strCw = timeTemp;
                            }
                            // A bed is appended only when it differs from the previous one, so
                            // consecutive rows on the same bed add nothing. Example: timeTemp
                            // "A-01" and in-range beds "A-01", "B-05" produce "01->05" once
                            // DisplayRycwh0 strips each prefix.
                            if (strCw != dto.Ch0000)
                            {
                                strCw = dto.Ch0000;
                                // If the seed was empty, the first differing bed starts the chain
                                // without a leading arrow.
                                if (strCwNew == "")
                                {
                                    strCwNew = DisplayRycwh0(strCw);
                                }
                                else
                                    strCwNew = strCwNew.Trim() + "->" + DisplayRycwh0(strCw).Trim();
                            }
                            first = true;
                        }
                    }
                    // With no row in range, the result falls back to the bed held before the
                    // range. A null resultBrldxx skips all of this and returns an empty string.
                    if (strCwNew == "")
                    {
                        strCwNew = DisplayRycwh0(timeTemp);
                    }
                }
                return strCwNew;
            }
            catch (Exception e)
            {
                // Any failure, including the header lookup or an element that is not a
                // Bq_brldxxDTO, is shown in a message box and yields an empty string instead of
                // propagating.
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(e.Message, e.ToString(), "床位流动信息处理", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
                return "";
            }
        }

        /// <summary>
        /// 床位号简单处理:执行科室+指定床位号时去掉护理站一列
        /// </summary>
        /// <param name="ch"></param>
        /// <returns></returns>
        private string DisplayRycwh0(string ch)
        {
            try
            {
                // Null, empty or whitespace-only input gives an empty string.
                if (ch != null && ch.Trim() != "")
                {
                    // The system parameter is read on every call, once per bed in a chain. When it
                    // equals SERMYY, the bed text is returned unchanged.
                    if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "SERMYY")
                    {
                        return ch;
                    }
                    // Otherwise everything up to and including the first hyphen is removed. With
                    // no hyphen, IndexOf returns -1 and the whole string is kept. Example:
                    // "ICU-12" gives "12", and "12" stays "12".
                    int indexHyphen = ch.IndexOf("-");
                    int len = ch.Length;
                    string strNewText = ch.Substring((indexHyphen + 1), len - (indexHyphen + 1));
                    return strNewText;
                }
                return "";
            }
            catch (Exception e)
            {
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(e.Message, e.ToString(), "床号处理", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
                return "";
            }
        }

        /// <summary>
        /// 科室变动信息处理
        /// </summary>
        /// <param name="maxRq"></param>
        /// <param name="minRq"></param>
        /// <param name="resultBrldxx"></param>
        /// <param name="hldlb0"></param>
        /// <param name="pageNo">页面流水号</param>
        /// <param name="zyid00">textcontrol控件需要查询页面</param>
        /// <returns></returns>
        public string DisplayKsChangeMess(string maxRq, string minRq, System.Collections.ArrayList resultBrldxx, string hldlb0, int pageNo, string zyid00)
        {
            bool first;
            string strKsNew;
            string timeBegin;
            string timeEnd;
            string strKs;
            string strBq;
            long zyidValue;
            ArrayList resultBrtzxx;

            try
            {
                // Same header priority as DisplayCwldxx, but the stored row must be marked 科室流转
                // instead of 床位流转.
                if (pageNo > 0 && zyid00 != "" && long.TryParse(zyid00, out zyidValue))
                {
                    resultBrtzxx = CommonHandler.getComboxList("BTNR00", "BTNR00", "BQ_BRHLBT", " where HLDLB0='" + (hldlb0 ?? "").Replace("'", "''") + "' and ZYID00=" + zyidValue + " and BZ0000='科室流转' and  YM0000=" + pageNo, null, null, -1);
                    if (resultBrtzxx != null && resultBrtzxx.Count > 0)
                    {
                        return ((NameValueEntity)resultBrtzxx[0]).Name;
                    }
                }

                // Uses the same text-based date comparison as DisplayCwldxx, so minRq, maxRq and
                // the row dates must share a sortable format.
                timeBegin = minRq;
                timeEnd = maxRq;
                strKsNew = "";
                strKs = "";
                strBq = "";
                if (resultBrldxx != null)
                {
                    first = false;
                    foreach (Bq_brldxxDTO dto in resultBrldxx)
                    {

                        // Every row that starts on or before minRq overwrites strBq with its
                        // department text. strBq ends as the department of the last such row in
                        // list order and is the result when no transfer falls in range.
                        if (!(dto.Qsrq00.CompareTo(timeBegin) > 0))
                        {
                            strBq = dto.Bz0000;
                        }
                        // A row counts when its transfer-out date or its transfer-in date falls
                        // within minRq to maxRq inclusive. Because && short-circuits, Jsrq00 is
                        // compared only when Jszt00 is 转出.
                        if ((dto.Jszt00 == "转出" && dto.Jsrq00.CompareTo(timeBegin) >= 0 && timeEnd.CompareTo(dto.Jsrq00) >= 0)
                            || (dto.Qszt00 == "转入" && dto.Qsrq00.CompareTo(timeBegin) >= 0 && timeEnd.CompareTo(dto.Qsrq00) >= 0))
                        {
                            // Once the chain has begun, a row that is only a transfer-out (its
                            // start state is not 转入) is skipped, so it adds no department.
                            if (dto.Jszt00 == "转出" && first != false && dto.Qszt00 != "转入")
                                continue;
                            // Departments are appended only when they differ from the last counted
                            // one. Example: counted rows "Surgery", "ICU", "ICU" give
                            // "Surgery->ICU". A null Bz0000 on a counted row throws at Trim and
                            // ends in the message box.
                            if (strKsNew == "")
                            {
                                strKsNew = dto.Bz0000;
                            }
                            else if (strKs != dto.Bz0000)
                            {
                                strKsNew = strKsNew.Trim() + "->" + dto.Bz0000.Trim();
                            }
                            first = true;
                            strKs = dto.Bz0000;

                        }
                    }

                }

                // With no counted transfer, the department held at the range start is returned. It
                // is empty if no row started by then.
                if (strKsNew == "")
                {
                    return strBq;
                }
                return strKsNew;
            }
            catch (Exception e)
            {
                // Errors are shown to the user and turned into an empty string, as in
                // DisplayCwldxx.
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(e.Message, e.ToString(), "科室变动信息处理", Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxIconX.Error);
                return "";
            }
        }

        /// <summary>
        /// 需要提醒的病人记录
        /// </summary>
        /// <param name="dqbq00">需要提醒的病区</param>
        /// <param name="hldlb0">护理大类别</param>
        /// <param name="jlrq00">提醒日期，当天</param>
        /// <returns></returns>
        public ArrayList GetRemindPatient(int dqbq00, string hldlb0, string jlrq00)
        {
            try
            {
                ArrayList list = new ArrayList();
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                // The ward number travels in the Tzlbid field of the criteria.
                dto.Tzlbid = dqbq00;
                dto.Hldlb0 = hldlb0;
                dto.Jlrq00 = jlrq00;
                Hashtable hst = new Hashtable();
                hst.Add("Bq_brtzxxExtDTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00018", hst);
                if (outDate != null)
                {
                    ArrayList rstList = (ArrayList)outDate.BeanMap["Bq_brtzxxExtDTO"];
                    // A null or empty result list gives a new empty list. A null response skips
                    // the loop and returns the empty list created above.
                    if (rstList == null || rstList.Count == 0)
                        return new ArrayList();
                    else
                    {
                        foreach (Bq_brtzxxExtDTO dtoNew in rstList)
                        {
                            // Each service row is remapped into a new patient-list DTO from its
                            // Clm columns. Zyid00 is passed to Convert.ToInt64 as a boxed
                            // nullable, so a row without an id yields id 0.
                            Vw_bq_zybrlb_ydhlDTO dtoZybrlbNew = new Vw_bq_zybrlb_ydhlDTO();
                            dtoZybrlbNew.Rycwh0 = dtoNew.Clm2003;
                            dtoZybrlbNew.Xb0000 = dtoNew.Clm2001;
                            dtoZybrlbNew.Dqksmc = dtoNew.Clm2002;
                            dtoZybrlbNew.Xm0000 = dtoNew.Clm2000;
                            dtoZybrlbNew.Zyh000 = dtoNew.Clm2004;
                            dtoZybrlbNew.Ryrq00 = dtoNew.Clm2005;
                            dtoZybrlbNew.Zyid00 = Convert.ToInt64(dtoNew.Zyid00);
                            list.Add(dtoZybrlbNew);
                        }
                    }
                }
                return list;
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
        /// 插入评估类别
        /// </summary>
        /// <param name="dto"></param>
        public void WbPdlbWh(Zs_wbpdlbExtDTO dto)
        {
            try
            {
                // Forwards the category DTO to OE_BACK_HLJLWH_00019 and ignores the response.
                Hashtable hst = new Hashtable();
                hst.Add("Zs_wbpdlbExtDTO", dto);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00019", hst);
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
        /// 护理单页眉警告
        /// </summary>
        /// <param name="dto"></param>
        public void BqBrhlbtWh(Bq_brhlbtExtDTO dto)
        {
            try
            {
                // Forwards the header DTO to OE_BACK_HLJLWH_00021 and ignores the response.
                Hashtable hst = new Hashtable();
                hst.Add("Bq_brhlbtExtDTO", dto);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00021", hst);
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
        /// 查询护理单页眉警告
        /// </summary>
        /// <param name="zyid00"></param>
        /// <param name="tzlbids"></param>
        /// <returns></returns>
        public ArrayList GetBqbrhlbtList(long zyid00, string tzlbids)
        {
            try
            {
                // The id list is sent as one string in Tzlbids, exactly as the caller formatted
                // it.
                Bq_brhlbtExtDTO dto = new Bq_brhlbtExtDTO();
                dto.Zyid00 = zyid00;
                dto.Tzlbids = tzlbids;
                Hashtable hst = new Hashtable();
                hst.Add("Bq_brhlbtExtDTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00022", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_brhlbtExtDTO"];
                else
                    return new System.Collections.ArrayList();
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
        /// 查询病人体征信息(新)
        /// </summary>
        /// <param name="dto">查询条件</param>
        /// <returns></returns>
        public ArrayList GetBrtzxxNew(Bq_tzlb00DTO dto)
        {
            try
            {
                // The four GetBrtzxxNew overloads, GetBrtzxxNewByDateTime and GetPrintListNew all
                // call OE_BACK_HLJLWH_00020 and read Bq_brtzxxExtDTO. They differ in which keys
                // travel with Bq_tzlb00DTO; this one sends none.
                Hashtable hst = new Hashtable();
                hst.Add("Bq_tzlb00DTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00020", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_brtzxxExtDTO"];
                else
                    return new System.Collections.ArrayList();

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
        /// 查询病人体征信息(新)
        /// </summary>
        /// <param name="dto">查询条件</param>
        /// <param name="qsrqsj">起始日期时间</param>
        /// <param name="jzrqsj">截至日期时间</param>
        /// <returns></returns>
        public ArrayList GetBrtzxxNew(Bq_tzlb00DTO dto, string qsrqsj, string jzrqsj)
        {
            try
            {

                Hashtable hst = new Hashtable();
                hst.Add("Bq_tzlb00DTO", dto);
                // Same start and end keys as GetBrtzxx, sent to the 00020 service instead of
                // 00002.
                hst.Add("QSRQSJ", qsrqsj);
                hst.Add("JZRQSJ", jzrqsj);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00020", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_brtzxxExtDTO"];
                else
                    return new System.Collections.ArrayList();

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
        /// 查询病人体征信息(新)
        /// </summary>
        /// <param name="dto">查询条件</param>
        /// <param name="jlrqsj">记录日期时间</param>
        /// <returns></returns>
        public ArrayList GetBrtzxxNewByDateTime(Bq_tzlb00DTO dto, string jlrqsj)
        {
            try
            {

                Hashtable hst = new Hashtable();
                hst.Add("Bq_tzlb00DTO", dto);
                // Same rule as GetBrtzxxByDateTime: an empty jlrqsj omits the key, and a null one
                // is added as a null value.
                if (jlrqsj != "")
                    hst.Add("JLRQSJ", jlrqsj);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00020", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_brtzxxExtDTO"];
                else
                    return new System.Collections.ArrayList();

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
        /// 查询打印记录(新)
        /// </summary>
        /// <param name="zyid00">病人id</param>
        /// <param name="hldlb0">护理类别</param>
        /// <param name="qsrqsj">起始日期</param>
        /// <param name="jzrqsj">截至日期</param>
        /// <returns></returns>
        public ArrayList GetPrintListNew(string zyid00, string hldlb0, string qsrqsj, string jzrqsj)
        {
            try
            {
                // Same request as GetPrintList without the page-header filter, sent to service
                // 00020.
                Bq_tzlb00DTO dto = new Bq_tzlb00DTO();
                dto.Hldlb0 = hldlb0;
                dto.Dw0000 = zyid00;

                Hashtable hst = new Hashtable();
                hst.Add("Bq_tzlb00DTO", dto);
                hst.Add("QSRQSJ", qsrqsj);
                hst.Add("JZRQSJ", jzrqsj);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00020", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_brtzxxExtDTO"];
                else
                    return new System.Collections.ArrayList();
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
        /// 获取母婴护理的下拉表
        /// </summary>
        /// <param name="tzlbid"></param>
        /// <returns></returns>
        public ArrayList GetXmzylbList(string tzlbid)
        {
            try
            {
                Bq_tzlb00DTO dto = new Bq_tzlb00DTO();
                // Convert.ToInt32 maps a null string to 0 and throws FormatException on
                // non-numeric text. Results are read under Bq_xmzyb0DTO, not under the request
                // key.
                dto.Tzlbid = Convert.ToInt32(tzlbid);
                Hashtable hst = new Hashtable();
                hst.Add("Bq_tzlb00DTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00023", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_xmzyb0DTO"];
                else
                    return new System.Collections.ArrayList();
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
        /// 修改母婴护理下拉项的名称
        /// </summary>
        /// <param name="list"></param>
        public void updateXmzyb0(ArrayList list)
        {
            try
            {
                // Sends the list under Bq_xmzyb0ExtDTO to OE_BACK_HLJLWH_00024 and ignores the
                // response.
                Hashtable hst = new Hashtable();
                hst.Add("Bq_xmzyb0ExtDTO", list);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00024", hst);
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
        /// 床旁检验提醒表维护
        /// </summary>
        /// <param name="dto"></param>
        public void BqBrhllzWh(Bq_brhllzExtDTO dto)
        {
            try
            {
                // Forwards the reminder DTO to OE_BACK_HLJLWH_00025. No result is returned.
                Hashtable hst = new Hashtable();
                hst.Add("Bq_brhllzExtDTO", dto);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00025", hst);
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
        /// 查询床旁提醒检验
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public ArrayList GetBqbrhllzList(Bq_brhllzExtDTO dto)
        {
            try
            {
                // Reads reminders from OE_BACK_HLJLWH_00026 under the same key that carried the
                // criteria.
                Hashtable hst = new Hashtable();
                hst.Add("Bq_brhllzExtDTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00026", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_brhllzExtDTO"];
                else
                    return new System.Collections.ArrayList();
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
        /// 复制评估类别
        /// </summary>
        /// <param name="dto"></param>
        public void CopyPdwblbmb(Zs_wbpdlbDTO dto)
        {
            try
            {
                Hashtable hst = new Hashtable();
                hst.Add("Zs_wbpdlbDTO", dto);
                // Forwards the category DTO to OE_BACK_HLJLWH_00027. The caller receives no result
                // and learns of failure only through an exception.
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00027", hst);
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
        /// Sends a plain Bq_brtzxxDTO to OE_BACK_HLJLWH_00028 and reads the result list under the
        /// same key.
        /// </summary>
        public ArrayList GetLrrList(Bq_brtzxxDTO dto)
        {
            try
            {
                Hashtable hst = new Hashtable();
                hst.Add("Bq_brtzxxDTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00028", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_brtzxxDTO"];
                else
                    return new System.Collections.ArrayList();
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
        /// 获取病人住院相关信息
        /// </summary>
        /// <param name="dqbq00">病区</param>
        /// <param name="zyid00">住院id</param>
        /// <returns></returns>
        public Vw_bq_zybrlb_ydhlDTO GetZyPatientMess(int dqbq00, long zyid00)
        {
            try
            {
                // The criteria pair the ward with the patient id for HS_BACK_PATIENT_0001.
                Vw_bq_zybrlb_ydhlDTO dto = new Vw_bq_zybrlb_ydhlDTO();
                dto.Zyid00 = zyid00;
                dto.Dqbq00 = dqbq00;
                // dto1 starts as a new DTO, so a null result returns an object with default fields
                // rather than null.
                Vw_bq_zybrlb_ydhlDTO dto1 = new Vw_bq_zybrlb_ydhlDTO();
                object o = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("HS_BACK_PATIENT_0001", dto);
                if (o != null)
                {
                    // Only the first element is used. An empty list makes the indexer throw
                    // ArgumentOutOfRangeException, and the single handler below rethrows it.
                    dto1 = (Vw_bq_zybrlb_ydhlDTO)((System.Collections.ArrayList)o)[0];
                }
                return dto1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <param name="zyid00">住院id</param>
        /// <param name="hldlb0">护理大类别</param>
        /// <param name="tzlbid">护理病例id</param>
        /// <param name="jlrq00">记录日期</param>
        /// <param name="jlsj00">记录时间</param>
        /// <param name="czlx00">操作类型</param>
        /// <param name="cznr00">操作内容</param>
        /// <param name="bz0000">备注</param>
        public void insertBqhlczrz(string zyid00, string hldlb0, string tzlbid, string jlrq00, string jlsj00, string czlx00, string cznr00, string bz0000)
        {
            try
            {
                Bq_hlczrzExtDTO dto = new Bq_hlczrzExtDTO();
                // Convert.ToInt64 maps a null string to 0 and throws FormatException on
                // non-numeric text.
                dto.Zyid00 = Convert.ToInt64(zyid00);
                // A null or empty tzlbid leaves Tzlbid at its default instead of being converted.
                if (!string.IsNullOrEmpty(tzlbid))
                    dto.Tzlbid = Convert.ToInt32(tzlbid);
                dto.Hldlb0 = hldlb0;
                dto.Jlrq00 = jlrq00;
                dto.Jlsj00 = jlsj00;
                dto.Czlx00 = czlx00;
                dto.Cznr00 = cznr00;
                dto.Bz0000 = bz0000;
                // Opflag is set to "1" on every entry this overload and the overload with czr000
                // send to OE_BACK_HLJLWH_00030.
                dto.Opflag = "1";
                Hashtable hst = new Hashtable();
                hst.Add("Bq_hlczrzExtDTO", dto);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00030", hst);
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
        /// 查询有血压病人
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public ArrayList GetBloodPresurePatientList(com.obvivio.his.model.mobilepc.dto.Vw_bq_cxybrlbDTO dto)
        {
            try
            {
                // Sends the caller's criteria to OE_BACK_HLJLWH_00031 and reads results under the
                // same key.
                Hashtable hst = new Hashtable();
                hst.Add("Vw_bq_cxybrlbDTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00031", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Vw_bq_cxybrlbDTO"];
                else
                    return new System.Collections.ArrayList();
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
        //-----------------------------------------------------------------------------
        //LCGX V3.0 新增056需求 begin


        /// <summary>
        /// app高危病人
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public ArrayList GetMsxyzbrList(com.obvivio.his.model.mobilepc.dto.Vw_bq_msxyzbrlbDTO dto)
        {
            try
            {
                // Sends the caller's criteria to OE_BACK_HLJLWH_00037 and reads results under the
                // same key.
                Hashtable hst = new Hashtable();
                hst.Add("Vw_bq_msxyzbrlbDTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00037", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Vw_bq_msxyzbrlbDTO"];
                else
                    return new System.Collections.ArrayList();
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
        /// 设置药品打印标记
        /// </summary>
        /// <param name="list"></param>
        public void SetFyyzdyPrintfCount(ArrayList list)
        {
            try
            {
                // The list goes under Bq_fyyzdyDTO to OE_BACK_HLJLWH_00038. Its elements are not
                // checked here.
                Hashtable hst = new Hashtable();
                hst.Add("Bq_fyyzdyDTO", list);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00038", hst);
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
        /// 插入数据到病人特殊历史记录表   -- 血压检测插入数据
        /// </summary>
        /// <param name="zyid00"></param>
        public void insertBqbrxtjl(string zyid00, string xtbz00)
        {
            try
            {
                Bq_brxtjlDTO dto = new Bq_brxtjlDTO();
                dto.Zyid00 = Convert.ToInt64(zyid00);
                // The operator comes from the current user context. The value from
                // getBm_ygbm00_ygbh00 is converted to int, and a non-numeric value throws.
                dto.Czy000 = Convert.ToInt32(Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                dto.Xtbz00 = xtbz00;
                Hashtable hst = new Hashtable();
                hst.Add("Bq_brxtjlDTO", dto);
                // Shares service OE_BACK_HLJLWH_00032 with DeletetBqbrxtjl. The two requests
                // differ only in which DTO fields are set.
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00032", hst);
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
        /// 逻辑删除血压记录的数据
        /// </summary>
        /// <param name="id0000"></param>
        public void DeletetBqbrxtjl(string id0000)
        {
            try
            {
                Bq_brxtjlDTO dto = new Bq_brxtjlDTO();
                // Only the record id and Sfyx00 are set, so this request marks an existing row
                // rather than carrying new data.
                dto.Id0000 = Convert.ToInt64(id0000);
                dto.Sfyx00 = "0"; // 0--无效
                Hashtable hst = new Hashtable();
                hst.Add("Bq_brxtjlDTO", dto);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00032", hst);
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

        //LCGX V3.0 新增056需求 END
        //-----------------------------------------------------------------------------
        /// <summary>
        /// 查询病人血透信息
        /// </summary>
        /// <param name="hldlb0">护理类别</param>
        /// <param name="zyid00">病人id</param>
        /// <param name="blsjid">病历时间</param>
        /// <returns></returns>
        public ArrayList GetHemodialysis(string hldlb0, long zyid00, string blsjid)
        {
            try
            {
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                dto.Hldlb0 = hldlb0;
                dto.Zyid00 = zyid00;
                // Convert.ToInt64 maps a null blsjid to 0 and throws FormatException on
                // non-numeric text. The query goes to the same 00011 service as the vital-sign
                // GetBrtzxx overloads.
                dto.Blsjid = Convert.ToInt64(blsjid);
                object o = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00011", dto);
                if (o != null)
                    return (ArrayList)o;
                else
                    return new ArrayList();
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
        /// 查询病人体征信息(新)
        /// </summary>
        /// <param name="dto">查询条件</param>
        /// <returns></returns>
        public ArrayList GetBrtzxxNew(Bq_tzlb00DTO dto, long blsjid)
        {
            try
            {
                Hashtable hst = new Hashtable();
                hst.Add("Bq_tzlb00DTO", dto);
                // BLSJID is added as a boxed long next to the criteria DTO.
                hst.Add("BLSJID", blsjid);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00020", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_brtzxxExtDTO"];
                else
                    return new System.Collections.ArrayList();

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
        /// 获取病人体温单体征信息
        /// </summary>
        /// <param name="hldlb0">护理类别</param>
        /// <param name="zyid00">病人id</param>
        /// <param name="lrrq00">录入日期</param>
        /// <param name="lrsj00">录入时间</param>
        /// <param name="bz0000">"睡眠室温、今日睡眠.."等</param>
        /// <returns></returns>
        public ArrayList GetBrtzxx(string hldlb0, long zyid00, string lrrq00, string lrsj00, string bz0000)
        {
            try
            {
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                dto.Hldlb0 = hldlb0;
                dto.Zyid00 = zyid00;
                // Applies only the NJXYY date rule of the four-argument GetBrtzxx, with none of
                // its category branching, and adds Bz0000 as a further filter.
                if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("BQ_HLDSSYYMC", "FJSRMYY") == "NJXYY")
                {
                    dto.Jlrq00 = lrrq00; //【BQ】【Task #20682】【护理体征】bug--日期更改后体征不刷新而是积累历史数据
                }
                else
                {
                    dto.Lrrq00 = lrrq00;
                }
                dto.Lrsj00 = lrsj00;
                dto.Bz0000 = bz0000;
                object o = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00011", dto);
                if (o != null)
                    return (ArrayList)o;
                else
                    return new ArrayList();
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
        /// <param name="hldlb0"></param>
        /// <param name="sfmrtz"></param>
        /// <param name="xmlbid">项目类别ID</param>
        /// <returns></returns>
        public ArrayList GetHlblpzList(string hldlb0, string sfmrtz, int? xmlbid)
        {
            try
            {
                Vw_bq_hlblpzDTO dto = new Vw_bq_hlblpzDTO();
                dto.Hldlb0 = hldlb0;
                dto.Sfmrtz = sfmrtz;
                // A null xmlbid is copied as null, so this overload with null behaves like the
                // two-argument overload.
                dto.Xmlbid = xmlbid;
                Hashtable hst = new Hashtable();
                hst.Add("Vw_bq_hlblpzDTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00010", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Vw_bq_hlblpzDTO"];
                else
                    return new System.Collections.ArrayList();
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
        ///  获取今日护理项目护理记录
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public ArrayList GetJmgyList(Bq_ypyz00ExtDTO dto)
        {
            try
            {
                // Passes the caller's DTO through GetSelectObject to OE_BACK_HLJLWH_00033 and
                // casts the result to ArrayList.
                object o = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00033", dto);
                if (o != null)
                    return (ArrayList)o;
                else
                    return new ArrayList();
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
        ///  日常护理天数统计
        /// </summary>
        /// <param name="tzlbids">项目ID</param>
        /// <param name="zyid00">患者id</param>
        /// <param name="blsjid">blsjid</param>
        /// <param name="bz0000">bz0000 项目名称</param>
        /// <returns></returns>
        public ArrayList GetDayNiCareList(string tzlbids, long zyid00, string blsjid, string bz0000)
        {
            try
            {
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                dto.Tzlbids = tzlbids;
                dto.Zyid00 = zyid00;
                // blsjid is converted with Convert.ToInt64, so null becomes 0 and non-numeric text
                // throws. The id list travels as one string in Tzlbids.
                dto.Blsjid = Convert.ToInt64(blsjid);
                dto.Bz0000 = bz0000;
                object o = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00011", dto);
                if (o != null)
                    return (ArrayList)o;
                else
                    return new ArrayList();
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
        /// Same request as the four-argument overload, only without Bz0000.
        /// </summary>
        public ArrayList GetDayNiCareList(string tzlbids, long zyid00, string blsjid)
        {
            try
            {
                Bq_brtzxxExtDTO dto = new Bq_brtzxxExtDTO();
                dto.Tzlbids = tzlbids;
                dto.Zyid00 = zyid00;
                dto.Blsjid = Convert.ToInt64(blsjid);
                object o = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00011", dto);
                if (o != null)
                    return (ArrayList)o;
                else
                    return new ArrayList();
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

        /// <param name="zyid00">住院id</param>
        /// <param name="hldlb0">护理大类别</param>
        /// <param name="tzlbid">护理病例id</param>
        /// <param name="jlrq00">记录日期</param>
        /// <param name="jlsj00">记录时间</param>
        /// <param name="czlx00">操作类型</param>
        /// <param name="cznr00">操作内容</param>
        /// <param name="bz0000">备注</param>
        public void insertBqhlczrz(string zyid00, string hldlb0, string tzlbid, string jlrq00, string jlsj00, string czlx00, string cznr00, string bz0000, int? czr000)
        {
            try
            {
                // Builds the same request as the eight-argument overload and also copies czr000
                // into Czr000, which the other overload leaves unset.
                Bq_hlczrzExtDTO dto = new Bq_hlczrzExtDTO();
                dto.Zyid00 = Convert.ToInt64(zyid00);
                if (!string.IsNullOrEmpty(tzlbid))
                    dto.Tzlbid = Convert.ToInt32(tzlbid);
                dto.Hldlb0 = hldlb0;
                dto.Jlrq00 = jlrq00;
                dto.Jlsj00 = jlsj00;
                dto.Czlx00 = czlx00;
                dto.Cznr00 = cznr00;
                dto.Bz0000 = bz0000;
                dto.Czr000 = czr000;
                dto.Opflag = "1";
                Hashtable hst = new Hashtable();
                hst.Add("Bq_hlczrzExtDTO", dto);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00030", hst);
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
        ///还原性护理项目配置-查询
        /// </summary>
        /// <param name="edto"></param>
        /// <returns></returns>
        public ArrayList GetHlxgpzList(com.obvivio.his.model.extdto.Bq_hlxgpzExtDTO edto)
        {
            try
            {
                // Sends the configuration criteria directly to OE_BACK_HLJLWH_00034 and casts the
                // result to ArrayList.
                object o = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00034", edto);
                if (o != null)
                    return (ArrayList)o;
                else
                    return new ArrayList();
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
        ///还原性护理项目配置-保存
        /// </summary>
        /// <param name="list"></param>
        public void SaveHlxgpz(ArrayList list)
        {
            try
            {
                // The list goes under Bq_hlxgpzDTO to OE_BACK_HLJLWH_00035, unchecked.
                Hashtable hst = new Hashtable();
                hst.Add("Bq_hlxgpzDTO", list);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00035", hst);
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
        /// 还原性护理项目配置--删除
        /// </summary>
        /// <param name="dto"></param>
        public void delHlxgpz(Bq_hlxgpzDTO dto)
        {
            try
            {
                // Passes the DTO to OE_BACK_HLJLWH_00036 through GetSelectObject and discards the
                // returned object.
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00036", dto);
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

        #region 呼吸机相关

        /// <summary>
        /// 呼吸机接口-查病人
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public ArrayList getBrhljh(com.obvivio.his.model.mobilepc.ext.Bq_brhljhExtDTO dto)
        {
            try
            {
                // Sends the caller's DTO to HS_BACK_BRHLJH_00001. A null result becomes an empty
                // list.
                object o = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("HS_BACK_BRHLJH_00001", dto);
                if (o != null)
                    return (ArrayList)o;
                else
                    return new ArrayList();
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
        #endregion

        #region 护理项目子表
        /// <summary>
        /// 护理项目子表--查询
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public ArrayList getHszQuery(Bq_hsz000ExtDTO dto)
        {
            try
            {
                // Sends the caller's DTO to HS_BACK_HSZWH0_00001 and casts the result to
                // ArrayList.
                object o = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("HS_BACK_HSZWH0_00001", dto);
                if (o != null)
                    return (ArrayList)o;
                else
                    return new ArrayList();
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
        /// 护理项目子表--插入
        /// </summary>
        /// <param name="dto"></param>
        public void addHsz000(Bq_hsz000DTO dto)
        {
            try
            {
                // Passes the DTO to HS_BACK_HSZWH0_00002 through GetSelectObject and discards the
                // returned object.
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("HS_BACK_HSZWH0_00002", dto);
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
        #endregion

        #region 护理项目明细

        /// <summary>
        /// 护理项目明细--插入
        /// </summary>
        public int addHszmx0(ArrayList list)
        {
            // count stays 0 unless the service call returns, so 1 means the call completed and 0
            // means it threw.
            int count = 0;
            try
            {
                Hashtable hst = new Hashtable();
                hst.Add("Bq_hszmx0DTO", list);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("HS_BACK_HSZWH0_00003", hst);
                count = 1;
                return count;
            }
            catch (Com.Obvivio.PubSystem.Common.Exceptions.ServiceException se)
            {
                // A service exception is shown to the user with its ErrMsg and reported as 0. The
                // next handler turns any other exception into 0 without showing anything.
                System.Windows.Forms.MessageBox.Show(se.ErrMsg, "保存");
                return count;
            }
            catch (Exception)
            {
                return count;
            }
        }

        /// <summary>
        /// 护理项目明细--查
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public ArrayList getHszmxQuery(Vw_bq_hszxx0ExtDTO dto)
        {
            try
            {
                // Sends the caller's DTO to HS_BACK_HSZWH0_00004 and casts the result to
                // ArrayList.
                object o = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("HS_BACK_HSZWH0_00004", dto);
                if (o != null)
                    return (ArrayList)o;
                else
                    return new ArrayList();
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
        /// 护理项目明细--修改
        /// </summary>
        /// <param name="list"></param>
        public int updHszmx0(ArrayList list)
        {
            int count = 0;

            try
            {
                Hashtable hst = new Hashtable();
                hst.Add("Bq_hszmx0DTO", list);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("HS_BACK_HSZWH0_00005", hst);
                count = 1;
                return count;
            }
            catch (Com.Obvivio.PubSystem.Common.Exceptions.ServiceException se)
            {
                // Service exceptions become a message box and 0, as in addHszmx0. Other
                // exceptions, unlike there, are rethrown by the next handler.
                System.Windows.Forms.MessageBox.Show(se.ErrMsg, "保存");
                return count;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 护理项目明细--删
        /// </summary>
        /// <param name="dto"></param>
        public void delHszmx0(Bq_hszmx0DTO dto)
        {
            try
            {
                // Passes the DTO to HS_BACK_HSZWH0_00006 through GetSelectObject and discards the
                // returned object.
                Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("HS_BACK_HSZWH0_00006", dto);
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
        #endregion

        /// <summary>
        /// 查询医技医嘱
        /// </summary>
        /// <param name="zyid00"></param>
        /// <param name="clbz00"></param>
        /// <param name="zxrq00"></param>
        /// <returns></returns>
        public ArrayList GetBryjyzxx(long zyid00, string clbz00, string zxrq00)
        {
            try
            {
                Bq_yjyz00ExtDTO dto = new Bq_yjyz00ExtDTO();
                dto.Zyid00 = zyid00;
                dto.Clbz00 = clbz00;
                // The execution date is carried in Qyrq00.
                dto.Qyrq00 = zxrq00;
                Hashtable hst = new Hashtable();
                hst.Add("Bq_yjyz00ExtDTO", dto);
                com.obvivio.his.model.common.OutPutData outDate = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_HLJLWH_00039", hst);
                if (outDate != null)
                    return (System.Collections.ArrayList)outDate.BeanMap["Bq_yjyz00ExtDTO"];
                else
                    return new System.Collections.ArrayList();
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
        /// 护理记录单模块四项查询：瞳孔、出入院、气管食物等
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public ArrayList getHzmxQuery(Vw_zs_hzsq00_zydzblExtDTO dto)
        {
            try
            {
                // Sends the caller's DTO to OE_BACK_HLJLWH_00040 and casts the result to
                // ArrayList.
                object o = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("OE_BACK_HLJLWH_00040", dto);
                if (o != null)
                    return (ArrayList)o;
                else
                    return new ArrayList();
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
        /// 病人血透记录回填
        /// </summary>
        /// <param name="zyid00"></param>
        /// <returns></returns>
        public DataTable GetBryxhljh(long zyid00)
        {
            try
            {
                // Each fragment starts with a space so the clauses stay apart when joined. zyid00
                // is a long, so formatting it into the text inserts only digits.
                StringBuilder sbd = new StringBuilder();
                sbd.AppendFormat(" select *               ");
                sbd.AppendFormat("   from BQ_BQHLJH       ");
                sbd.AppendFormat("  where ZYID00 = {0}", zyid00);
                sbd.AppendFormat("    and SFYX00 = '1'    ");
                sbd.AppendFormat("    and JSZ000 is not null  ");
                // || joins the date and time text, so rows sort by that combined string.
                sbd.AppendFormat("  order by CJRQ00||CJSJ00  ");
                // The SQL is run through SqliteQueryMgr's queryDataServiceOracle and the DataTable
                // is returned as it comes back.
                return SqliteQueryMgr.getInstance().queryDataServiceOracle(sbd.ToString());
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
        /// 根据护理计划主表查询护理措施实体
        /// </summary>
        /// <param name="hljhid"></param>
        /// <returns></returns>
        public DataTable GetHlcsByHljhid(long hljhid)
        {
            try
            {
                // Follows the same pattern as GetBryxhljh. hljhid is a long, and rows are limited
                // to SFYX00 '1' and LB0000 values 3 or 6.
                StringBuilder sbd = new StringBuilder();
                sbd.AppendFormat(" select *               ");
                sbd.AppendFormat("   from BQ_JHGLDY       ");
                sbd.AppendFormat("  where HLID00 = {0}", hljhid);
                sbd.AppendFormat("    and SFYX00 = '1'    ");
                sbd.AppendFormat("    and LB0000 in('3','6') ");
                return SqliteQueryMgr.getInstance().queryDataServiceOracle(sbd.ToString());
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
