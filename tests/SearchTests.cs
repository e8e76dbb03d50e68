/*
 * Tests for how each stage's list window picks cases when it opens or searches. Cases are stored
 * with UI.AddCase using distinct applicant tags such as S1. UI.Listed then reads back which of
 * them landed in the list table. The cases cover status, committee, visibility, date range,
 * keyword, overdue age, user role and an unknown stage name.
 */
using System;
using System.Windows.Forms;
using BLL;
using BLL.EnfService;
using Xunit;

namespace Tests
{
    public class SearchTests
    {
        [Fact]
        public void StageListsOnlyItsVisibleCasesOfTheCommitteeInsideTheRange()
        {
            var today = DateTime.Today;
            UI.AddCase("S1甲", today.AddHours(9), 案件状态.未立案审查);
            // 23.9 hours is 23:54 today, so the range must run to the end of the day.
            UI.AddCase("S1乙", today.AddHours(23.9), 案件状态.未立案审查);
            UI.AddCase("S1丙", today, 案件状态.调解中);
            UI.AddCase("S1丁", today, 案件状态.未立案审查, committee: 2);
            UI.AddCase("S1戊", today, 案件状态.未立案审查, visible: false);
            // This is the last day of the previous year, which the default range must exclude.
            UI.AddCase("S1己", new DateTime(today.Year, 1, 1).AddDays(-1), 案件状态.未立案审查);

            var uc = UI.Open("立案审查");

            // This stage fixes its status filter to 未立案审查 and disables the box so it cannot be
            // changed.
            Assert.Equal("未立案审查", UI.Get<Common.baseCheckedListBox>(uc, "clb案件状态").GetCheckedItems());
            Assert.False(UI.Get<Common.baseCheckedListBox>(uc, "clb案件状态").Enabled);
            Assert.True(UI.Get<ToolStripButton>(uc, "btn立案审查").Visible);
            Assert.Equal(new[] { "S1乙", "S1甲" }, UI.Listed("S1"));
            // The title's count is the number of rows in the whole list table, not just this
            // test's cases.
            Assert.Equal(string.Format("查询结果【记录数：{0}】", EnforceInfo._enforcement.案件.Count), UI.Get<GroupBox>(uc, "groupBox2").Text);
        }

        [Fact]
        public void KeywordNarrowsTheListQuotesIncluded()
        {
            UI.AddCase("S2甲", DateTime.Today, 案件状态.调查取证, respondent: "O'Brien");
            UI.AddCase("S2乙", DateTime.Today, 案件状态.调查取证, address: "东街3号");
            var uc = UI.Open("调查取证");
            Assert.Equal(new[] { "S2乙", "S2甲" }, UI.Listed("S2"));

            // A keyword with an apostrophe must still match the respondent name and leave the
            // search working.
            UI.Get<TextBox>(uc, "tbx关键字").Text = "O'Brien";
            UI.Click(uc, "btnSearch");
            Assert.Equal(new[] { "S2甲" }, UI.Listed("S2"));

            UI.Get<TextBox>(uc, "tbx关键字").Text = "东街";
            UI.Click(uc, "btnSearch");
            Assert.Equal(new[] { "S2乙" }, UI.Listed("S2"));
        }

        [Fact]
        public void OverdueStagesListOnlyCasesFiledThirtyOrMoreDaysAgo()
        {
            // Exactly 30 days is overdue, but 29 days is not.
            UI.AddCase("S3甲", DateTime.Today.AddDays(-30), 案件状态.审查通过);
            UI.AddCase("S3乙", DateTime.Today.AddDays(-29), 案件状态.审查通过);
            // A 400-day-old case is listed, so this stage applies no year range, while archived
            // cases stay out.
            UI.AddCase("S3丙", DateTime.Today.AddDays(-400), 案件状态.审查通过);
            UI.AddCase("S3丁", DateTime.Today.AddDays(-400), 案件状态.已归档);

            UI.Open("超期未归档");

            Assert.Equal(new[] { "S3丙", "S3甲" }, UI.Listed("S3"));
        }

        [Fact]
        public void UserOutsideTheCommitteesIsRefusedAndTheListStays()
        {
            UI.AddCase("S4甲", DateTime.Today, 案件状态.待结案审查);
            var uc = UI.Open("结案审查");
            SysConfigInfo.CurrentUser.类别 = "县级司法局人员";
            // This case is stored after the role change and must not appear, because the refused
            // search leaves the list as loaded.
            UI.AddCase("S4乙", DateTime.Today, 案件状态.待结案审查);

            var messages = UI.Click(uc, "btnSearch");

            Assert.Equal(new[] { "您在本系统内的身份不是调委会人员，不能进行结案审查" }, messages);
            Assert.Equal(new[] { "S4甲" }, UI.Listed("S4"));
        }

        [Fact]
        public void UnknownStageWarnsAndListsEveryStatus()
        {
            UI.AddCase("S5甲", DateTime.Today, 案件状态.已归档);
            UI.AddCase("S5乙", DateTime.Today, 案件状态.未立案审查);
            // Open returns the list control rather than the messages, so it is wrapped in Run to
            // collect the warning.
            var messages = UI.Run(() => UI.Open("不存在的阶段"));
            Assert.Equal(new[] { "参数错误！不存在的阶段" }, messages);
            Assert.Equal(new[] { "S5乙", "S5甲" }, UI.Listed("S5"));
        }
    }
}
