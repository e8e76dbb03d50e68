/*
 * Tests the filing review and the acceptance register. Accepting a case moves it to 调查取证 with
 * progress ★★ and saves a register with the chosen acceptance date, while refusing marks it
 * 不符合调解条件 with no register. After a restart, acceptance updates the stored case instead of adding
 * one. The exported register fills each bookmark and places the seal, and printing is refused for
 * a case not yet accepted.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BLL;
using BLL.EnfService;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace Tests
{
    public class FilingTests
    {
        [Fact]
        public void FilingReviewAcceptsWithRegisterOrRefuses()
        {
            // 100 ASCII characters wrap in the review form into lines of 39, 39 and 22.
            UI.AddCase("F1甲", DateTime.Today, 案件状态.未立案审查, with: dr => dr.纠纷简要情况 = new string('a', 100));
            UI.AddCase("F1乙", DateTime.Today, 案件状态.未立案审查);
            var uc = UI.Open("立案审查");

            string summary = null;
            UI.Select(uc, "F1甲");
            var messages = UI.Click(uc, "btn立案审查", f =>
            {
                summary = UI.Get<Label>(f, "lbl纠纷简要情况").Text;
                UI.Get<DateTimePicker>(f, "dtp受理日期").Value = new DateTime(2026, 3, 5);
                UI.Press(f, "受理");
            });
            UI.Select(uc, "F1乙");
            messages.AddRange(UI.Click(uc, "btn立案审查", f => UI.Press(f, "不予受理")));

            Assert.Equal(new[] { "立案审查", "立案审查" }, messages);
            // CharsPerLine 20: an ASCII line holds 39 characters.
            Assert.Equal(new[] { 39, 39, 22 }, summary.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Select(l => l.Length));
            var accepted = UI.Saved("F1甲").Single();
            Assert.Equal("调查取证", accepted.案件状态);
            Assert.Equal("★★", accepted.办理进度);
            Assert.Equal(new DateTime(2026, 3, 5), EnforceInfo._BnsEnforcement.Load002ByID(accepted.案件ID)[0].受理日期);
            var refused = UI.Saved("F1乙").Single();
            Assert.Equal("不符合调解条件", refused.案件状态);
            Assert.Equal(0, EnforceInfo._BnsEnforcement.Load002ByID(refused.案件ID).Count);
            // After both reviews the client's case table holds no unsaved changes.
            Assert.Null(EnforceInfo._enforcement.案件.GetChanges());
        }

        [Fact]
        public void AfterAFreshStartAcceptingChangesTheSavedCaseInPlace()
        {
            var saved = UI.AddCase("F4甲", DateTime.Today, 案件状态.未立案审查);
            // A second start of the program: the data services read what the first start saved.
            EnforceInfo._BnsEnforcement = new BnsEnforcement();
            SysConfigInfo._BnsSysConfig = new BLL.WebService.BnsSysConfig();
            // This is the number of stored cases before acceptance, and it must be unchanged
            // afterwards, which shows acceptance edits the saved row instead of adding one.
            int stored = EnforceInfo._BnsEnforcement.GetEnforcementsByConditions(new Enforcement.查询条件DataTable()).Count;
            var uc = UI.Open("立案审查");
            UI.Select(uc, "F4甲");
            UI.Click(uc, "btn立案审查", f => UI.Press(f, "受理"));

            Assert.Equal(stored, EnforceInfo._BnsEnforcement.GetEnforcementsByConditions(new Enforcement.查询条件DataTable()).Count);
            var accepted = UI.Saved("F4甲").Single();
            Assert.Equal(saved.案件ID, accepted.案件ID);
            Assert.Equal("调查取证", accepted.案件状态);
        }

        [Fact]
        public void RegisterIsExportedFilledWithTheSeal()
        {
            UI.AddCase("F2甲", DateTime.Today, 案件状态.未立案审查, respondent: "F2乙", with: dr =>
            {
                dr.纠纷类型 = "邻里纠纷";
                dr.纠纷简要情况 = "争执";
                dr.案件来源 = 案件来源.联络员口头通报.ToString();
            });
            var uc = UI.Open("立案审查");
            UI.Select(uc, "F2甲");
            UI.Click(uc, "btn立案审查", f =>
            {
                UI.Get<DateTimePicker>(f, "dtp受理日期").Value = new DateTime(2026, 3, 5);
                UI.Get<DateTimePicker>(f, "dtp日期").Value = new DateTime(2026, 3, 6);
                UI.Press(f, "受理");
            });

            uc = UI.Open("咨询接待");
            UI.Select(uc, "F2甲");
            string docx = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".docx");
            // The two handlers answer, in turn, the save dialog with the temporary path and the
            // message box that follows.
            var messages = UI.Click(uc, "btn导出受理登记表", UI.ChooseFile(docx), UI.Answer(DialogResult.OK));

            Assert.Equal("导出成功！", messages.Last());
            using (var doc = WordprocessingDocument.Open(docx, false))
            {
                var body = doc.MainDocumentPart.Document.Body;
                // Each bookmark P0 to P10 marks a field, and the run right after it holds the
                // filled text.
                Func<string, string> at = place => body.Descendants<BookmarkStart>().Single(b => b.Name == place).NextSibling<Run>().InnerText;
                // For the source 联络员口头通报 the test expects P6 unticked and P7 ticked.
                Assert.Equal(new[] { "2026", "3", "5", "F2甲", "F2乙", "邻里纠纷", "□", "☑", "争执", "城关镇人民调解委员会", "2026年3月6日" },
                    Enumerable.Range(0, 11).Select(i => at("P" + i)));
                var seal = body.Descendants<BookmarkStart>().Single(b => b.Name == "picImageForSeal").NextSibling<Run>();
                // Word sizes are in EMUs, 9525 to a pixel at 96 dpi, so the seal is expected to be
                // 119 pixels wide.
                Assert.Equal(119 * 9525L, seal.Descendants<DocumentFormat.OpenXml.Drawing.Wordprocessing.Extent>().Single().Cx.Value);
                Assert.Single(doc.MainDocumentPart.ImageParts);
            }

            var register = EnforceInfo._enforcement.人民调解受理登记表[0];
            SysConfigInfo.CurrentDepartmentInfo.是否打印调委会公章 = false;
            // With seal printing turned off, the test expects slot 11 of the print data, after the
            // eleven fields, to be null.
            Assert.Null(PM.ucEnforceList.BuildPrintData(register)[11]);
        }

        [Fact]
        public void RegisterOfACaseNotAcceptedIsRefused()
        {
            UI.AddCase("F3甲", DateTime.Today, 案件状态.未立案审查);
            var uc = UI.Open("咨询接待");
            UI.Select(uc, "F3甲");
            // Printing the register of a case not yet accepted only shows this warning.
            Assert.Equal(new[] { "当前纠纷信息尚未确认受理，不能打印《人民调解受理登记表》！" }, UI.Click(uc, "btn打印受理登记表"));
        }
    }
}
