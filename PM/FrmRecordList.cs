/*
 * Shared list form for per-case record tables. It has a grid of the records, a time picker and a
 * content box, plus add, delete and close buttons. Subclasses supply loading, saving and new-row
 * creation. Commit sends only the pending changes; on success it reloads the whole table from the
 * server and then calls Saved, and on failure it rolls back the local changes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PM
{
    /// <summary>
    /// 案件的记录列表（调查记录、回访记录）：列出、添加和删除，每次改动都交给服务器保存后重新读取
    /// </summary>
    public abstract class FrmRecordList : FrmCaseBase
    {
        private readonly DataGridView dgvRecords;
        protected readonly DateTimePicker dtp时间 = new DateTimePicker();
        protected readonly TextBox tbx内容 = new TextBox();
        protected DataTable dtRecords;

        protected FrmRecordList(string strTime, string strText)
        {
            this.ClientSize = new Size(720, 520);
            dgvRecords = NewGrid(strTime, strText);
            dgvRecords.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // The title is the first two characters of the content caption plus 记录, so 调查内容 gives
            // 调查记录 and 回访情况 gives 回访记录. The caption needs at least two characters.
            this.Text = strText.Substring(0, 2) + "记录";
            // The grid takes the first field row, 240 pixels high, captioned with the title.
            AddField(this.Text, dgvRecords, 240);
            AddField(strTime, dtp时间);
            tbx内容.Multiline = true;
            AddField(strText, tbx内容, 96);
            AddButton("关闭", (sender, e) => this.Close());
            AddButton("删除", btn删除_Click);
            AddButton("添加", btn添加_Click);
            // dr案件 must be set before Load, since each subclass's LoadRecords reads its 案件ID.
            this.Load += (sender, e) => dgvRecords.DataSource = dtRecords = LoadRecords();
        }

        /// <summary>读取本案件的记录</summary>
        protected abstract DataTable LoadRecords();

        /// <summary>把记录的改动交给服务器保存，返回OK或错误信息</summary>
        protected abstract string Save(DataTable dtChanges);

        /// <summary>新记录，尚未加入记录表</summary>
        protected abstract DataRow NewRecord();

        /// <summary>记录保存后调用</summary>
        protected virtual void Saved()
        {
        }

        private void btn添加_Click(object sender, EventArgs e)
        {
            // The row is added to the table before Commit, so GetChanges picks it up as Added.
            dtRecords.Rows.Add(NewRecord());
            // The content box is cleared only when the save succeeds, so a failed entry stays in
            // place for another try.
            if (Commit()) tbx内容.Text = "";
        }

        private void btn删除_Click(object sender, EventArgs e)
        {
            if (dgvRecords.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择记录！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("是否要删除所选记录？", "请确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            ((DataRowView)dgvRecords.SelectedRows[0].DataBoundItem).Row.Delete();
            Commit();
        }

        private bool Commit()
        {
            string result = Save(dtRecords.GetChanges());
            if (result != "OK")
            {
                // RejectChanges drops the added row or restores the deleted one, so the grid
                // matches the server again.
                dtRecords.RejectChanges();
                MessageBox.Show("保存失败！错误信息为：【" + result + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Reloading replaces the table, so the grid shows the rows and IDs the server stored.
            dgvRecords.DataSource = dtRecords = LoadRecords();
            Saved();
            return true;
        }
    }
}
