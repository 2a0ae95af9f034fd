using System;
using System.Windows.Forms;

namespace Com.Obvivio.NursingStation.NursingRecord.MyCtrl
{
    /// <summary>
    /// NumericUpDown as the .NET Framework keeps its text: a box whose text is set to "" stays blank until its value
    /// changes. Under Mono a NumericUpDown writes its value back at once, so a box blanked with Text = "" read "0.0".
    /// </summary>
    public class BlankNumericUpDown : NumericUpDown
    {
        private bool valueChanged;

        protected override void OnValueChanged(EventArgs e)
        {
            valueChanged = true;
            base.OnValueChanged(e);
        }

        protected override void UpdateEditText()
        {
            if (!valueChanged && Text.Length == 0)
                return;
            valueChanged = false;
            base.UpdateEditText();
        }
    }
}
