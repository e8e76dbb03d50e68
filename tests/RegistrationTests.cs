/*
 * Tests for case registration from the 咨询接待 list and case deletion from 案件管理. Fill builds a
 * handler that types into the registration dialog's fields and presses a button. UI.Click then
 * runs each handler in turn on the next modal window, in the order given. Results are checked in
 * three places: the list table EnforceInfo._enforcement, the selected grid row, and the stored
 * cases read back through UI.Saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BLL;
using BLL.EnfService;
using Xunit;

namespace Tests
{
    public class RegistrationTests
    {
        /// <summary>Fills FrmEnforceInfo's fields and presses a button.</summary>
        private static Action<Form> Fill(Dictionary<string, string> values, string button = "确定(&O)")
        {
            return f =>
            {
                // The dialog keeps its input controls in a private dictionary keyed by field
                // label, so values are set by label text.
                var fields = UI.Get<Dictionary<string, Control>>(f, "fields");
                foreach (var pair in values)
                {
                    // 案件来源 is a ComboBox outside that dictionary and is chosen by SelectedItem.
                    if (pair.Key == "案件来源") UI.Get<ComboBox>(f, "cbx案件来源").SelectedItem = pair.Value;
                    else fields[pair.Key].Text = pair.Value;
                }
                UI.Press(f, button);
            };
        }

        [Fact]
        public void RegisteredCaseIsSavedSelectedFoundAgainAndEdited()
        {
            var uc = UI.Open("咨询接待");
            // An older case is listed first so the new one has to be found and selected among
            // others.
            UI.AddCase("R1旧", DateTime.Today.AddDays(-3), 案件状态.未立案审查);
            UI.Click(uc, "btnSearch");
            var messages = UI.Click(uc, "btnAdd", Fill(new Dictionary<string, string>
            {
                ["申请人姓名"] = "R1甲", ["被申请人姓名"] = "R1乙", ["被申请人性别"] = "女", ["纠纷类型"] = "邻里纠纷", ["案件来源"] = "联络员口头通报"
            }));

            Assert.Equal(new[] { "纠纷登记" }, messages);
            var grid = UI.Get<DataGridView>(uc, "dgvEnf");
            // After saving, the grid's selected row must be the new case, with the same 案件ID as
            // the stored record.
            var selected = (Enforcement.案件Row)((DataRowView)grid.SelectedRows[0].DataBoundItem).Row;
            Assert.Equal("R1甲", selected.申请人姓名);
            Assert.Equal(UI.Saved("R1甲").Single().案件ID, selected.案件ID);
            // GetChanges returning null means the list table holds no unsaved edits after the
            // save.
            Assert.Null(EnforceInfo._enforcement.案件.GetChanges());

            uc = UI.Open("咨询接待");
            var dr = UI.Select(uc, "R1甲");
            Assert.Equal("女", dr.被申请人性别);
            Assert.Equal("联络员口头通报", dr.案件来源);
            // A new registration starts at 未立案审查, and the current user is its registrar.
            Assert.Equal("未立案审查", dr.案件状态);
            Assert.Equal(SysConfigInfo.CurrentUser.姓名, dr.登记人姓名);

            // Only 纠纷类型 is changed; the edit must reach the stored record.
            UI.Click(uc, "btnUpdate", Fill(new Dictionary<string, string> { ["纠纷类型"] = "婚姻家庭纠纷" }));
            Assert.Equal("婚姻家庭纠纷", UI.Saved("R1甲").Single().纠纷类型);
        }

        [Fact]
        public void RefusedOrCancelledRegistrationSavesNothing()
        {
            var uc = UI.Open("咨询接待");
            int listed = EnforceInfo._enforcement.案件.Count;
            // The dialog handler fills a form without an applicant name and presses 确定. The
            // message box that opens is answered by the next handler, OK, and then the dialog is
            // cancelled.
            var messages = UI.Click(uc, "btnAdd", f =>
            {
                Fill(new Dictionary<string, string> { ["被申请人姓名"] = "R2乙" })(f);
                UI.Press(f, "取消(&C)");
            }, UI.Answer(DialogResult.OK));

            // The recorded titles show the dialog and then the missing-name message, in that
            // order.
            Assert.Equal(new[] { "纠纷登记", "请填写申请人姓名！" }, messages);
            Assert.Empty(UI.Listed("R2"));
            Assert.Equal(listed, EnforceInfo._enforcement.案件.Count);
            var q = new Enforcement.查询条件DataTable();
            q.Add查询条件Row("被申请人姓名 = @n", "@n", "R2乙");
            // The store is queried by respondent name, since the refused case has no applicant
            // name to look up.
            Assert.Equal(0, EnforceInfo._BnsEnforcement.GetEnforcementsByConditions(q).Count);
        }

        [Fact]
        public void DeletedCasesGoToTheBinWhichRestoresAndPurges()
        {
            UI.AddCase("R3甲", DateTime.Today, 案件状态.调解中);
            UI.AddCase("R3乙", DateTime.Today, 案件状态.调解中);
            var uc = UI.Open("案件管理");

            UI.Select(uc, "R3甲");
            // A non-admin is refused; 类别 is then set to 管理员 for the actual deletes.
            Assert.Equal(new[] { "只有管理员才能删除纠纷信息，请联系管理员处理！" }, UI.Click(uc, "btn删除"));
            SysConfigInfo.CurrentUser.类别 = "管理员";
            UI.Click(uc, "btn删除", UI.Answer(DialogResult.Yes));
            UI.Select(uc, "R3乙");
            UI.Click(uc, "btn删除", UI.Answer(DialogResult.Yes));
            Assert.Empty(UI.Listed("R3"));

            string[] before = null, after = null;
            // Column 1 of the bin grid holds the applicant name. Only this test's names are kept,
            // sorted so the order is predictable.
            Func<Form, string[]> binned = f => UI.Get<DataGridView>(f, "dgvBin").Rows.Cast<DataGridViewRow>()
                .Select(r => (string)r.Cells[1].Value).Where(n => n.StartsWith("R3")).OrderBy(n => n).ToArray();
            Action<Form, string> select = (f, name) => UI.Get<DataGridView>(f, "dgvBin").CurrentCell =
                UI.Get<DataGridView>(f, "dgvBin").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[1].Value == name).Cells[0];
            // Restore asks nothing, so the only message recorded after the bin's title is the
            // purge confirmation, answered Yes.
            var messages = UI.Click(uc, "btn回收站", f =>
            {
                before = binned(f);
                select(f, "R3甲");
                UI.Press(f, "恢复");
                select(f, "R3乙");
                UI.Press(f, "彻底删除");
                after = binned(f);
                f.Close();
            }, UI.Answer(DialogResult.Yes));

            Assert.Equal(new[] { "回收站", "彻底删除后将无法恢复！请确认：是否要彻底删除所选纠纷信息？" }, messages);
            // Both deleted cases sit in the bin before either action.
            Assert.Equal(new[] { "R3乙", "R3甲" }, before);
            Assert.Empty(after);
            // A restored case comes back with 是否显示 true, while a purged case is gone from the
            // store.
            Assert.True(UI.Saved("R3甲").Single().是否显示);
            Assert.Empty(UI.Saved("R3乙"));
        }
    }
}
