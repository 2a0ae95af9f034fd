/*
 * Lists patients still in hospital (ZYZT00 '1') whose BQ_BRLDXX rows for the signed-in user's ward
 * end in '转出', with one root node per current department. CommonHandler.ToDtoList maps the rows to
 * Zs_brhz00ExtDTO by column name, and it fills only properties whose names match a column, such as
 * the aliases SJRYRQ and SJRYSJ. Each patient node keeps its DTO in Tag for SelectedPatient.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using com.obvivio.his.model.mobilepc.ext;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.sqlite;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.NursingStation.Common.Controls
{
    /// <summary>
    /// 转出病人树：从登录病区转出过、仍在院的病人，按现在的科室分组，每个病人一个节点（"床号 姓名"）
    /// </summary>
    public class HzPatientTree : TreeView
    {
        public HzPatientTree()
        {
            HideSelection = false;
        }

        /// <summary>选中的病人，未选病人时为 null</summary>
        public Zs_brhz00ExtDTO SelectedPatient
        {
            get { return SelectedNode == null ? null : SelectedNode.Tag as Zs_brhz00ExtDTO; }
        }

        /// <summary>
        /// 列出病人
        /// </summary>
        /// <param name="patientType">1：从登录病区转出过（病人流动 BQ_BRLDXX 在本病区的结束状态为"转出"）的在院病人</param>
        public void Init(int patientType)
        {
            // The login department number goes through Int64 and is formatted invariantly, so the
            // text spliced into the SQL is a plain integer; a non-numeric value throws here.
            string ward = Convert.ToInt64(CommonUIUtil.GetCurUserContext().getLoginBmbh00()).ToString(CultureInfo.InvariantCulture);
            string sql = "select v.ZYID00, v.XM0000, v.XB0000, v.ZYH000, v.RYCWH0, v.DQKSMC, v.RYRQ00 SJRYRQ, v.RYSJ00 SJRYSJ"
                + " from VW_BQ_ZYBRLB_YDHL v"
                + " where v.ZYZT00 = '1'"
                + " and v.ZYID00 in (select ZYID00 from BQ_BRLDXX where BQH000 = " + ward + " and JSZT00 = '转出')"
                + " order by v.DQKSMC, v.RYCWH0";
            DataTable table = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
            ArrayList patients = CommonHandler.ToDtoList(table, typeof(Zs_brhz00ExtDTO));

            BeginUpdate();
            Nodes.Clear();
            // Maps each department name to its root node, so every patient of one department lands
            // under a single node; the ORDER BY on DQKSMC puts the groups in department order.
            Dictionary<string, TreeNode> departmentNodes = new Dictionary<string, TreeNode>();
            foreach (Zs_brhz00ExtDTO patient in patients)
            {
                // A null department becomes "", which gives those patients one unnamed group,
                // because a Dictionary rejects a null key.
                string department = patient.Dqksmc ?? "";
                TreeNode departmentNode;
                if (!departmentNodes.TryGetValue(department, out departmentNode))
                {
                    departmentNode = Nodes.Add(department);
                    departmentNodes.Add(department, departmentNode);
                }
                TreeNode node = departmentNode.Nodes.Add(patient.Rycwh0 + " " + patient.Xm0000);
                node.Tag = patient;
            }
            ExpandAll();
            EndUpdate();
        }
    }
}
