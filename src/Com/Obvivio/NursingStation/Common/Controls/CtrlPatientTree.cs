/*
 * Fills a TreeView with one root node for the signed-in user's ward and one child node per
 * in-hospital patient from NurseHandler.GetZybrlbList. Each child keeps its DTO in Tag, and
 * SelectedPatient reads it back from there.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using com.obvivio.his.model.dto;
using Com.Obvivio.NursingStation.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.NursingStation.Common.Controls
{
    /// <summary>
    /// 登录病区在院病人树：病区下每个病人一个节点（"床号 姓名"）
    /// </summary>
    public class CtrlPatientTree : TreeView
    {
        public CtrlPatientTree()
        {
            // Keeps the selected patient highlighted when the tree loses focus.
            HideSelection = false;
        }

        /// <summary>选中的病人，未选病人时为 null</summary>
        public Vw_bq_zybrlb_ydhlDTO SelectedPatient
        {
            // The root ward node has no Tag, so selecting it gives null, the same as no selection.
            get { return SelectedNode == null ? null : SelectedNode.Tag as Vw_bq_zybrlb_ydhlDTO; }
        }

        /// <summary>
        /// 列出登录病区的在院病人，并选中第一个病人
        /// </summary>
        public void Init()
        {
            UserContext user = CommonUIUtil.GetCurUserContext();
            Vw_bq_zybrlb_ydhlDTO dto = new Vw_bq_zybrlb_ydhlDTO();
            dto.Dqbq00 = Convert.ToInt32(user.getLoginBmbh00());
            ArrayList patients = new NurseHandler().GetZybrlbList(dto);

            // Clear drops the nodes of any earlier load, so Init can be called again to refresh
            // the tree.
            BeginUpdate();
            Nodes.Clear();
            TreeNode wardNode = Nodes.Add(Convert.ToString(user.getLoginBmmc00()));
            foreach (Vw_bq_zybrlb_ydhlDTO patient in patients)
            {
                TreeNode node = wardNode.Nodes.Add(patient.Rycwh0 + " " + patient.Xm0000);
                node.Tag = patient;
            }
            wardNode.Expand();
            EndUpdate();
            // An empty ward leaves nothing selected, so SelectedPatient stays null.
            if (wardNode.Nodes.Count > 0)
                SelectedNode = wardNode.Nodes[0];
        }
    }
}
