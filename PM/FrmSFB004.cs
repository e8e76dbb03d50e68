/*
 * Records the mediation date and mediator on the case and lets the user pick the outcome. The
 * outcome becomes the new case status through SaveCase, and the form closes with OK only when that
 * save succeeds.
 */
using System;
using System.Windows.Forms;
using BLL;
using BLL.EnfService;

namespace PM
{
    /// <summary>
    /// 调解记录：调解日期、人民调解员，调解结果为已结案或不符合调解条件
    /// </summary>
    public class FrmSFB004 : FrmCaseBase
    {
        private readonly DateTimePicker dtp调解日期 = new DateTimePicker();
        private readonly TextBox tbx人民调解员姓名 = new TextBox();
        private readonly ComboBox cbx调解结果 = new ComboBox();

        public FrmSFB004()
        {
            this.Text = "调解记录";
            AddField("调解日期", dtp调解日期);
            AddField("人民调解员", tbx人民调解员姓名);
            cbx调解结果.DropDownStyle = ComboBoxStyle.DropDownList;
            cbx调解结果.Items.AddRange(new object[] { 案件状态.已结案.ToString(), 案件状态.不符合调解条件.ToString() });
            AddField("调解结果", cbx调解结果);
            AddButton("取消(&C)", (sender, e) => this.DialogResult = DialogResult.Cancel);
            AddButton("确定(&O)", btnOK_Click);
            this.Load += FrmSFB004_Load;
        }

        private void FrmSFB004_Load(object sender, EventArgs e)
        {
            // 尚未调解的案件调解日期为1900-01-01，此时默认今天
            dtp调解日期.Value = dr案件.调解日期.Year > 1900 ? dr案件.调解日期 : SysConfigInfo.GetCurrentServerTime();
            tbx人民调解员姓名.Text = dr案件.人民调解员姓名;
            // Index 1 is 不符合调解条件 in the item order above, so every other current status preselects
            // 已结案.
            cbx调解结果.SelectedIndex = dr案件.案件状态 == 案件状态.不符合调解条件.ToString() ? 1 : 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both values are written before SaveCase, so a failed save rolls them back together
            // with the status.
            dr案件.调解日期 = dtp调解日期.Value.Date;
            dr案件.人民调解员姓名 = tbx人民调解员姓名.Text.Trim();
            // Parsing works because the items are enum names. The drop-down list always holds a
            // selection after Load.
            var enum结果 = (案件状态)Enum.Parse(typeof(案件状态), cbx调解结果.Text);
            if (SaveCase(enum结果, null)) this.DialogResult = DialogResult.OK;
        }
    }
}
