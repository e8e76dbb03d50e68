/*
 * Checks that attachments belong to one case and one kind. A photo and a chosen file uploaded to
 * one case's application form are listed there, but not under another case or under the evidence
 * button, and deleting the photo leaves the file. The helper opens a stage, selects a case, clicks
 * a button, and reads the names listed in the attachment form before closing it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BLL.EnfService;
using Xunit;

namespace Tests
{
    public class AttachmentTests
    {
        /// <summary>Opens a case's attachments from a stage's button; returns the names listed.</summary>
        private static string[] Attachments(string stage, string name, string button, Action<Form> act = null, params Action<Form>[] more)
        {
            var uc = UI.Open(stage);
            UI.Select(uc, name);
            string[] listed = null;
            Action<Form> list = f =>
            {
                if (act != null) act(f);
                // Each item is the file name, then '（' and the upload time; only the name is kept.
                listed = UI.Get<ListBox>(f, "lbx附件").Items.Cast<string>().Select(i => i.Substring(0, i.IndexOf('（'))).ToArray();
                f.Close();
            };
            UI.Click(uc, button, new[] { list }.Concat(more).ToArray());
            return listed;
        }

        [Fact]
        public void PicturesAreKeptPerCaseAndKindAndCanBeDeleted()
        {
            UI.AddCase("A1甲", DateTime.Today, 案件状态.调查取证);
            UI.AddCase("A1乙", DateTime.Today, 案件状态.调查取证);
            CameraTests.LayScene();
            string file = OcrTests.Card("申请书");

            Attachments("咨询接待", "A1甲", "btn拍照上传调解申请书", f =>
            {
                UI.Press(f, "拍照上传");
                UI.Press(f, "选择文件上传");
            }, f => UI.Press(f, "拍照并上传"), UI.ChooseFile(file));

            Assert.Equal(new[] { "CaptureImg.jpg", System.IO.Path.GetFileName(file) }, Attachments("咨询接待", "A1甲", "btn拍照上传调解申请书"));
            Assert.Empty(Attachments("咨询接待", "A1乙", "btn拍照上传调解申请书"));
            Assert.Empty(Attachments("调查取证", "A1甲", "btn拍照上传证据材料"));

            Assert.Equal(new[] { System.IO.Path.GetFileName(file) },
                Attachments("咨询接待", "A1甲", "btn拍照上传调解申请书", f => UI.Press(f, "删除"), UI.Answer(DialogResult.Yes)));
        }
    }
}
