/*
 * Reads text values for this transfer-record editing control and copies a selector's choice into
 * matching text boxes. ReadValue looks up a key in an INI-style file in the program's startup
 * folder through GetPrivateProfileString. selYlg_OnValueChanged appends the selected item's TZLBMC
 * value to each TextBox in pnlControl whose Tag contains the key taken from selTxt's Tag, then
 * hides selYlg.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Com.Obvivio.NursingStation;
using Medical.Control;
using Medical.Control.DictionarySelector;

namespace Com.Obvivio.NursingStation.NursingRecord
{
    /// <summary>
    /// 功能名称：住院病人转出科记录编辑控件
    /// 描述：住院病人转出科记录编辑控件
    /// </summary>
    public partial class CtrlOperationPatientTransferRecord : Com.Obvivio.PubSystem.ResidentControl.ResidentControl
    {
        /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <param name="section">在配置文件中的节点名称</param>
        /// <param name="key">要从节点中读取的变量名称</param>
        /// <param name="ininame">配置文件名</param>
        /// <returns>在配置文件中读取的值</returns>
        public string ReadValue(string section, string key, string ininame)
        {
            // For ininame "a.ini", the path is the startup folder followed by "\a.ini".
            string filepath = Application.StartupPath + "\\" + ininame;//此处设计为在应用程序起始地址下
            StringBuilder builder = new StringBuilder(255);
            // The buffer size is passed as 255, so longer values are cut off, and a missing key
            // yields the "" default.
            GetPrivateProfileString(section, key, "", builder, 255, filepath);
            return builder.ToString();
        }

        /// <summary>
        /// 【日期选择、文本框输入法选择】选择框选择事件
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">一个 EventArgs，它包含事件数据</param>
        private void selYlg_OnValueChanged(object sender, EventArgs e)
        {
            try
            {


                //根据映射标记查找映射的目标文本框
                foreach (Control obj in pnlControl.Controls)
                {
                    // The key is the part of selTxt.Tag before the first '|'. For "note|x", a box
                    // tagged "note1" also matches, because Contains tests for a substring.
                    if ((obj is TextBox) && (Convert.ToString(obj.Tag).Contains(Convert.ToString(selTxt.Tag).Split('|')[0])))
                    {
                        string oldText = ((TextBox)(obj)).Text.Trim();

                        // An empty box gets the value. Otherwise it is appended after ';', so "A"
                        // then "B" gives "A;B", and the caret is moved to the end.
                        if (oldText == "")
                            ((TextBox)(obj)).Text = Convert.ToString(selYlg.ReturnObject["TZLBMC"]);
                        else
                            ((TextBox)(obj)).Text = oldText + ";" + Convert.ToString(selYlg.ReturnObject["TZLBMC"]);
                        ((TextBox)(obj)).Select(((TextBox)(obj)).Text.Length, 0);
                    }
                }
                // The selector is hidden only after every matching box has been updated.
                selYlg.Visible = false;
            }
            catch (Exception msg)
            {
                // Any exception from the loop is shown in an error box and not rethrown.
                MessageBox.Show(msg.Message, "输入法相关事件", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
