/*
 * Lets the user give a new name to one entry of a Hashtable passed in by the caller. On load, each
 * key becomes a combo item that shows its value. OK writes the trimmed text box text back under
 * the selected key. The caller's table object is changed in place, and the dialog returns Yes.
 * Cancel returns No and leaves the table unchanged.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Entity.Common;

namespace Com.Obvivio.NursingStation.NursingRecord
{
  public partial class FrmUserDefind : Form
  {
    private Hashtable ht;

    public FrmUserDefind(Hashtable ht)
    {
      InitializeComponent();
      this.ht = ht;
    }

    #region 事件
    private void FrmUserDefind_Load(object sender, EventArgs e)
    {
      try
      {
        ArrayList arrList = new ArrayList();
        foreach (string keystr in ht.Keys)
        {
          string txtValues = Convert.ToString(ht[keystr]);
          NameValueEntity pNameValueEntity = new NameValueEntity();
          // An empty value is shown as "自定义" so the item still has visible text.
          if (txtValues == "")
            txtValues = "自定义";
          pNameValueEntity.Name = txtValues;
          pNameValueEntity.Value = keystr;
          arrList.Add(pNameValueEntity);
        }
        if (arrList != null && arrList.Count > 0)
        {
          cmbTz.DataSource = arrList;
          // This replaces the designer's DisplayMember "Text" with the entity's Name.
          cmbTz.DisplayMember = "Name";
          cmbTz.ValueMember = "Value";
        }
      }
      catch (Exception ex)
      {
        System.Windows.Forms.MessageBox.Show(ex.ToString(), "窗体加载时事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }
    private void btnOk_Click(object sender, EventArgs e)
    {
      try
      {
        // Blank or whitespace-only input keeps the dialog open.
        if (txtValue.Text.Trim() == "")
        {
          System.Windows.Forms.MessageBox.Show("请填写名称！", "保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
          return;
        }
        // If the table was empty, no item is bound, so SelectedValue is null and the key becomes
        // "".
        string key = Convert.ToString(cmbTz.SelectedValue);
        ht[key] = txtValue.Text.Trim();
        this.DialogResult = DialogResult.Yes;
        this.Close();
      }
      catch (Exception ex)
      {
        System.Windows.Forms.MessageBox.Show(ex.ToString(), "保存按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }

    private void btnCancle_Click(object sender, EventArgs e)
    {
      try
      {
        this.DialogResult = DialogResult.No;
        this.Close();
      }
      catch (Exception ex)
      {
        System.Windows.Forms.MessageBox.Show(ex.ToString(), "取消按钮事件", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }
    public Hashtable GetHt()
    {
      return ht;
    }
    #endregion
  }

}
