/*
 * Shows, adds and deletes the attachments of one subject, identified by the kind in enum主体种类 and
 * the ID in iObjectID, which the caller sets before the form loads. Loading fetches that subject's
 * rows from the system configuration service into dt附件 and lists them in the same order, so list
 * index i matches row i of the table, and preview and delete both rely on that. A camera photo or
 * a chosen file becomes a new row, and a deletion marks the selected row. Either way Commit sends
 * only the table's changes, reports any answer other than "OK", and reloads the list from the
 * service.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BLL;
using BLL.WebService;
using Common;

namespace SysConfigApp
{
    /// <summary>
    /// 多附件编辑：某一主体（如案件）某一种类的附件，可拍照上传、选择文件上传和删除，每次改动立即保存
    /// </summary>
    public class FrmEditMultiAttachments : Form
    {
        public 主体种类 enum主体种类;
        public int iObjectID;

        private SysConfig.附件DataTable dt附件;
        private readonly ListBox lbx附件 = new ListBox();
        private readonly PictureBox picPreview = new PictureBox();
        private readonly OpenFileDialog openFileDialog1 = new OpenFileDialog();

        public FrmEditMultiAttachments()
        {
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new Size(860, 520);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MinimizeBox = false;
            openFileDialog1.Filter = "图片文件|*.jpg;*.jpeg;*.png;*.bmp;*.gif|全部文件|*.*";
            lbx附件.Dock = DockStyle.Left;
            lbx附件.Width = 300;
            lbx附件.SelectedIndexChanged += lbx附件_SelectedIndexChanged;
            picPreview.Dock = DockStyle.Fill;
            picPreview.SizeMode = PictureBoxSizeMode.Zoom;
            picPreview.BorderStyle = BorderStyle.FixedSingle;
            var flpButtons = new FlowLayoutPanel();
            flpButtons.Dock = DockStyle.Bottom;
            flpButtons.Height = 52;
            foreach (var button in new[] { Tuple.Create("拍照上传", (EventHandler)btn拍照上传_Click),
                Tuple.Create("选择文件上传", (EventHandler)btn选择文件上传_Click), Tuple.Create("删除", (EventHandler)btn删除_Click) })
            {
                var btn = new Button();
                btn.Text = button.Item1;
                btn.AutoSize = true;
                btn.Click += button.Item2;
                flpButtons.Controls.Add(btn);
            }
            // WinForms docks controls from the last one added back to the first. The button strip
            // therefore takes the bottom, the list takes the left of what remains, and the Fill
            // preview, added first, takes the rest.
            this.Controls.Add(picPreview);
            this.Controls.Add(lbx附件);
            this.Controls.Add(flpButtons);
            this.Load += FrmEditMultiAttachments_Load;
        }

        private void FrmEditMultiAttachments_Load(object sender, EventArgs e)
        {
            this.Text = "附件：" + enum主体种类;
            LoadAttachments();
        }

        private void LoadAttachments()
        {
            dt附件 = SysConfigInfo._BnsSysConfig.GetAttachments(enum主体种类.ToString(), iObjectID);
            lbx附件.Items.Clear();
            foreach (SysConfig.附件Row dr in dt附件)
                lbx附件.Items.Add(dr.文件名 + "（" + dr.上传时间.ToString("yyyy-MM-dd HH:mm") + "）");
            // Selecting index 0 raises SelectedIndexChanged, which shows the first picture; an
            // empty list raises nothing, so the old picture is cleared here.
            if (lbx附件.Items.Count > 0) lbx附件.SelectedIndex = 0;
            else picPreview.Image = null;
        }

        private void lbx附件_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbx附件.SelectedIndex < 0) return;
            try
            {
                picPreview.Image = Image.FromStream(new MemoryStream(dt附件[lbx附件.SelectedIndex].内容));
            }
            catch (ArgumentException)
            {
                // Image.FromStream throws ArgumentException for bytes that are not a picture, such
                // as a file chosen under 全部文件, which then shows no preview.
                picPreview.Image = null;
            }
        }

        private void btn拍照上传_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmTakePhoto())
                if (frm.ShowDialog() == DialogResult.OK) Upload(frm.ImgPath);
        }

        private void btn选择文件上传_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK) Upload(openFileDialog1.FileName);
        }

        /// <summary>
        /// 把文件作为新附件保存
        /// </summary>
        private void Upload(string strFile)
        {
            var dr = dt附件.New附件Row();
            dr.附件ID = -1;
            dr.主体种类 = enum主体种类.ToString();
            dr.主体ID = iObjectID;
            // Turning backslashes into '/' lets GetFileName strip the folder on either platform:
            // C:\docs\a.jpg gives a.jpg.
            dr.文件名 = Path.GetFileName(strFile.Replace('\\', '/'));
            dr.内容 = File.ReadAllBytes(strFile);
            // Stamped with the server's clock, not this machine's.
            dr.上传时间 = SysConfigInfo.GetCurrentServerTime();
            dt附件.Add附件Row(dr);
            Commit();
        }

        private void btn删除_Click(object sender, EventArgs e)
        {
            if (lbx附件.SelectedIndex < 0)
            {
                MessageBox.Show("请先选择附件！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("是否要删除所选附件？", "请确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            dt附件[lbx附件.SelectedIndex].Delete();
            Commit();
        }

        private void Commit()
        {
            // Each upload or deletion is committed at once on a freshly loaded table, so
            // GetChanges holds just that one row.
            string result = SysConfigInfo._BnsSysConfig.SaveAttachments((SysConfig.附件DataTable)dt附件.GetChanges());
            if (result != "OK")
                MessageBox.Show("保存失败！错误信息为：【" + result + "】", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Reloading after a failure too drops the rejected change, so the list shows what the
            // service holds.
            LoadAttachments();
        }
    }
}
