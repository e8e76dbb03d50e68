/*
 * Builds one edit row for each party field of both parties, then 案件来源, the case text fields and
 * 申请日期. Each row is keyed by its data column name, so Load and OK copy values to and from dr案件 in
 * one loop. OK checks the applicant name, writes everything back and saves through SaveCase, then
 * looks up the server-assigned ID for a newly added row. Closing without OK rolls back the row's
 * edits.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using BLL;
using BLL.EnfService;

namespace PM
{
    /// <summary>
    /// 纠纷登记及修改：编辑dr案件的当事人和纠纷信息，确定后保存
    /// </summary>
    public class FrmEnforceInfo : FrmCaseBase
    {
        private static readonly string[] Parties = { "申请人", "被申请人" };
        /// <summary>
        /// Keys are party plus field, so 申请人 and 姓名 give 申请人姓名, and each key must match a column of
        /// the case table.
        /// </summary>
        private static readonly string[] PartyFields = { "姓名", "身份证号码", "性别", "民族", "年龄", "职业或职务", "联系方式", "单位或住址" };
        private static readonly string[] CaseFields = { "纠纷类型", "其他纠纷", "纠纷简要情况", "当事人申请事项", "纠纷主要事实及争议事项", "备注" };

        // 列名到编辑控件
        private readonly Dictionary<string, Control> fields = new Dictionary<string, Control>();
        private readonly ComboBox cbx案件来源 = new ComboBox();
        private readonly DateTimePicker dtp申请日期 = new DateTimePicker();

        public FrmEnforceInfo()
        {
            this.ClientSize = new Size(720, 640);
            this.lbl案件.Visible = false;
            foreach (string party in Parties)
            {
                foreach (string field in PartyFields)
                {
                    Control ctl;
                    // Only 性别 gets a fixed drop-down list; the other party fields are free text.
                    if (field == "性别")
                    {
                        var cbx = new ComboBox();
                        cbx.DropDownStyle = ComboBoxStyle.DropDownList;
                        cbx.Items.AddRange(new object[] { "男", "女" });
                        ctl = cbx;
                    }
                    else
                        ctl = new TextBox();
                    fields[party + field] = AddField(party + field, ctl);
                }
            }
            cbx案件来源.DropDownStyle = ComboBoxStyle.DropDownList;
            // The choices are the 案件来源 enum names, so the saved text is one of them, or empty if
            // none was picked.
            cbx案件来源.Items.AddRange(Enum.GetNames(typeof(案件来源)));
            AddField("案件来源", cbx案件来源);
            foreach (string field in CaseFields)
            {
                var tbx = new TextBox();
                // 纠纷类型 and 其他纠纷 stay single-line at 36 pixels, and the other four get multi-line
                // boxes 72 pixels high.
                bool isLong = field != "纠纷类型" && field != "其他纠纷";
                tbx.Multiline = isLong;
                tbx.ScrollBars = isLong ? ScrollBars.Vertical : ScrollBars.None;
                fields[field] = AddField(field, tbx, isLong ? 72 : 36);
            }
            AddField("申请日期", dtp申请日期);
            // CancelButton makes Esc run the cancel handler.
            this.CancelButton = AddButton("取消(&C)", btnCancel_Click);
            AddButton("确定(&O)", btnOK_Click);
            this.Load += FrmEnforceInfo_Load;
            this.FormClosed += FrmEnforceInfo_FormClosed;
        }

        private void FrmEnforceInfo_Load(object sender, EventArgs e)
        {
            foreach (var pair in fields)
            {
                // A stored value that is not one of the items selects nothing on this freshly
                // built form.
                if (pair.Value is ComboBox) ((ComboBox)pair.Value).SelectedItem = dr案件[pair.Key];
                else pair.Value.Text = Convert.ToString(dr案件[pair.Key]);
            }
            cbx案件来源.SelectedItem = dr案件.案件来源;
            dtp申请日期.Value = dr案件.申请日期;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(fields["申请人姓名"].Text))
            {
                MessageBox.Show("请填写申请人姓名！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Every mapped field is written back trimmed, the combo boxes through their Text, so
            // an unselected 性别 is saved as an empty string.
            foreach (var pair in fields)
                dr案件[pair.Key] = pair.Value.Text.Trim();
            dr案件.案件来源 = cbx案件来源.Text;
            dr案件.申请日期 = dtp申请日期.Value;
            // The row state has to be read before SaveCase, because its AcceptChanges turns Added
            // into Unchanged.
            bool isNew = dr案件.RowState == System.Data.DataRowState.Added;
            if (!SaveCase()) return;
            if (isNew)
            {
                // 服务器为新案件分配的案件ID：本人登记的案件中最新的一个
                var dt查询条件 = new Enforcement.查询条件DataTable();
                dt查询条件.Add查询条件Row("登记人ID = @登记人ID", "@登记人ID", dr案件.登记人ID.ToString());
                dt查询条件.Add查询条件Row("人民调解委员会ID = @人民调解委员会ID", "@人民调解委员会ID", dr案件.人民调解委员会ID.ToString());
                dr案件.案件ID = EnforceInfo._BnsEnforcement.GetEnforcementsByConditions(dt查询条件).Cast<Enforcement.案件Row>().Max(r => r.案件ID);
                // Setting the ID marks the row Modified again, and AcceptChanges clears that so
                // the ID is not sent later as an edit.
                dr案件.AcceptChanges();
            }
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 未确定保存就关闭时撤销对案件的改动；从未保存的新案件随之离开列表
        /// </summary>
        private void FrmEnforceInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any close without OK takes this path, including the title-bar button.
            if (this.DialogResult != DialogResult.OK)
                dr案件.RejectChanges();
        }
    }
}
