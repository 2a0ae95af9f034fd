/*
 * Hosts a single CtrlSegmentWhNew inside this resident control: the constructor only runs the
 * designer layout, and on Load a child built with the argument "0" is added to fill the whole
 * surface.
 */
using System;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.ResidentControl;
using DevComponents.AdvTree;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using Com.Obvivio.NursingStation.Common;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    public partial class CtrlSegmentWhNewHos : ResidentControl
    {
        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public CtrlSegmentWhNewHos()
        {
            InitializeComponent();
        }

        #endregion


        #region 重写的生命周期方法

        private void CtrlSegmentWhNewHos_Load(object sender, EventArgs e)
        {
            CtrlSegmentWhNew ctrSegmentWh = new CtrlSegmentWhNew("0");
            // Fill docking makes the child resize together with this control.
            ctrSegmentWh.Dock = DockStyle.Fill;
            this.Controls.Add(ctrSegmentWh);
        }

        #endregion
    }
}
