/*
 * Shows the case summary in a print label, with two date pickers that default to server time. 受理
 * loads or creates the case's 受理登记表 row and saves it; only after that does it move the case to
 * 调查取证. 不予受理 just sets 不符合调解条件. Either path closes with OK only when the case save succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using BLL.EnfService;
using Common;

namespace PM
{
    /// <summary>
    /// 立案审查：受理时保存人民调解受理登记表，案件转入调查取证；不予受理时案件为不符合调解条件
    /// </summary>
    public class FrmSFB002 : FrmCaseBase
    {
        private readonly BasePrintLabel lbl纠纷简要情况 = new BasePrintLabel();
        private readonly DateTimePicker dtp受理日期 = new DateTimePicker();
        private readonly DateTimePicker dtp日期 = new DateTimePicker();

        public FrmSFB002()
        {
            this.Text = "立案审查";
            AddField("纠纷简要情况", lbl纠纷简要情况, 200);
            AddField("受理日期", dtp受理日期);
            AddField("日期", dtp日期);
            AddButton("取消(&C)", (sender, e) => this.DialogResult = DialogResult.Cancel);
            AddButton("不予受理", btn不予受理_Click);
            AddButton("受理", btn受理_Click);
            this.Load += FrmSFB002_Load;
        }

        private void FrmSFB002_Load(object sender, EventArgs e)
        {
            // Text first: CharsPerLine wraps the text the label holds when it is set.
            lbl纠纷简要情况.Text = dr案件.纠纷简要情况;
            lbl纠纷简要情况.CharsPerLine = 20;
            // Both pickers start from a single server time read.
            dtp受理日期.Value = SysConfigInfo.GetCurrentServerTime();
            dtp日期.Value = dtp受理日期.Value;
        }

        private void btn受理_Click(object sender, EventArgs e)
        {
            var dt = EnforceInfo._BnsEnforcement.Load002ByID(dr案件.案件ID);
            // An existing registration row is reused, so accepting the same case again updates it
            // instead of adding another.
            var dr = dt.Count > 0 ? dt[0] : dt.New人民调解受理登记表Row();
            dr.案件ID = dr案件.案件ID;
            // .Date drops the time of day from both dates.
            dr.受理日期 = dtp受理日期.Value.Date;
            dr.日期 = dtp日期.Value.Date;
            // A new row is added to the table only after its fields are filled.
            if (dt.Count == 0) dt.Add人民调解受理登记表Row(dr);
            string result = EnforceInfo._BnsEnforcement.Save002(dt);
            if (result != "OK")
            {
                MessageBox.Show("保存失败！错误信息为：【" + result + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A failed registration save returns before the case status is touched.
                return;
            }
            // The progress text goes into 办理进度. On failure SaveCase has already undone the case
            // edits, and the form stays open.
            if (SaveCase(案件状态.调查取证, "★★")) this.DialogResult = DialogResult.OK;
        }

        private void btn不予受理_Click(object sender, EventArgs e)
        {
            if (SaveCase(案件状态.不符合调解条件, null)) this.DialogResult = DialogResult.OK;
        }
    }
}
