/*
 * Base form for working on one case row. A header label, a two-column field table and a button bar
 * are built in code, and subclasses add rows with AddField, grids with NewGrid and buttons with
 * AddButton from their constructors. The caller sets dr案件 before showing the form, because Load
 * and the subclass handlers read it. SaveCase stamps the status change and sends only the changed
 * rows of the shared EnforceInfo 案件 table to the service, accepting them on success.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using BLL.EnfService;

namespace PM
{
    /// <summary>
    /// 办理某一案件的窗体基类：上方显示所办案件，中间逐行排列输入项，下方为按钮；
    /// 案件的改动经SaveEnforcement保存
    /// </summary>
    public class FrmCaseBase : Form
    {
        /// <summary>
        /// Edits to this row reach the server through SaveCase only if it belongs to the shared
        /// EnforceInfo._enforcement.案件 table, since that table is what gets sent.
        /// </summary>
        public Enforcement.案件Row dr案件;

        protected readonly Label lbl案件 = new Label();
        protected readonly TableLayoutPanel tlpFields = new TableLayoutPanel();
        protected readonly FlowLayoutPanel flpButtons = new FlowLayoutPanel();

        public FrmCaseBase()
        {
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(640, 480);
            this.lbl案件.Dock = DockStyle.Top;
            this.lbl案件.Height = 36;
            this.lbl案件.TextAlign = ContentAlignment.MiddleLeft;
            this.tlpFields.Dock = DockStyle.Fill;
            this.tlpFields.ColumnCount = 2;
            this.tlpFields.AutoScroll = true;
            this.tlpFields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 210F));
            this.tlpFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.flpButtons.Dock = DockStyle.Bottom;
            this.flpButtons.Height = 52;
            this.flpButtons.FlowDirection = FlowDirection.RightToLeft;
            // Docking order matters here. Controls added later are docked first, so the top label
            // and the bottom button bar claim their edges and the Fill table gets the space that
            // is left.
            this.Controls.Add(this.tlpFields);
            this.Controls.Add(this.flpButtons);
            this.Controls.Add(this.lbl案件);
            this.Load += (sender, e) =>
            {
                // With no case row the header stays blank.
                if (dr案件 != null)
                    lbl案件.Text = "申请人：" + dr案件.申请人姓名 + "　被申请人：" + dr案件.被申请人姓名 + "　纠纷类型：" + dr案件.纠纷类型;
            };
        }

        /// <summary>
        /// 增加一行输入项
        /// </summary>
        protected T AddField<T>(string strCaption, T ctl, int iHeight = 36) where T : Control
        {
            // Each call appends one row at the current RowCount, so fields appear top to bottom in
            // call order. The caption sits in the 210-pixel left column and the control fills the
            // right one.
            this.tlpFields.RowStyles.Add(new RowStyle(SizeType.Absolute, iHeight));
            var lbl = new Label();
            lbl.Text = strCaption + "：";
            lbl.Dock = DockStyle.Fill;
            lbl.TextAlign = ContentAlignment.MiddleRight;
            ctl.Dock = DockStyle.Fill;
            this.tlpFields.Controls.Add(lbl, 0, this.tlpFields.RowCount);
            this.tlpFields.Controls.Add(ctl, 1, this.tlpFields.RowCount);
            // RowCount is raised only after both controls are placed, so the next call targets a
            // fresh row.
            this.tlpFields.RowCount++;
            return ctl;
        }

        /// <summary>
        /// 只读、整行单选的列表，按给出的列名显示
        /// </summary>
        protected static DataGridView NewGrid(params string[] aryColumns)
        {
            var dgv = new DataGridView();
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.ReadOnly = true;
            dgv.MultiSelect = false;
            dgv.RowHeadersVisible = false;
            dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv.AutoGenerateColumns = false;
            // DataPropertyName equals the header text, so each name given must match a column of
            // the bound table exactly. With AutoGenerateColumns off, all other columns stay
            // hidden.
            foreach (string column in aryColumns)
                dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = column, HeaderText = column, Width = 150 });
            return dgv;
        }

        /// <summary>
        /// 增加一个按钮，按加入先后从右向左排列
        /// </summary>
        protected Button AddButton(string strText, EventHandler onClick)
        {
            var btn = new Button();
            btn.Text = strText;
            btn.AutoSize = true;
            btn.Click += onClick;
            // Subclasses add Cancel or Close first, which puts it at the far right.
            this.flpButtons.Controls.Add(btn);
            return btn;
        }

        /// <summary>
        /// 改变案件状态（及办理进度，为null时不变），记录状态时间并保存；保存失败则撤销本案件的改动
        /// </summary>
        protected bool SaveCase(案件状态 enum状态, string str办理进度)
        {
            // The status is stored as the enum name text, which other forms compare against.
            dr案件.案件状态 = enum状态.ToString();
            if (str办理进度 != null) dr案件.办理进度 = str办理进度;
            // The timestamp comes from the server, not the local clock.
            dr案件.状态时间 = SysConfigInfo.GetCurrentServerTime();
            if (SaveCase()) return true;
            // RejectChanges on the row undoes every uncommitted edit to it, including fields the
            // caller set before this call, not just the status and progress.
            dr案件.RejectChanges();
            return false;
        }

        /// <summary>
        /// 把案件表中的改动交给服务器保存；成功后案件表不再有待保存的改动，失败时显示错误
        /// </summary>
        protected bool SaveCase()
        {
            // GetChanges collects added, modified and deleted rows across the whole shared table,
            // so pending edits to other case rows are sent as well.
            string result = EnforceInfo._BnsEnforcement.SaveEnforcement(
                (Enforcement.案件DataTable)EnforceInfo._enforcement.案件.GetChanges());
            if (result != "OK")
            {
                MessageBox.Show("保存失败！错误信息为：【" + result + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // AcceptChanges marks every row unchanged, so the next save sends only later edits.
            EnforceInfo._enforcement.案件.AcceptChanges();
            return true;
        }
    }
}
