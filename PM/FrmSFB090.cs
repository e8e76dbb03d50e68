/*
 * Archives a case. A required 卷号 and an 归档日期 that defaults to server time are written to dr案件, and
 * then SaveCase sets the status to 已归档.
 */
using System;
using System.Windows.Forms;
using BLL;
using BLL.EnfService;

namespace PM
{
    /// <summary>
    /// 案卷归档：填写卷号和归档日期，案件为已归档
    /// </summary>
    public class FrmSFB090 : FrmCaseBase
    {
        private readonly TextBox tbx卷号 = new TextBox();
        private readonly DateTimePicker dtp归档日期 = new DateTimePicker();

        public FrmSFB090()
        {
            this.Text = "案卷归档";
            this.ClientSize = new System.Drawing.Size(640, 220);
            AddField("卷号", tbx卷号);
            AddField("归档日期", dtp归档日期);
            AddButton("取消(&C)", (sender, e) => this.DialogResult = DialogResult.Cancel);
            AddButton("确定(&O)", btnOK_Click);
            this.Load += (sender, e) => dtp归档日期.Value = SysConfigInfo.GetCurrentServerTime();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only 卷号 stops the save and keeps the form open.
            if (string.IsNullOrWhiteSpace(tbx卷号.Text))
            {
                MessageBox.Show("请填写卷号！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            dr案件.卷号 = tbx卷号.Text.Trim();
            // Only the date part is kept. If SaveCase fails, both fields are rolled back along
            // with the status.
            dr案件.归档日期 = dtp归档日期.Value.Date;
            if (SaveCase(案件状态.已归档, "★★★★★★")) this.DialogResult = DialogResult.OK;
        }
    }
}
