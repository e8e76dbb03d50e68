/*
 * Tests for the steps a case passes through after registration. Each step covers adding records,
 * mediation, submitting for and passing closing review, and archiving with a volume number. Each
 * test stores a case in a given status, selects it in that stage's list and clicks a toolbar
 * button. UI.Click feeds the handlers to the opened windows in order. The stored 案件状态 and 办理进度
 * stars are then read back through UI.Saved.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BLL;
using BLL.EnfService;
using Xunit;

namespace Tests
{
    public class WorkflowTests
    {
        /// <summary>Adds a record in FrmSFB003List or FrmSFB007List.</summary>
        private static Action<Form> AddRecord(string text)
        {
            // The handler closes the record window itself after adding, so UI.Run does not have to
            // time it out.
            return f =>
            {
                UI.Get<TextBox>(f, "tbx内容").Text = text;
                UI.Press(f, "添加");
                f.Close();
            };
        }

        [Fact]
        public void InvestigationRecordsAreKeptAndTheFirstStartsMediation()
        {
            UI.AddCase("W1甲", DateTime.Today, 案件状态.调查取证);
            var uc = UI.Open("调查取证");
            UI.Select(uc, "W1甲");
            UI.Click(uc, "btn调查取证", AddRecord("走访邻居"));

            var dr = UI.Saved("W1甲").Single();
            Assert.Equal("走访邻居", EnforceInfo._BnsEnforcement.Load003ByID(dr.案件ID)[0].调查内容);
            // The first investigation record moves the case to 调解中, with progress ★★★.
            Assert.Equal("调解中", dr.案件状态);
            Assert.Equal("★★★", dr.办理进度);
            Assert.Null(EnforceInfo._enforcement.案件.GetChanges());

            // Deleting the selected record asks for confirmation, which the second handler answers
            // Yes.
            UI.Click(uc, "btn调查取证", f =>
            {
                UI.Get<DataGridView>(f, "dgvRecords").Rows[0].Selected = true;
                UI.Press(f, "删除");
                f.Close();
            }, UI.Answer(DialogResult.Yes));
            Assert.Equal(0, EnforceInfo._BnsEnforcement.Load003ByID(dr.案件ID).Count);
        }

        [Fact]
        public void MediationRecordClosesTheCaseAndRevisitsAreKept()
        {
            UI.AddCase("W2甲", DateTime.Today, 案件状态.调解中);
            var uc = UI.Open("调解回访");
            UI.Select(uc, "W2甲");
            UI.Click(uc, "btn调解记录", f =>
            {
                // A fixed date lets the stored 调解日期 be compared exactly.
                UI.Get<DateTimePicker>(f, "dtp调解日期").Value = new DateTime(2026, 4, 1);
                UI.Get<TextBox>(f, "tbx人民调解员姓名").Text = "调解员乙";
                // Choosing 已结案 as the mediation result sets the case status to 已结案.
                UI.Get<ComboBox>(f, "cbx调解结果").SelectedItem = "已结案";
                UI.Press(f, "确定(&O)");
            });
            UI.Click(uc, "btn回访当事人", AddRecord("双方满意"));

            var dr = UI.Saved("W2甲").Single();
            Assert.Equal("已结案", dr.案件状态);
            Assert.Equal(new DateTime(2026, 4, 1), dr.调解日期);
            Assert.Equal("调解员乙", dr.人民调解员姓名);
            Assert.Equal("双方满意", EnforceInfo._BnsEnforcement.Load007ByID(dr.案件ID)[0].回访情况);
        }

        [Fact]
        public void OnlyClosedCasesAreSubmittedForClosingReview()
        {
            UI.AddCase("W3甲", DateTime.Today, 案件状态.已结案);
            UI.AddCase("W3乙", DateTime.Today, 案件状态.调解中);
            var uc = UI.Open("调解回访");

            UI.Select(uc, "W3乙");
            // W3乙 is 调解中, so the confirmation is answered Yes and then the refusal message is
            // answered OK.
            var messages = UI.Click(uc, "btn提交结案审查", UI.Answer(DialogResult.Yes), UI.Answer(DialogResult.OK));
            UI.Select(uc, "W3甲");
            messages.AddRange(UI.Click(uc, "btn提交结案审查", UI.Answer(DialogResult.Yes)));

            Assert.Equal(new[] { "是否真的要提交结案审查？", "当前案件不是调解及不予结案状态，不能提交结案审查！", "是否真的要提交结案审查？" }, messages);
            Assert.Equal("调解中", UI.Saved("W3乙").Single().案件状态);
            // A closed case becomes 待结案审查 with four stars.
            Assert.Equal("待结案审查", UI.Saved("W3甲").Single().案件状态);
            Assert.Equal("★★★★", UI.Saved("W3甲").Single().办理进度);
            // W3甲 leaves this stage's list after submission, while the refused W3乙 stays.
            Assert.Equal(new[] { "W3乙" }, UI.Listed("W3"));
        }

        [Fact]
        public void ClosingReviewPassesOrSendsBack()
        {
            UI.AddCase("W4甲", DateTime.Today, 案件状态.待结案审查);
            UI.AddCase("W4乙", DateTime.Today, 案件状态.待结案审查);
            var uc = UI.Open("结案审查");
            UI.Select(uc, "W4甲");
            UI.Click(uc, "btn结案审查", f => UI.Press(f, "通过"));
            UI.Select(uc, "W4乙");
            UI.Click(uc, "btn结案审查", f => UI.Press(f, "不通过"));

            // Passing gives 审查通过 and five stars, while failing sends the case back to 调解中 and
            // three stars.
            Assert.Equal("审查通过", UI.Saved("W4甲").Single().案件状态);
            Assert.Equal("★★★★★", UI.Saved("W4甲").Single().办理进度);
            Assert.Equal("调解中", UI.Saved("W4乙").Single().案件状态);
            Assert.Equal("★★★", UI.Saved("W4乙").Single().办理进度);
        }

        [Fact]
        public void ArchivingNeedsAVolumeNumber()
        {
            UI.AddCase("W5甲", DateTime.Today, 案件状态.审查通过);
            var uc = UI.Open("案卷归档");
            UI.Select(uc, "W5甲");
            var messages = UI.Click(uc, "btn案卷归档", f =>
            {
                // The first 确定 has no volume number and raises 请填写卷号！, answered OK by the second
                // handler. The dialog stays open for the second try.
                UI.Press(f, "确定(&O)");
                UI.Get<TextBox>(f, "tbx卷号").Text = "2026-001";
                UI.Press(f, "确定(&O)");
            }, UI.Answer(DialogResult.OK));

            Assert.Equal(new[] { "案卷归档", "请填写卷号！" }, messages);
            Assert.Equal("已归档", UI.Saved("W5甲").Single().案件状态);
            // An archived case carries six stars.
            Assert.Equal("★★★★★★", UI.Saved("W5甲").Single().办理进度);
            // Opening 案件台账 reloads the list table, so the stored volume number can be read from
            // it.
            UI.Open("案件台账");
            Assert.Equal("2026-001", EnforceInfo._enforcement.案件.Cast<Enforcement.案件Row>().Single(r => r.申请人姓名 == "W5甲").卷号);
        }
    }
}
