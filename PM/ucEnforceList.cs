/*
 * Lists mediation cases for one workflow stage, chosen by Parameter1, and starts that stage's
 * actions on the selected case. InitControls sets the date range, the checked statuses and the
 * visible toolbar buttons. It then binds the grid to the DefaultView of the shared EnforceInfo
 * case table and runs the first search. A search clears that table and merges in the server's
 * results, so the grid, the stage dialogs and the save calls all work on the same typed rows. Most
 * stage buttons pass the selected row to a dialog. Submitting for closing review and deleting
 * update the server first, then drop the row locally with Delete and AcceptChanges. The acceptance
 * register goes out through BuildPrintData and a Word template, and the ledger is written into a
 * copy of an Excel template through OLE DB.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL;
using BLL.EnfService;
using BLL.WebService;
using Common;
using SysConfigApp;

namespace PM
{
    /// <summary>
    /// Case list used by every workflow stage. Parameter1 picks which buttons are visible and which
    /// statuses are searched.
    /// </summary>
    public class ucEnforceList : BaseUserControl
    {
        /// <summary>
        /// Every toolbar button below is created hidden in InitializeComponent. InitControls makes
        /// visible only those that belong to the current Parameter1 stage.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnUpdate;
        private System.Windows.Forms.GroupBox groupBox1;
        private Common.baseButton btnSearch;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The trimmed text is wrapped in "%" on both sides and matched with LIKE against the
        /// applicant and respondent names and addresses.
        /// </summary>
        private Common.baseTextBox tbx关键字;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Start of the application-date range. Only the date part is sent, as yyyy-MM-dd, and the
        /// comparison is "&gt;=", so the whole start day is included.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtp起始日期;
        /// <summary>
        /// End of the application-date range. The search adds one day to it and compares with
        /// "&lt;", which makes the whole end day inclusive.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtp截止日期;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        /// <summary>
        /// The grid is read-only, with single full-row selection. Every case handler acts on
        /// SelectedRows[0], so at most one case is handled per click.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvEnf;
        private System.Windows.Forms.ToolStripButton btn打印受理登记表;
        private System.Windows.Forms.ToolStripButton btn回收站;
        private System.Windows.Forms.ToolStripButton btn删除;
        private System.Windows.Forms.ToolStripButton btn拍照上传调解申请书;
        private System.Windows.Forms.ToolStripButton btn立案审查;
        private System.Windows.Forms.ToolStripButton btn调查取证;
        private System.Windows.Forms.ToolStripButton btn调解记录;
        private System.Windows.Forms.ToolStripButton btn回访当事人;
        private System.Windows.Forms.ToolStripButton btn拍照上传司法材料;
        private System.Windows.Forms.ToolStripButton btn案卷归档;
        /// <summary>
        /// Its items are the status enum names as text. The checked items become the IN list of the
        /// status condition in the search.
        /// </summary>
        private Common.baseCheckedListBox clb案件状态;
        private System.Windows.Forms.ToolStripButton btn拍照上传证据材料;
        private System.Windows.Forms.ToolStripButton btn提交结案审查;
        private System.Windows.Forms.ToolStripButton btn结案审查;
        private System.Windows.Forms.ToolStripButton btn导出受理登记表;
        /// <summary>
        /// Each column binds by DataPropertyName to the case table column of the same name. With
        /// AutoGenerateColumns off, these ten are the only columns shown.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 卷号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 申请日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 办理进度;
        private System.Windows.Forms.DataGridViewTextBoxColumn 申请人姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 被申请人姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 纠纷类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 案件来源;
        private System.Windows.Forms.DataGridViewTextBoxColumn 人民调解员姓名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 案件状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 状态时间;
        private System.Windows.Forms.ToolStripButton btn导出台账;
        /// <summary>
        /// Container for designer components. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only. No data is loaded and the grid has no DataSource until
        /// InitControls runs.
        /// </summary>
        public ucEnforceList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets the date range, the status list and the visible buttons for the stage named by
        /// Parameter1, then loads the first results.
        /// </summary>
        public override void InitControls()
        {
            // The default range runs from 1 January of the current year to today.
            dtp起始日期.Value = new DateTime(DateTime.Today.Year, 1, 1);
            // Together with the search's one-day shift, this end date includes cases filed at any
            // time today.
            dtp截止日期.Value = DateTime.Today;

            // The list is cleared first so that calling InitControls again does not add every
            // status twice. Items are enum ToString names, the same strings handed to
            // SetCheckedItems below.
            clb案件状态.Items.Clear();
            foreach (BLL.EnfService.案件状态 enum状态 in Enum.GetValues(typeof(BLL.EnfService.案件状态)))
            {
                clb案件状态.Items.Add(enum状态.ToString());
            }
            // The status list is locked by default. Only 案件管理 and 案件台账 let the user change it.
            // Each workflow stage fixes its own statuses below.
            clb案件状态.Enabled = false;
            // Each case shows only its own buttons. Any button not named in the matching case
            // stays hidden from the designer default.
            switch (this.Parameter1)
            {
                // Administration view: it presets no status, so unless the user checks some, the
                // first search covers every status.
                case "案件管理":
                    this.btn删除.Visible = true;
                    this.btn回收站.Visible = true;
                    clb案件状态.Enabled = true;
                    break;
                // Ledger view: like 案件管理 it presets no status, and it exposes only the Excel
                // export.
                case "案件台账":
                    this.btn导出台账.Visible = true;
                    clb案件状态.Enabled = true;
                    break;
                // Intake view. Its third status is joined without an explicit ToString, but
                // concatenating an enum with a string converts it to the same name text.
                case "咨询接待":
                    this.btnAdd.Visible = true;
                    this.btnUpdate.Visible = true;
                    this.btn拍照上传调解申请书.Visible = true;
                    this.btn打印受理登记表.Visible = true;
                    this.btn导出受理登记表.Visible = true;
                    // SetCheckedItems takes one string with statuses separated by "、".
                    clb案件状态.SetCheckedItems(
                        BLL.EnfService.案件状态.未立案审查.ToString() + "、"
                        + BLL.EnfService.案件状态.调查取证.ToString() + "、"
                        + BLL.EnfService.案件状态.直接调解);
                    break;
                // Filing-review view: only cases still in 未立案审查 are listed.
                case "立案审查":
                    this.btn立案审查.Visible = true;
                    clb案件状态.SetCheckedItems(BLL.EnfService.案件状态.未立案审查.ToString());
                    break;
                // Investigation view lists two statuses, so a case stays here after moving on to
                // 调解中.
                case "调查取证":
                    this.btn调查取证.Visible = true;
                    this.btn拍照上传证据材料.Visible = true;
                    clb案件状态.SetCheckedItems(BLL.EnfService.案件状态.调查取证.ToString() + "、" + BLL.EnfService.案件状态.调解中.ToString());
                    break;
                // Mediation and follow-up view. Of its three statuses, 已结案 and 不符合调解条件 are exactly
                // the two that btn提交结案审查 accepts.
                case "调解回访":
                    this.btn调解记录.Visible = true;
                    this.btn回访当事人.Visible = true;
                    this.btn拍照上传司法材料.Visible = true;
                    this.btn提交结案审查.Visible = true;
                    clb案件状态.SetCheckedItems(
                        BLL.EnfService.案件状态.调解中.ToString() + "、"
                        + BLL.EnfService.案件状态.已结案.ToString() + "、"
                        + BLL.EnfService.案件状态.不符合调解条件.ToString());
                    break;
                // Closing-review view lists only cases submitted through btn提交结案审查, which sets
                // 待结案审查.
                case "结案审查":
                    this.btn结案审查.Visible = true;
                    clb案件状态.SetCheckedItems(BLL.EnfService.案件状态.待结案审查.ToString());
                    break;
                // Archiving view lists cases whose closing review gave 审查通过.
                case "案卷归档":
                    this.btn案卷归档.Visible = true;
                    clb案件状态.SetCheckedItems(BLL.EnfService.案件状态.审查通过.ToString());
                    break;
                case "超期未立案审查":
                    // The overdue views start the range at 1900-01-01 so all history is covered.
                    // They end it 30 days before today, so only cases filed at least 30 days ago
                    // and still in the checked status are listed.
                    dtp起始日期.Value = new DateTime(1900, 1, 1);
                    dtp截止日期.Value = DateTime.Today.AddDays(-30);
                    clb案件状态.SetCheckedItems(BLL.EnfService.案件状态.未立案审查.ToString());
                    this.btn导出台账.Visible = true;
                    break;
                // Same overdue window as the case above, applied to cases still in 调查取证. The next
                // three cases repeat it for 调解中, 待结案审查 and 审查通过.
                case "超期未调查取证":
                    dtp起始日期.Value = new DateTime(1900, 1, 1);
                    dtp截止日期.Value = DateTime.Today.AddDays(-30);
                    clb案件状态.SetCheckedItems(BLL.EnfService.案件状态.调查取证.ToString());
                    this.btn导出台账.Visible = true;
                    break;
                case "超期未调解":
                    dtp起始日期.Value = new DateTime(1900, 1, 1);
                    dtp截止日期.Value = DateTime.Today.AddDays(-30);
                    clb案件状态.SetCheckedItems(BLL.EnfService.案件状态.调解中.ToString());
                    this.btn导出台账.Visible = true;
                    break;
                case "超期未结案审查":
                    dtp起始日期.Value = new DateTime(1900, 1, 1);
                    dtp截止日期.Value = DateTime.Today.AddDays(-30);
                    clb案件状态.SetCheckedItems(BLL.EnfService.案件状态.待结案审查.ToString());
                    this.btn导出台账.Visible = true;
                    break;
                case "超期未归档":
                    dtp起始日期.Value = new DateTime(1900, 1, 1);
                    dtp截止日期.Value = DateTime.Today.AddDays(-30);
                    clb案件状态.SetCheckedItems(BLL.EnfService.案件状态.审查通过.ToString());
                    this.btn导出台账.Visible = true;
                    break;
                // An unknown Parameter1 only warns. The search still runs with no status checked,
                // so all statuses are listed.
                default:
                    // The message shows the unrecognised Parameter1 value. No button is made
                    // visible for it.
                    MessageBox.Show("参数错误！" + this.Parameter1, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }

            // This is turned off before the DataSource is set, so the typed table's other columns
            // never appear as extra grid columns.
            this.dgvEnf.AutoGenerateColumns = false;
            // The sort applies to the view the grid shows, so results appear newest application
            // first.
            this.dgvEnf.DataSource = EnforceInfo._enforcement.案件.DefaultView;
            // The sort belongs to the DefaultView object itself. It therefore stays in force after
            // each search's Clear and Merge, because the grid keeps the same view.
            EnforceInfo._enforcement.案件.DefaultView.Sort = "申请日期 DESC";
            // The initial search runs last, after the stage's date range and statuses are set, so
            // the first list already reflects them.
            this.btnSearch_Click(null, null);
        }

        /// <summary>
        /// Builds the condition rows for the current committee, date range, statuses, keyword and
        /// visibility, and reloads the shared case table.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Only the two committee staff categories may search. Anyone else gets an error and
            // the current results are left unchanged.
            if (SysConfigInfo.CurrentUser.类别 != 人员类别.司法所人民调解委员会人员.ToString()
                && SysConfigInfo.CurrentUser.类别 != 人员类别.县级人民调解委员会办公室人员.ToString())
            {
                // Parameter1 is appended to the message, so the text names the stage that was
                // refused.
                MessageBox.Show("您在本系统内的身份不是调委会人员，不能进行" + this.Parameter1, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Each condition row holds a condition fragment, its parameter name and the value
                // as text. The whole table goes to GetEnforcementsByConditions in one call.
                var dt查询条件 = new Enforcement.查询条件DataTable();
                // Results are limited to the logged-in user's own committee through
                // CurrentDepartmentID.
                dt查询条件.Add查询条件Row(
                    "人民调解委员会ID = @人民调解委员会ID",
                    "@人民调解委员会ID",
                    SysConfigInfo.CurrentDepartmentID.ToString());
                // Formatting to yyyy-MM-dd drops the picker's time of day, so the range starts at
                // midnight of the chosen day.
                dt查询条件.Add查询条件Row(
                    "申请日期 >= @起始日期",
                    "@起始日期",
                    this.dtp起始日期.Value.ToString("yyyy-MM-dd"));
                // The end date is pushed one day forward and compared with "<", so cases filed at
                // any time on the chosen end day still match. Picking day D as the end gives "申请日期
                // < D+1".
                dt查询条件.Add查询条件Row(
                    "申请日期 < @截止日期",
                    "@截止日期",
                    this.dtp截止日期.Value.AddDays(1).ToString("yyyy-MM-dd"));
                // With no status checked, no status condition is added and every status matches.
                // This also applies to an unrecognised Parameter1, where nothing gets checked.
                if (this.clb案件状态.GetCheckedItemsForIn() != "")
                    dt查询条件.Add查询条件Row(
                        "案件状态 IN (" + this.clb案件状态.GetCheckedItemsForIn() + ")",
                        "",
                        "");
                // The keyword condition is always added. An empty box gives "%%", which matches
                // any non-null value in the four columns.
                dt查询条件.Add查询条件Row(
                    "(申请人姓名 like @关键字 or 申请人单位或住址 like @关键字 or 被申请人姓名 like @关键字 or 被申请人单位或住址 like @关键字)",
                    "@关键字",
                    "%" + this.tbx关键字.Text.Trim() + "%");
                // Rows hidden through the delete button carry 是否显示 false and are excluded here.
                dt查询条件.Add查询条件Row(
                    "是否显示 = @是否显示",
                    "@是否显示",
                    "true");

                // The grid is bound to this table's DefaultView. Clearing and merging in place
                // refreshes the grid without rebinding. The table is shared through EnforceInfo,
                // so other forms editing its rows see the same data.
                EnforceInfo._enforcement.案件.Clear();
                EnforceInfo._enforcement.案件.Merge(EnforceInfo._BnsEnforcement.GetEnforcementsByConditions(dt查询条件));
                // The caption count is the number of rows now in the shared table, which is the
                // number of rows the grid lists.
                this.groupBox2.Text = string.Format("查询结果【记录数：{0}】", EnforceInfo._enforcement.案件.Count);
            }
        }

        /// <summary>
        /// Registers a new dispute for the current user's committee with blank party fields and the
        /// first workflow status.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Same committee-staff check as the search. Other users get a message and no row is
            // created.
            if (SysConfigInfo.CurrentUser.类别 != 人员类别.司法所人民调解委员会人员.ToString()
                && SysConfigInfo.CurrentUser.类别 != 人员类别.县级人民调解委员会办公室人员.ToString())
            {
                MessageBox.Show("您在本系统内的身份不是调委会人员，不能登记纠纷信息！" + this.Parameter1, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The new row is added to the bound table before the edit form opens. The form
                // receives this same row object.
                var dr = EnforceInfo._enforcement.案件.New案件Row();
                // The ID is set to -1 for a row that has not been saved.
                dr.案件ID = -1;
                // The county organ is the current organ's parent. Its name is looked up by that ID
                // and taken from the first returned row.
                dr.县级司法机构ID = SysConfigInfo.CurrentOrgan.上级执法机构ID;
                dr.县级司法机构 = SysConfigInfo._BnsSysConfig
                    .GetOrganByID(dr.县级司法机构ID)[0].机构名称;
                // Township organ, committee and registrar are copied from the current session, so
                // the case belongs to the user's own committee and matches the search's committee
                // condition.
                dr.乡镇司法机构ID = SysConfigInfo.CurrentOrganID;
                dr.乡镇司法机构 = SysConfigInfo.CurrentOrgan.机构名称;
                dr.人民调解委员会ID = SysConfigInfo.CurrentDepartmentID;
                dr.人民调解委员会 = SysConfigInfo.CurrentDepartmentInfo.人民调解委员会;
                dr.登记人ID = SysConfigInfo.CurrentUserID;
                dr.登记人姓名 = SysConfigInfo.CurrentUser.姓名;
                // Server time is used rather than the local clock. Each of the three
                // GetCurrentServerTime calls in this method fetches the time separately.
                dr.登记时间 = SysConfigInfo.GetCurrentServerTime();
                // Party fields start as empty strings rather than DBNull, so the typed row's
                // string properties can be read without the typed dataset's null exception.
                dr.申请人姓名 = "";
                dr.申请人身份证号码 = "";
                // Sex and ethnicity start with preset values for both parties instead of blanks.
                dr.申请人性别 = "男";
                dr.申请人民族 = "汉";
                dr.申请人年龄 = "";
                dr.申请人职业或职务 = "";
                dr.申请人联系方式 = "";
                dr.申请人单位或住址 = "";
                dr.被申请人姓名 = "";
                dr.被申请人身份证号码 = "";
                dr.被申请人性别 = "男";
                dr.被申请人民族 = "汉";
                dr.被申请人年龄 = "";
                dr.被申请人职业或职务 = "";
                dr.被申请人联系方式 = "";
                dr.被申请人单位或住址 = "";
                // The default source is 上门申请, the value for which BuildPrintData ticks the first
                // source box.
                dr.案件来源 = BLL.EnfService.案件来源.上门申请.ToString();

                dr.纠纷类型 = "";
                dr.其他纠纷 = "";
                dr.纠纷简要情况 = "";
                dr.当事人申请事项 = "";
                dr.纠纷主要事实及争议事项 = "";
                // The application date is now, so the new case falls inside the default range that
                // ends today. It also sorts to the top of the newest-first view.
                dr.申请日期 = SysConfigInfo.GetCurrentServerTime();
                // The archive and mediation dates get 1900-01-01 rather than staying empty, so the
                // typed columns hold a value.
                dr.归档日期 = new DateTime(1900, 1, 1);
                dr.人民调解员姓名 = "";
                dr.调解日期 = new DateTime(1900, 1, 1);
                // A new case starts at the first stage with one star. Submitting for closing
                // review later sets four.
                dr.案件状态 = BLL.EnfService.案件状态.未立案审查.ToString();
                dr.办理进度 = "★";
                dr.状态时间 = SysConfigInfo.GetCurrentServerTime();
                dr.备注 = "";
                dr.卷号 = "";
                // Setting 是否显示 to true keeps the case inside the search's visibility filter.
                dr.是否显示 = true;
                // Add案件Row puts the row into the shared table in the Added state before the dialog
                // opens.
                EnforceInfo._enforcement.案件.Add案件Row(dr);

                var frm纠纷信息 = new FrmEnforceInfo();
                frm纠纷信息.dr案件 = dr;
                frm纠纷信息.Text = "纠纷登记";
                // Only an OK result moves the selection. On any other result the row stays in the
                // table and the selection is unchanged.
                if (frm纠纷信息.ShowDialog() == DialogResult.OK)
                {
                    // The list is sorted newest first, so the new case is found by its row.
                    var row = this.dgvEnf.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem).Row == dr);
                    row.Selected = true;
                    // Setting CurrentCell to the first cell of the found row makes it the grid's
                    // current row.
                    this.dgvEnf.CurrentCell = row.Cells[0];
                }
            }
        }
        /// <summary>
        /// Opens the edit form on the selected typed row itself. The form's edits land directly in
        /// the shared table row, and the dialog result is not checked here.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (this.dgvEnf.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要修改的纠纷信息！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The grid is bound to a DataView, so each bound item is a DataRowView wrapping
                // the typed case row.
                var drv = (DataRowView)this.dgvEnf.SelectedRows[0].DataBoundItem;
                var dr = (Enforcement.案件Row)drv.Row;
                var frm纠纷信息 = new FrmEnforceInfo();
                frm纠纷信息.dr案件 = dr;
                frm纠纷信息.Text = "修改纠纷信息";
                frm纠纷信息.ShowDialog();
            }
        }
        /// <summary>
        /// Deletion passes three gates in order: a selected row, a user category whose text
        /// contains 管理员, and a Yes on the confirmation prompt.
        /// </summary>
        private void btn删除_Click(object sender, EventArgs e)
        {
            if (this.dgvEnf.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要删除的纠纷信息！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if(!SysConfigInfo.CurrentUser.类别.Contains("管理员"))
            {
                MessageBox.Show("只有管理员才能删除纠纷信息，请联系管理员处理！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (MessageBox.Show("纠纷信息删除后可以在回收站里将其恢复或彻底删除！请确认：是否要删除所选纠纷信息？", "请确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The row is read only after all three gates pass, so a refused delete leaves both
                // the server and the table untouched.
                var drv = (DataRowView)this.dgvEnf.SelectedRows[0].DataBoundItem;
                var dr = (Enforcement.案件Row)drv.Row;
                // The server-side hide happens first. If it throws, the local row is not removed.
                // The local Delete followed by AcceptChanges only drops the row from memory. The
                // record stays on the server with 是否显示 false, and the search filter on that flag
                // keeps it out of later results.
                EnforceInfo._BnsEnforcement.SetVisibleOrNot(dr.案件ID, false);
                dr.Delete();
                EnforceInfo._enforcement.案件.AcceptChanges();
            }
        }
        /// <summary>
        /// Opens the recycle-bin dialog. The list is not searched again afterwards, so a case
        /// restored there shows up only after the next search.
        /// </summary>
        private void btn回收站_Click(object sender, EventArgs e)
        {
            var frm案件回收站 = new FrmEnforceBin();
            frm案件回收站.ShowDialog();
        }
        /// <summary>
        /// Attachments are stored under subject kind 纠纷信息 and the case's 案件ID. The evidence and
        /// judicial upload buttons use the same form with other kinds.
        /// </summary>
        private void btn拍照上传调解申请书_Click(object sender, EventArgs e)
        {
            if (this.dgvEnf.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择纠纷信息！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var drv = (DataRowView)this.dgvEnf.SelectedRows[0].DataBoundItem;
                var dr = (Enforcement.案件Row)drv.Row;
                var frm多附件 = new FrmEditMultiAttachments();
                frm多附件.enum主体种类 = 主体种类.纠纷信息;
                frm多附件.iObjectID = dr.案件ID;
                frm多附件.ShowDialog();
            }
        }
        /// <summary>
        /// Uses the shared 人民调解受理登记表 table as a scratch area. The register row is loaded afresh for
        /// the selected case on each click.
        /// </summary>
        private void btn打印受理登记表_Click(object sender, EventArgs e)
        {
            if(this.dgvEnf.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择已受理的纠纷信息！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                //生成报表数据
                var drv = (DataRowView)this.dgvEnf.SelectedRows[0].DataBoundItem;
                var dr案件 = (Enforcement.案件Row)drv.Row;
                // The table is cleared first so that row [0] below can only come from the selected
                // case. No row means the case has not been accepted.
                EnforceInfo._enforcement.人民调解受理登记表.Clear();
                EnforceInfo._enforcement.人民调解受理登记表.Merge(EnforceInfo._BnsEnforcement.Load002ByID(dr案件.案件ID));
                if (EnforceInfo._enforcement.人民调解受理登记表.Count == 0)
                {
                    MessageBox.Show("当前纠纷信息尚未确认受理，不能打印《人民调解受理登记表》！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // BuildPrintData reads the case fields through dr.案件Row. That is the parent
                    // row in the shared case table, which holds the selected case.
                    var dr = EnforceInfo._enforcement.人民调解受理登记表[0];
                    var aryPrintData = BuildPrintData(dr);
                    //生成word
                    PrintWord("002_人民调解受理登记表.docx", aryPrintData);
                }
            }
        }
        /// <summary>
        /// Same steps as the print handler. Only the final call differs: SaveAsWord here, PrintWord
        /// there, with the same template name and data.
        /// </summary>
        private void btn导出受理登记表_Click(object sender, EventArgs e)
        {
            if (this.dgvEnf.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择已受理的纠纷信息！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                //生成报表数据
                var drv = (DataRowView)this.dgvEnf.SelectedRows[0].DataBoundItem;
                var dr案件 = (Enforcement.案件Row)drv.Row;
                EnforceInfo._enforcement.人民调解受理登记表.Clear();
                EnforceInfo._enforcement.人民调解受理登记表.Merge(EnforceInfo._BnsEnforcement.Load002ByID(dr案件.案件ID));
                if (EnforceInfo._enforcement.人民调解受理登记表.Count == 0)
                {
                    MessageBox.Show("当前纠纷信息尚未确认受理，不能导出《人民调解受理登记表》！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    var dr = EnforceInfo._enforcement.人民调解受理登记表[0];
                    var aryPrintData = BuildPrintData(dr);
                    //生成word
                    SaveAsWord("002_人民调解受理登记表.docx", aryPrintData);
                }
            }
        }
        /// <summary>
        /// Builds the twelve values for the acceptance register form. Each index has a fixed
        /// meaning, so inserting or moving an entry shifts what every later slot carries.
        /// </summary>
        public static string[] BuildPrintData(Enforcement.人民调解受理登记表Row dr)
        {
            // Slots 0 to 11 are filled below. Any slot not assigned stays null, as a new string
            // array holds nulls.
            const int ELEMENTS_COUNT = 12;
            var aryPrintData = new string[ELEMENTS_COUNT];

            // Year, month and day go into separate slots without zero padding, so month 3 gives
            // "3", not "03".
            aryPrintData[00] = dr.受理日期.Year.ToString();
            aryPrintData[01] = dr.受理日期.Month.ToString();
            aryPrintData[02] = dr.受理日期.Day.ToString();
            // Slots 3 to 9 come from the parent case row, not from the register row.
            aryPrintData[03] = dr.案件Row.申请人姓名;
            aryPrintData[04] = dr.案件Row.被申请人姓名;
            aryPrintData[05] = dr.案件Row.纠纷类型;
            // Only two sources have boxes. Any other source leaves both as "□".
            aryPrintData[06] = dr.案件Row.案件来源 == BLL.EnfService.案件来源.上门申请.ToString() ? "☑" : "□";
            aryPrintData[07] = dr.案件Row.案件来源 == BLL.EnfService.案件来源.联络员口头通报.ToString() ? "☑" : "□";
            aryPrintData[08] = dr.案件Row.纠纷简要情况;
            aryPrintData[09] = dr.案件Row.人民调解委员会;
            // Slot 10 is the register's own 日期, formatted by SysConfigInfo.Date2String.
            aryPrintData[10] = SysConfigInfo.Date2String(dr.日期);
            //远程盖章
            if (SysConfigInfo.CurrentDepartmentInfo.是否打印调委会公章)
            {
                string pic = Application.StartupPath + @"\SealPicture4Print.png";
                // The remote seal picture is requested for the case's committee, which is not
                // necessarily the current user's department.
                string picResult = SysConfigInfo.GetRemoteSealPicture(dr.案件Row.人民调解委员会ID);
                if (picResult == "OK")
                {
                    // The entry is a comma-separated tag, picture path and two sizes: 119 and 119.
                    // The picture is read from the fixed path under the startup folder once
                    // GetRemoteSealPicture reports "OK".
                    aryPrintData[11] = "picImageForSeal," + pic + ",119,119";
                }
                else
                {
                    aryPrintData[11] = null;
                }
            }
            return aryPrintData;
        }
        /// <summary>
        /// Passes the selected typed case row to the filing-review dialog. Any changes that dialog
        /// makes are to that same row.
        /// </summary>
        private void btn立案审查_Click(object sender, EventArgs e)
        {
            if (this.dgvEnf.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要审查的案件信息！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var drv = (DataRowView)this.dgvEnf.SelectedRows[0].DataBoundItem;
                var dr案件 = (Enforcement.案件Row)drv.Row;

                var frm立案审查 = new FrmSFB002();
                frm立案审查.dr案件 = dr案件;
                frm立案审查.ShowDialog();
            }
        }
        /// <summary>
        /// Passes the selected case row to the investigation-record dialog.
        /// </summary>
        private void btn调查取证_Click(object sender, EventArgs e)
        {
            if (this.dgvEnf.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要受理的案件信息！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var drv = (DataRowView)this.dgvEnf.SelectedRows[0].DataBoundItem;
                var dr案件 = (Enforcement.案件Row)drv.Row;

                var frm调查记录 = new FrmSFB003List();
                frm调查记录.dr案件 = dr案件;
                frm调查记录.ShowDialog();
            }
        }
        /// <summary>
        /// Evidence attachments are keyed by subject kind 证据材料 and 案件ID.
        /// </summary>
        private void btn拍照上传证据材料_Click(object sender, EventArgs e)
        {
            if (this.dgvEnf.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择案件信息！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var drv = (DataRowView)this.dgvEnf.SelectedRows[0].DataBoundItem;
                var dr = (Enforcement.案件Row)drv.Row;
                var frm多附件 = new FrmEditMultiAttachments();
                frm多附件.enum主体种类 = 主体种类.证据材料;
                frm多附件.iObjectID = dr.案件ID;
                frm多附件.ShowDialog();
            }
        }
        /// <summary>
        /// Passes the selected case row to the mediation-record dialog.
        /// </summary>
        private void btn调解记录_Click(object sender, EventArgs e)
        {
            if (this.dgvEnf.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要受理的案件信息！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var drv = (DataRowView)this.dgvEnf.SelectedRows[0].DataBoundItem;
                var dr案件 = (Enforcement.案件Row)drv.Row;

                var frm调解记录 = new FrmSFB004();
                frm调解记录.dr案件 = dr案件;
                frm调解记录.ShowDialog();
            }
        }
        /// <summary>
        /// Passes the selected case row to the follow-up visit list dialog.
        /// </summary>
        private void btn回访当事人_Click(object sender, EventArgs e)
        {
            if (this.dgvEnf.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要受理的案件信息！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var drv = (DataRowView)this.dgvEnf.SelectedRows[0].DataBoundItem;
                var dr案件 = (Enforcement.案件Row)drv.Row;

                var frm回访记录 = new FrmSFB007List();
                frm回访记录.dr案件 = dr案件;
                frm回访记录.ShowDialog();
            }
        }
        /// <summary>
        /// Judicial-material attachments are keyed by subject kind 司法材料 and 案件ID.
        /// </summary>
        private void btn拍照上传司法材料_Click(object sender, EventArgs e)
        {
            if (this.dgvEnf.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择案件信息！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var drv = (DataRowView)this.dgvEnf.SelectedRows[0].DataBoundItem;
                var dr = (Enforcement.案件Row)drv.Row;
                var frm多附件 = new FrmEditMultiAttachments();
                frm多附件.enum主体种类 = 主体种类.司法材料;
                frm多附件.iObjectID = dr.案件ID;
                frm多附件.ShowDialog();
            }
        }
        /// <summary>
        /// The confirmation prompt comes before the status check, so the user confirms first and
        /// may then be told the case cannot be submitted.
        /// </summary>
        private void btn提交结案审查_Click(object sender, EventArgs e)
        {
            if (this.dgvEnf.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择案件信息！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (MessageBox.Show("是否真的要提交结案审查？", "请确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                var drv = (DataRowView)this.dgvEnf.SelectedRows[0].DataBoundItem;
                var dr = (Enforcement.案件Row)drv.Row;
                // Only cases mediated to closure or found unfit for mediation may be submitted for
                // closing review.
                if (dr.案件状态 != BLL.EnfService.案件状态.已结案.ToString()
                    && dr.案件状态 != BLL.EnfService.案件状态.不符合调解条件.ToString())
                {
                    MessageBox.Show("当前案件不是调解及不予结案状态，不能提交结案审查！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Changing the status, progress and status time marks the row Modified, so
                    // GetChanges below includes it.
                    dr.案件状态 = BLL.EnfService.案件状态.待结案审查.ToString();
                    dr.办理进度 = "★★★★";
                    dr.状态时间 = SysConfigInfo.GetCurrentServerTime();
                    // GetChanges sends every pending change in the shared case table, not only
                    // this row. Other unsaved edits held in the table are saved in the same call.
                    string result = EnforceInfo._BnsEnforcement.SaveEnforcement(
                        (Enforcement.案件DataTable)EnforceInfo._enforcement.案件.GetChanges());
                    // On failure the row keeps its new values locally in the Modified state and
                    // stays in the grid.
                    if (result != "OK")
                    {
                        MessageBox.Show("保存失败！错误信息为：【" + result + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // After a successful save the row is deleted locally and AcceptChanges is
                        // called. The row leaves this list, because its new status is no longer in
                        // this stage's filter, and no delete is sent to the server.
                        dr.Delete();
                        EnforceInfo._enforcement.案件.AcceptChanges();
                    }
                }
            }
        }
        /// <summary>
        /// Passes the selected case row to the closing-review dialog.
        /// </summary>
        private void btn结案审查_Click(object sender, EventArgs e)
        {
            if (this.dgvEnf.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要做结案审查的案件信息！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var drv = (DataRowView)this.dgvEnf.SelectedRows[0].DataBoundItem;
                var dr案件 = (Enforcement.案件Row)drv.Row;

                var frm = new FrmSFB008();
                frm.dr案件 = dr案件;
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Passes the selected case row to the archiving dialog.
        /// </summary>
        private void btn案卷归档_Click(object sender, EventArgs e)
        {
            if (this.dgvEnf.SelectedRows.Count == 0)
            {
                MessageBox.Show("请先选择要受理的案件信息！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var drv = (DataRowView)this.dgvEnf.SelectedRows[0].DataBoundItem;
                var dr案件 = (Enforcement.案件Row)drv.Row;

                var frm = new FrmSFB090();
                frm.dr案件 = dr案件;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Exports the current search results as a case ledger into a copy of the Excel template.
        /// </summary>
        private void btn导出台账_Click(object sender, EventArgs e)
        {
            // This counts the rows of the current search, which are the rows that get exported.
            if (EnforceInfo._enforcement.案件.Count == 0)
            {
                // An empty search result stops the export before any file dialog opens.
                MessageBox.Show("没有案件信息需要导出！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Cancelling the dialog leaves the file system untouched.
                if (this.saveFileDialog1.ShowDialog() != DialogResult.OK) return;
                // The chosen path becomes the target of both the template copy and the OLE DB
                // connection.
                string strExpFile = this.saveFileDialog1.FileName;
                try
                {
                    // The export writes into a copy of the bundled template, overwriting any file
                    // the user picked. If the template is missing, the copy throws and nothing is
                    // exported.
                    System.IO.File.Copy(Application.StartupPath + @"\模板\000_案件列表.xls", strExpFile, true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // ExportToExcel returns "OK" or an exception message, and the handler shows
                // whichever it gets.
                string result = ExportToExcel(strExpFile);
                if (result == "OK")
                    MessageBox.Show("成功导出案件信息列表！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(result, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        //导出数据至Excel数据表
        private string ExportToExcel(string strExpFile)
        {
            //定义Excel连接
            string strCon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strExpFile + ";Extended Properties='Excel 8.0;HDR=NO;IMEX=2'";
            // Jet 4.0 opens the copied workbook as an Excel 8.0 data source. With HDR=NO the
            // columns are addressed as F1 to F13 instead of by header text.
            var cnn = new OleDbConnection(strCon);
            //创建命令对象,并逐行增加Excel表数据
            var cmd = cnn.CreateCommand();
            try
            {
                // Opening sits inside the try, so an open failure is also returned as a message
                // and the finally block still closes the connection.
                cnn.Open();
                // This loop walks the table itself, not the sorted view, so the sheet does not
                // follow the grid's newest-first order.
                foreach (Enforcement.案件Row dr in EnforceInfo._enforcement.案件)
                {
                    // The insert text is the same for every row; only the parameter values change.
                    // Column F1 gets @P1, continuing through F13 and @P13.
                    cmd.CommandText = @"insert into [Sheet1$] ([F1],[F2],[F3],[F4],[F5],[F6],[F7],[F8],[F9],[F10],[F11],[F12],[F13]) values (@P1,@P2,@P3,@P4,@P5,@P6,@P7,@P8,@P9,@P10,@P11,@P12,@P13)";
                    // OLE DB parameters are bound by position, not by name. The AddWithValue calls
                    // must stay in the same order as @P1…@P13 in the insert text. Parameters are
                    // cleared on every row so each insert gets exactly thirteen.
                    cmd.Parameters.Clear();
                    // Slots P1 to P3 carry the file number, township organ and committee. P5 to
                    // P12 carry progress, the two party names, the dispute fields, the mediator
                    // and the status.
                    cmd.Parameters.AddWithValue("@P1", dr.卷号);
                    cmd.Parameters.AddWithValue("@P2", dr.乡镇司法机构);
                    cmd.Parameters.AddWithValue("@P3", dr.人民调解委员会);
                    // Dates are written without zero padding, so a 5th of March appears as
                    // "…年3月5日".
                    cmd.Parameters.AddWithValue("@P4", dr.申请日期.ToString("yyyy年M月d日"));
                    cmd.Parameters.AddWithValue("@P5", dr.办理进度);
                    cmd.Parameters.AddWithValue("@P6", dr.申请人姓名);
                    cmd.Parameters.AddWithValue("@P7", dr.被申请人姓名);
                    cmd.Parameters.AddWithValue("@P8", dr.纠纷类型);
                    cmd.Parameters.AddWithValue("@P9", dr.纠纷简要情况);
                    cmd.Parameters.AddWithValue("@P10", dr.当事人申请事项);
                    cmd.Parameters.AddWithValue("@P11", dr.人民调解员姓名);
                    cmd.Parameters.AddWithValue("@P12", dr.案件状态);
                    // Status time is written to the minute, in "yyyy-MM-dd HH:mm" form.
                    cmd.Parameters.AddWithValue("@P13", dr.状态时间.ToString("yyyy-MM-dd HH:mm"));
                    // Each row is sent as its own insert. The loop has no transaction, so rows are
                    // written one by one.
                    cmd.ExecuteNonQuery();
                }
                // Rows are inserted one at a time. If one insert fails, the rows written before it
                // stay in the file and the error text is returned instead of "OK".
                return "OK";
            }
            catch (Exception ex)
            {
                // The exception message is returned instead of thrown, and the caller shows it as
                // a warning.
                return ex.Message;
            }
            finally
            {
                // Closing in finally releases the file even when an insert fails.
                cnn.Close();
            }
        }

        /// <summary>
        /// Disposes the designer's component container, then lets the base control dispose itself
        /// and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is created only when the designer needs components, so it can be null
            // here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. All toolbar buttons start hidden, the grid is read-only with fixed
        /// columns, application dates use format "D" and status times format "g". The save dialog
        /// defaults to .xls.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnUpdate = new System.Windows.Forms.ToolStripButton();
            this.btn拍照上传调解申请书 = new System.Windows.Forms.ToolStripButton();
            this.btn打印受理登记表 = new System.Windows.Forms.ToolStripButton();
            this.btn导出受理登记表 = new System.Windows.Forms.ToolStripButton();
            this.btn立案审查 = new System.Windows.Forms.ToolStripButton();
            this.btn调查取证 = new System.Windows.Forms.ToolStripButton();
            this.btn拍照上传证据材料 = new System.Windows.Forms.ToolStripButton();
            this.btn调解记录 = new System.Windows.Forms.ToolStripButton();
            this.btn回访当事人 = new System.Windows.Forms.ToolStripButton();
            this.btn拍照上传司法材料 = new System.Windows.Forms.ToolStripButton();
            this.btn提交结案审查 = new System.Windows.Forms.ToolStripButton();
            this.btn结案审查 = new System.Windows.Forms.ToolStripButton();
            this.btn案卷归档 = new System.Windows.Forms.ToolStripButton();
            this.btn删除 = new System.Windows.Forms.ToolStripButton();
            this.btn回收站 = new System.Windows.Forms.ToolStripButton();
            this.btn导出台账 = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSearch = new Common.baseButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp起始日期 = new System.Windows.Forms.DateTimePicker();
            this.dtp截止日期 = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbx关键字 = new Common.baseTextBox();
            this.clb案件状态 = new Common.baseCheckedListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvEnf = new System.Windows.Forms.DataGridView();
            this.卷号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.申请日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.办理进度 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.申请人姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.被申请人姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.纠纷类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.案件来源 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.人民调解员姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.案件状态 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.状态时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnf)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnUpdate,
            this.btn拍照上传调解申请书,
            this.btn打印受理登记表,
            this.btn导出受理登记表,
            this.btn立案审查,
            this.btn调查取证,
            this.btn拍照上传证据材料,
            this.btn调解记录,
            this.btn回访当事人,
            this.btn拍照上传司法材料,
            this.btn提交结案审查,
            this.btn结案审查,
            this.btn案卷归档,
            this.btn删除,
            this.btn回收站,
            this.btn导出台账});
            this.toolStrip1.Location = new System.Drawing.Point(3, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(731, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::PM.Properties.Resources.Add;
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(142, 36);
            this.btnAdd.Text = "新增调解申请";
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Image = global::PM.Properties.Resources.notepad;
            this.btnUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(142, 36);
            this.btnUpdate.Text = "修改调解申请";
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btn拍照上传调解申请书
            // 
            this.btn拍照上传调解申请书.Image = global::PM.Properties.Resources.高拍仪;
            this.btn拍照上传调解申请书.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn拍照上传调解申请书.Name = "btn拍照上传调解申请书";
            this.btn拍照上传调解申请书.Size = new System.Drawing.Size(190, 36);
            this.btn拍照上传调解申请书.Text = "拍照上传调解申请书";
            this.btn拍照上传调解申请书.Visible = false;
            this.btn拍照上传调解申请书.Click += new System.EventHandler(this.btn拍照上传调解申请书_Click);
            // 
            // btn打印受理登记表
            // 
            this.btn打印受理登记表.Image = global::PM.Properties.Resources.Print1;
            this.btn打印受理登记表.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn打印受理登记表.Name = "btn打印受理登记表";
            this.btn打印受理登记表.Size = new System.Drawing.Size(158, 36);
            this.btn打印受理登记表.Text = "打印受理登记表";
            this.btn打印受理登记表.Visible = false;
            this.btn打印受理登记表.Click += new System.EventHandler(this.btn打印受理登记表_Click);
            // 
            // btn导出受理登记表
            // 
            this.btn导出受理登记表.Image = global::PM.Properties.Resources.Export;
            this.btn导出受理登记表.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn导出受理登记表.Name = "btn导出受理登记表";
            this.btn导出受理登记表.Size = new System.Drawing.Size(158, 36);
            this.btn导出受理登记表.Text = "导出受理登记表";
            this.btn导出受理登记表.Visible = false;
            this.btn导出受理登记表.Click += new System.EventHandler(this.btn导出受理登记表_Click);
            // 
            // btn立案审查
            // 
            this.btn立案审查.Image = global::PM.Properties.Resources.Check;
            this.btn立案审查.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn立案审查.Name = "btn立案审查";
            this.btn立案审查.Size = new System.Drawing.Size(110, 36);
            this.btn立案审查.Text = "立案审查";
            this.btn立案审查.Visible = false;
            this.btn立案审查.Click += new System.EventHandler(this.btn立案审查_Click);
            // 
            // btn调查取证
            // 
            this.btn调查取证.Image = global::PM.Properties.Resources.Stuffed_Folder;
            this.btn调查取证.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn调查取证.Name = "btn调查取证";
            this.btn调查取证.Size = new System.Drawing.Size(110, 36);
            this.btn调查取证.Text = "调查记录";
            this.btn调查取证.Visible = false;
            this.btn调查取证.Click += new System.EventHandler(this.btn调查取证_Click);
            // 
            // btn拍照上传证据材料
            // 
            this.btn拍照上传证据材料.Image = global::PM.Properties.Resources.高拍仪;
            this.btn拍照上传证据材料.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn拍照上传证据材料.Name = "btn拍照上传证据材料";
            this.btn拍照上传证据材料.Size = new System.Drawing.Size(174, 36);
            this.btn拍照上传证据材料.Text = "拍照上传证据材料";
            this.btn拍照上传证据材料.Visible = false;
            this.btn拍照上传证据材料.Click += new System.EventHandler(this.btn拍照上传证据材料_Click);
            // 
            // btn调解记录
            // 
            this.btn调解记录.Image = global::PM.Properties.Resources.Stuffed_Folder;
            this.btn调解记录.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn调解记录.Name = "btn调解记录";
            this.btn调解记录.Size = new System.Drawing.Size(110, 36);
            this.btn调解记录.Text = "调解记录";
            this.btn调解记录.Visible = false;
            this.btn调解记录.Click += new System.EventHandler(this.btn调解记录_Click);
            // 
            // btn回访当事人
            // 
            this.btn回访当事人.Image = global::PM.Properties.Resources.Stuffed_Folder;
            this.btn回访当事人.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn回访当事人.Name = "btn回访当事人";
            this.btn回访当事人.Size = new System.Drawing.Size(126, 36);
            this.btn回访当事人.Text = "回访当事人";
            this.btn回访当事人.Visible = false;
            this.btn回访当事人.Click += new System.EventHandler(this.btn回访当事人_Click);
            // 
            // btn拍照上传司法材料
            // 
            this.btn拍照上传司法材料.Image = global::PM.Properties.Resources.高拍仪;
            this.btn拍照上传司法材料.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn拍照上传司法材料.Name = "btn拍照上传司法材料";
            this.btn拍照上传司法材料.Size = new System.Drawing.Size(174, 36);
            this.btn拍照上传司法材料.Text = "拍照上传司法材料";
            this.btn拍照上传司法材料.Visible = false;
            this.btn拍照上传司法材料.Click += new System.EventHandler(this.btn拍照上传司法材料_Click);
            // 
            // btn提交结案审查
            // 
            this.btn提交结案审查.Image = global::PM.Properties.Resources.GotoNextStep;
            this.btn提交结案审查.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn提交结案审查.Name = "btn提交结案审查";
            this.btn提交结案审查.Size = new System.Drawing.Size(142, 36);
            this.btn提交结案审查.Text = "提交结案审查";
            this.btn提交结案审查.Visible = false;
            this.btn提交结案审查.Click += new System.EventHandler(this.btn提交结案审查_Click);
            // 
            // btn结案审查
            // 
            this.btn结案审查.Image = global::PM.Properties.Resources.Check;
            this.btn结案审查.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn结案审查.Name = "btn结案审查";
            this.btn结案审查.Size = new System.Drawing.Size(110, 36);
            this.btn结案审查.Text = "结案审查";
            this.btn结案审查.Visible = false;
            this.btn结案审查.Click += new System.EventHandler(this.btn结案审查_Click);
            // 
            // btn案卷归档
            // 
            this.btn案卷归档.Image = global::PM.Properties.Resources.Stuffed_Folder;
            this.btn案卷归档.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn案卷归档.Name = "btn案卷归档";
            this.btn案卷归档.Size = new System.Drawing.Size(110, 36);
            this.btn案卷归档.Text = "案卷归档";
            this.btn案卷归档.Visible = false;
            this.btn案卷归档.Click += new System.EventHandler(this.btn案卷归档_Click);
            // 
            // btn删除
            // 
            this.btn删除.Image = global::PM.Properties.Resources.delete;
            this.btn删除.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn删除.Name = "btn删除";
            this.btn删除.Size = new System.Drawing.Size(78, 36);
            this.btn删除.Text = "删除";
            this.btn删除.Visible = false;
            this.btn删除.Click += new System.EventHandler(this.btn删除_Click);
            // 
            // btn回收站
            // 
            this.btn回收站.Image = global::PM.Properties.Resources.Bin_Full;
            this.btn回收站.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn回收站.Name = "btn回收站";
            this.btn回收站.Size = new System.Drawing.Size(94, 36);
            this.btn回收站.Text = "回收站";
            this.btn回收站.Visible = false;
            this.btn回收站.Click += new System.EventHandler(this.btn回收站_Click);
            // 
            // btn导出台账
            // 
            this.btn导出台账.Image = global::PM.Properties.Resources.Export;
            this.btn导出台账.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn导出台账.Name = "btn导出台账";
            this.btn导出台账.Size = new System.Drawing.Size(110, 36);
            this.btn导出台账.Text = "导出台账";
            this.btn导出台账.Visible = false;
            this.btn导出台账.Click += new System.EventHandler(this.btn导出台账_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(737, 187);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::PM.Properties.Resources.search;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(641, 28);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 73);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查询";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dtp起始日期, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dtp截止日期, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbx关键字, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.clb案件状态, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 28);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(628, 141);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(316, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 35);
            this.label1.TabIndex = 0;
            this.label1.Text = "至：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 35);
            this.label2.TabIndex = 0;
            this.label2.Text = "申请日期：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtp起始日期
            // 
            this.dtp起始日期.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp起始日期.Location = new System.Drawing.Point(107, 3);
            this.dtp起始日期.Name = "dtp起始日期";
            this.dtp起始日期.Size = new System.Drawing.Size(203, 29);
            this.dtp起始日期.TabIndex = 0;
            // 
            // dtp截止日期
            // 
            this.dtp截止日期.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp截止日期.Location = new System.Drawing.Point(420, 3);
            this.dtp截止日期.Name = "dtp截止日期";
            this.dtp截止日期.Size = new System.Drawing.Size(205, 29);
            this.dtp截止日期.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(3, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 70);
            this.label5.TabIndex = 0;
            this.label5.Text = "案件状态：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(3, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 36);
            this.label3.TabIndex = 0;
            this.label3.Text = "关键字：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx关键字
            // 
            this.tbx关键字.BackColor = System.Drawing.SystemColors.Window;
            this.tableLayoutPanel1.SetColumnSpan(this.tbx关键字, 3);
            this.tbx关键字.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbx关键字.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbx关键字.Location = new System.Drawing.Point(107, 108);
            this.tbx关键字.Name = "tbx关键字";
            this.tbx关键字.Size = new System.Drawing.Size(518, 29);
            this.tbx关键字.TabIndex = 3;
            // 
            // clb案件状态
            // 
            this.clb案件状态.CheckOnClick = true;
            this.tableLayoutPanel1.SetColumnSpan(this.clb案件状态, 3);
            this.clb案件状态.ColumnWidth = 120;
            this.clb案件状态.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb案件状态.FormattingEnabled = true;
            this.clb案件状态.Location = new System.Drawing.Point(107, 38);
            this.clb案件状态.MultiColumn = true;
            this.clb案件状态.Name = "clb案件状态";
            this.clb案件状态.Size = new System.Drawing.Size(518, 64);
            this.clb案件状态.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dgvEnf);
            this.groupBox2.Controls.Add(this.toolStrip1);
            this.groupBox2.Location = new System.Drawing.Point(3, 196);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(737, 377);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询结果";
            // 
            // dgvEnf
            // 
            this.dgvEnf.AllowUserToAddRows = false;
            this.dgvEnf.AllowUserToDeleteRows = false;
            this.dgvEnf.AllowUserToResizeRows = false;
            this.dgvEnf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvEnf.BackgroundColor = System.Drawing.SystemColors.Info;
            this.dgvEnf.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvEnf.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEnf.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEnf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.卷号,
            this.申请日期,
            this.办理进度,
            this.申请人姓名,
            this.被申请人姓名,
            this.纠纷类型,
            this.案件来源,
            this.人民调解员姓名,
            this.案件状态,
            this.状态时间});
            this.dgvEnf.DataMember = "案件";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEnf.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEnf.Location = new System.Drawing.Point(6, 67);
            this.dgvEnf.MultiSelect = false;
            this.dgvEnf.Name = "dgvEnf";
            this.dgvEnf.ReadOnly = true;
            this.dgvEnf.RowHeadersVisible = false;
            this.dgvEnf.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.dgvEnf.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvEnf.RowTemplate.Height = 30;
            this.dgvEnf.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEnf.Size = new System.Drawing.Size(723, 304);
            this.dgvEnf.TabIndex = 3;
            // 
            // 卷号
            // 
            this.卷号.DataPropertyName = "卷号";
            this.卷号.HeaderText = "卷号";
            this.卷号.Name = "卷号";
            this.卷号.ReadOnly = true;
            // 
            // 申请日期
            // 
            this.申请日期.DataPropertyName = "申请日期";
            dataGridViewCellStyle4.Format = "D";
            dataGridViewCellStyle4.NullValue = null;
            this.申请日期.DefaultCellStyle = dataGridViewCellStyle4;
            this.申请日期.HeaderText = "申请调解日期";
            this.申请日期.Name = "申请日期";
            this.申请日期.ReadOnly = true;
            this.申请日期.Width = 160;
            // 
            // 办理进度
            // 
            this.办理进度.DataPropertyName = "办理进度";
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.LightSeaGreen;
            this.办理进度.DefaultCellStyle = dataGridViewCellStyle5;
            this.办理进度.HeaderText = "办理进度";
            this.办理进度.Name = "办理进度";
            this.办理进度.ReadOnly = true;
            // 
            // 申请人姓名
            // 
            this.申请人姓名.DataPropertyName = "申请人姓名";
            this.申请人姓名.HeaderText = "申请人";
            this.申请人姓名.Name = "申请人姓名";
            this.申请人姓名.ReadOnly = true;
            // 
            // 被申请人姓名
            // 
            this.被申请人姓名.DataPropertyName = "被申请人姓名";
            this.被申请人姓名.HeaderText = "被申请人";
            this.被申请人姓名.Name = "被申请人姓名";
            this.被申请人姓名.ReadOnly = true;
            // 
            // 纠纷类型
            // 
            this.纠纷类型.DataPropertyName = "纠纷类型";
            this.纠纷类型.HeaderText = "纠纷类型";
            this.纠纷类型.Name = "纠纷类型";
            this.纠纷类型.ReadOnly = true;
            this.纠纷类型.Width = 160;
            // 
            // 案件来源
            // 
            this.案件来源.DataPropertyName = "案件来源";
            this.案件来源.HeaderText = "案件来源";
            this.案件来源.Name = "案件来源";
            this.案件来源.ReadOnly = true;
            this.案件来源.Width = 160;
            // 
            // 人民调解员姓名
            // 
            this.人民调解员姓名.DataPropertyName = "人民调解员姓名";
            this.人民调解员姓名.HeaderText = "调解员";
            this.人民调解员姓名.Name = "人民调解员姓名";
            this.人民调解员姓名.ReadOnly = true;
            // 
            // 案件状态
            // 
            this.案件状态.DataPropertyName = "案件状态";
            this.案件状态.HeaderText = "案件状态";
            this.案件状态.Name = "案件状态";
            this.案件状态.ReadOnly = true;
            // 
            // 状态时间
            // 
            this.状态时间.DataPropertyName = "状态时间";
            dataGridViewCellStyle6.Format = "g";
            dataGridViewCellStyle6.NullValue = null;
            this.状态时间.DefaultCellStyle = dataGridViewCellStyle6;
            this.状态时间.HeaderText = "状态时间";
            this.状态时间.Name = "状态时间";
            this.状态时间.ReadOnly = true;
            this.状态时间.Width = 160;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.Filter = "Excel文件|*.xls|全部文件|*.*";
            // 
            // ucEnforceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ucEnforceList";
            this.Size = new System.Drawing.Size(743, 576);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnf)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
