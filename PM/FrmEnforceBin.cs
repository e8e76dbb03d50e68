/*
 * Lists the current committee's cases whose 是否显示 is false and lets the user restore the selected
 * case or delete it permanently. The field table is hidden, and a grid fills the space between the
 * header and the buttons. The form keeps its own 案件 table rather than the shared one. After each
 * action LoadBin queries the service again, so the grid shows the server's state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using BLL.EnfService;

namespace PM
{
    /// <summary>
    /// 回收站：本调委会已删除（不显示）的案件，可恢复或彻底删除
    /// </summary>
    public class FrmEnforceBin : FrmCaseBase
    {
        private readonly DataGridView dgvBin = NewGrid("申请日期", "申请人姓名", "被申请人姓名", "纠纷类型", "案件状态");
        private Enforcement.案件DataTable dt案件;

        public FrmEnforceBin()
        {
            this.Text = "回收站";
            this.ClientSize = new Size(800, 480);
            this.lbl案件.Text = "已删除的纠纷信息";
            dgvBin.Dock = DockStyle.Fill;
            this.tlpFields.Visible = false;
            this.Controls.Add(dgvBin);
            // BringToFront moves the grid to the front of the z-order, which makes it dock last
            // and fill only what the header and buttons leave.
            dgvBin.BringToFront();
            AddButton("关闭", (sender, e) => this.Close());
            AddButton("彻底删除", btn彻底删除_Click);
            AddButton("恢复", btn恢复_Click);
            this.Load += (sender, e) => LoadBin();
        }

        private void LoadBin()
        {
            var dt查询条件 = new Enforcement.查询条件DataTable();
            // Each condition row carries a filter fragment, its parameter name and the value as
            // text. The visibility flag is passed as the string "false".
            dt查询条件.Add查询条件Row("人民调解委员会ID = @人民调解委员会ID", "@人民调解委员会ID", SysConfigInfo.CurrentDepartmentID.ToString());
            dt查询条件.Add查询条件Row("是否显示 = @是否显示", "@是否显示", "false");
            dt案件 = EnforceInfo._BnsEnforcement.GetEnforcementsByConditions(dt查询条件);
            dgvBin.DataSource = dt案件;
        }

        private Enforcement.案件Row Selected()
        {
            if (dgvBin.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择纠纷信息！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            // The bound item is a DataRowView over dt案件, so its Row is the typed case row.
            return (Enforcement.案件Row)((DataRowView)dgvBin.SelectedRows[0].DataBoundItem).Row;
        }

        private void btn恢复_Click(object sender, EventArgs e)
        {
            var dr = Selected();
            if (dr == null) return;
            // Restoring passes only the ID to SetVisibleOrNot and leaves the local row untouched.
            // The reload then drops the restored case from the list.
            EnforceInfo._BnsEnforcement.SetVisibleOrNot(dr.案件ID, true);
            LoadBin();
        }

        private void btn彻底删除_Click(object sender, EventArgs e)
        {
            var dr = Selected();
            if (dr == null) return;
            if (MessageBox.Show("彻底删除后将无法恢复！请确认：是否要彻底删除所选纠纷信息？", "请确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Delete marks the row Deleted in dt案件, so GetChanges sends just that deletion.
            dr.Delete();
            string result = EnforceInfo._BnsEnforcement.SaveEnforcement((Enforcement.案件DataTable)dt案件.GetChanges());
            if (result != "OK")
                MessageBox.Show("删除失败！错误信息为：【" + result + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The list is reloaded whether or not the delete succeeded, which also replaces the
            // table holding the Deleted mark.
            LoadBin();
        }
    }
}
