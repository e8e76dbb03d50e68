/*
 * Gives business user controls a parameter slot and Word output. A .docx template from the startup
 * 模板 folder is copied, bookmarks in the copy are filled by position from a string array, and the
 * result is either printed through the shell from the temp folder or saved where the user chooses.
 * PrintWord and SaveAsWord both go through FillWord, which calls PictureRun for image items.
 * Errors on either path are shown in a message box rather than thrown to the caller.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;

namespace Common
{
    /// <summary>
    /// 业务用户控件基类：宿主设置Parameter1后调用InitControls；提供按Word模板打印和导出
    /// </summary>
    public class BaseUserControl : UserControl
    {
        /// <summary>
        /// 宿主传入的参数，如业务阶段名称
        /// </summary>
        public string Parameter1 { get; set; }

        /// <summary>
        /// 按参数初始化控件，由宿主在设置参数后调用
        /// </summary>
        public virtual void InitControls()
        {
        }

        /// <summary>
        /// 在临时目录填写模板副本，并交给系统打印
        /// </summary>
        public void PrintWord(string strTemplate, string[] aryPrintData)
        {
            try
            {
                // The GUID prefix keeps repeated prints of the same template from colliding in the
                // temp folder. The template name stays as the suffix, so the file keeps its Word
                // extension.
                string strFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "_" + strTemplate);
                FillWord(strTemplate, aryPrintData, strFile);
                // UseShellExecute with the print verb asks the program registered for the file
                // type to print it.
                Process.Start(new ProcessStartInfo(strFile) { Verb = "print", UseShellExecute = true });
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败！" + ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 填写模板并另存为用户选择的Word文件
        /// </summary>
        public void SaveAsWord(string strTemplate, string[] aryPrintData)
        {
            using (var dlg = new SaveFileDialog())
            {
                dlg.Filter = "Word文件|*.docx";
                dlg.DefaultExt = "docx";
                dlg.FileName = strTemplate;
                // Cancelling the dialog returns quietly, with no message.
                if (dlg.ShowDialog() != DialogResult.OK) return;
                try
                {
                    FillWord(strTemplate, aryPrintData, dlg.FileName);
                    MessageBox.Show("导出成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("导出失败！" + ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 复制启动目录下“模板”中的模板，第i项数据填入书签Pi处，空值留空；
        /// 形如“picImageForSeal,图片路径,宽,高”的项把图片按该大小放入同名书签处
        /// </summary>
        private static void FillWord(string strTemplate, string[] aryPrintData, string strFile)
        {
            // Copy overwrites an existing target, so exporting again to the same name replaces
            // that file. The template itself is only read.
            File.Copy(Application.StartupPath + @"\模板\" + strTemplate, strFile, true);
            using (var doc = WordprocessingDocument.Open(strFile, true))
            {
                var main = doc.MainDocumentPart;
                for (int i = 0; i < aryPrintData.Length; i++)
                {
                    // A null item leaves its bookmark empty but still uses up its index, so item i
                    // always maps to Pi; {"张三", null, "男"} fills P0 and P2 and leaves P1 blank.
                    if (aryPrintData[i] == null) continue;
                    string[] aryPic = aryPrintData[i].Split(',');
                    // An item counts as a picture only when it splits into exactly four comma
                    // parts and the first part starts with pic. Any other text, commas included,
                    // is inserted whole.
                    bool isPicture = aryPic.Length == 4 && aryPic[0].StartsWith("pic");
                    // Pictures are placed by their own bookmark name rather than by index, so a
                    // picture item can sit anywhere in the array.
                    string strPlace = isPicture ? aryPic[0] : "P" + i;
                    var mark = main.Document.Body.Descendants<BookmarkStart>().FirstOrDefault(b => b.Name == strPlace);
                    // Items whose bookmark is not in the template are skipped.
                    if (mark == null) continue;
                    // The run goes right after the bookmark start. Space = Preserve keeps leading
                    // and trailing spaces, and a non-numeric width or height makes int.Parse
                    // throw, which PrintWord and SaveAsWord catch and report.
                    mark.InsertAfterSelf(isPicture
                        ? PictureRun(main, aryPic[1], int.Parse(aryPic[2]), int.Parse(aryPic[3]))
                        : new Run(new Text(aryPrintData[i]) { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve }));
                }
                main.Document.Save();
            }
        }

        /// <summary>
        /// 嵌入一张PNG图片，宽高以像素计
        /// </summary>
        private static Run PictureRun(MainDocumentPart main, string strPicture, int iWidth, int iHeight)
        {
            // Each call adds a new image part, so a picture used twice is embedded twice.
            var part = main.AddImagePart(ImagePartType.Png);
            using (var stream = File.OpenRead(strPicture))
                part.FeedData(stream);
            // DrawingML sizes are in EMUs, 9525 per pixel at 96 DPI, so a 120×80 item becomes
            // 1143000×762000. The long literal keeps the multiplication in 64 bits.
            long cx = iWidth * 9525L, cy = iHeight * 9525L;
            var picture = new PIC.Picture(
                new PIC.NonVisualPictureProperties(
                    new PIC.NonVisualDrawingProperties { Id = 0U, Name = Path.GetFileName(strPicture) },
                    new PIC.NonVisualPictureDrawingProperties()),
                new PIC.BlipFill(new A.Blip { Embed = main.GetIdOfPart(part) }, new A.Stretch(new A.FillRectangle())),
                new PIC.ShapeProperties(
                    new A.Transform2D(new A.Offset { X = 0L, Y = 0L }, new A.Extents { Cx = cx, Cy = cy }),
                    new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle }));
            // The inline extent and the picture transform carry the same size, so the image is
            // laid out and drawn at it. The embed ID ties the blip to the image part added above.
            return new Run(new Drawing(new DW.Inline(
                new DW.Extent { Cx = cx, Cy = cy },
                new DW.DocProperties { Id = 1U, Name = "Picture" },
                new A.Graphic(new A.GraphicData(picture) { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
            { DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U }));
        }
    }
}
