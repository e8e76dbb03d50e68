/*
 * A dialog that fills in a person's identity-card details by sending a card photo to an OCR
 * service and showing each recognized field as a label laid over a sample card image. A photo
 * comes either from a capture form or from a file picker. Both paths set picPhoto.ImageLocation
 * and then call Recognize, which checks the organisation's expiry date and keys, sends the file
 * bytes, validates the response and writes the fields through the public properties. Those
 * properties keep no state of their own, since the labels are the only store, so a caller reads
 * them after the dialog returns OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace SysConfigApp
{
    //负责身份证识别功能的专用窗体
    public partial class FrmRecognizeIDCard : Form
    {
        //姓名
        public string PersonName
        {
            get { return lbl姓名.Text; }
            set { lbl姓名.Text = value; }
        }

        //性别
        public string PersonSex
        {
            get { return lbl性别.Text; }
            set { lbl性别.Text = value; }
        }

        //民族
        public string PersonNation
        {
            get { return lbl民族.Text; }
            set { lbl民族.Text = value; }
        }

        //出生日期
        public DateTime PersonBorn
        {
            // Joins the three labels, so "1990", "01" and "05" give "1990-01-05". Before any
            // result is set the labels are empty, and this conversion throws.
            get { return Convert.ToDateTime(lbl出生日期_年.Text + "-" + lbl出生日期_月.Text + "-" + lbl出生日期_日.Text); }
            set
            {
                // Zero-padding keeps each part at a fixed width, so 5 January 1990 shows as 1990,
                // 01 and 05, and the getter can rebuild the same date.
                lbl出生日期_年.Text = value.Year.ToString("0000");
                lbl出生日期_月.Text = value.Month.ToString("00");
                lbl出生日期_日.Text = value.Day.ToString("00");
            }
        }

        //住址
        public string PersonAddress
        {
            get { return lbl住址.Text; }
            set { lbl住址.Text = value; }
        }

        //身份证号码
        public string IDCardNo
        {
            get { return lbl身份证号码.Text; }
            set { lbl身份证号码.Text = value; }
        }

        public FrmRecognizeIDCard()
        {
            InitializeComponent();
        }

        private void FrmRecognizeIDCard_Load(object sender, EventArgs e)
        {
            //以下设置识别结果图片叠加标签的位置
            this.lbl姓名.Parent = this.pictureBox1;
            this.lbl性别.Parent = this.pictureBox1;
            this.lbl民族.Parent = this.pictureBox1;
            this.lbl出生日期_年.Parent = this.pictureBox1;
            this.lbl出生日期_月.Parent = this.pictureBox1;
            this.lbl出生日期_日.Parent = this.pictureBox1;
            this.lbl住址.Parent = this.pictureBox1;
            this.lbl身份证号码.Parent = this.pictureBox1;

            // Changing Parent keeps each label's Location, which was relative to groupBox3.
            // Subtracting pictureBox1's offset maps it into the picture box, so lbl姓名 at (93, 88)
            // minus (18, 31) becomes (75, 57) and stays over the same spot. Reparenting also lets
            // the transparent label backgrounds show the card image. Running this a second time
            // would shift the labels again.
            this.lbl姓名.Left -= this.pictureBox1.Left;
            this.lbl姓名.Top -= this.pictureBox1.Top;

            this.lbl性别.Left -= this.pictureBox1.Left;
            this.lbl性别.Top -= this.pictureBox1.Top;

            this.lbl民族.Left -= this.pictureBox1.Left;
            this.lbl民族.Top -= this.pictureBox1.Top;

            this.lbl出生日期_年.Left -= this.pictureBox1.Left;
            this.lbl出生日期_年.Top -= this.pictureBox1.Top;

            this.lbl出生日期_月.Left -= this.pictureBox1.Left;
            this.lbl出生日期_月.Top -= this.pictureBox1.Top;

            this.lbl出生日期_日.Left -= this.pictureBox1.Left;
            this.lbl出生日期_日.Top -= this.pictureBox1.Top;

            this.lbl住址.Left -= this.pictureBox1.Left;
            this.lbl住址.Top -= this.pictureBox1.Top;

            this.lbl身份证号码.Left -= this.pictureBox1.Left;
            this.lbl身份证号码.Top -= this.pictureBox1.Top;
        }

        //使用速拍仪拍照并识别
        private void btn拍照_Click(object sender, EventArgs e)
        {
            // Any exception from the capture form, or from the part of Recognize outside its own
            // try block, ends here and shows the same scanner-required message.
            try
            {
                using (var frm = new Common.FrmTakePhoto())
                {
                    if (frm.ShowDialog() != DialogResult.OK) return;
                    // frm.ImgPath is read here, before the using block disposes the form.
                    this.picPhoto.ImageLocation = frm.ImgPath;
                    Recognize();
                }
            }
            catch
            {
                MessageBox.Show("本功能需配备专用速拍仪才能正常使用，请联系系统技术支持单位！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //选择电脑图片文件识别
        private void btn上传_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            this.picPhoto.ImageLocation = openFileDialog1.FileName;
            Recognize();
        }

        //识别身份证照片
        private void Recognize()
        {
            // The checks run in this order: expired service, then missing keys, then no image
            // chosen. Each one returns without touching the result labels.
            if (BLL.SysConfigInfo.CurrentOrgan.有效期至 < DateTime.Today)
            {
                MessageBox.Show("您单位的增值服务已过期，请联系软件开发单位！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (string.IsNullOrWhiteSpace(BLL.SysConfigInfo.CurrentOrgan.APIKEY) ||
                string.IsNullOrWhiteSpace(BLL.SysConfigInfo.CurrentOrgan.SECRETKEY))
            {
                MessageBox.Show("您单位的OCR服务密钥尚未设置，请联系软件开发单位！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (string.IsNullOrWhiteSpace(this.picPhoto.ImageLocation))
            {
                MessageBox.Show("请先使用高拍仪拍摄证件照片，或者直接从本机电脑选择证件照片文件，然后再进行识别！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                var client = new Baidu.Aip.Ocr.Ocr(BLL.SysConfigInfo.CurrentOrgan.APIKEY, BLL.SysConfigInfo.CurrentOrgan.SECRETKEY);
                // ImageLocation is read as a local file path. A missing file throws here and is
                // reported by the catch below.
                byte[] imgbytes = File.ReadAllBytes(this.picPhoto.ImageLocation);
                var response = client.Idcard(imgbytes, "front", null);
                // Only "normal" continues. Every other listed status, and any unlisted value,
                // shows a message and returns, so results from an earlier recognition stay on
                // screen.
                switch (response["image_status"].ToString())
                {
                    case "reversed_side":
                        MessageBox.Show("未摆正身份证，请摆正后重试！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    case "non_idcard":
                        MessageBox.Show("上传的图片中不包含身份证，请重试！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    case "blurred":
                        MessageBox.Show("身份证模糊，请摆正后重试！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    case "over_exposure":
                        MessageBox.Show("身份证关键字段反光或过曝，请摆正后重试！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    case "unknown":
                        MessageBox.Show("未知状态，请重试！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    case "normal":
                        break;
                    default:
                        MessageBox.Show("异常状态，请重试！"+ response["image_status"].ToString(), "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                }

                // Six is the number of fields read below. Any other count is rejected before
                // parsing begins.
                if (Convert.ToInt32(response["words_result_num"]) != 6)
                {
                    MessageBox.Show("识别结果数量有误，请重试！" + response["words_result_num"].ToString(), "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string strDate = response["words_result"]["出生"]["words"].ToString();
                // The birth field is expected as eight digits, yyyyMMdd, e.g. "19900101" becomes
                // "1990-01-01"; a shorter string throws before any field changes and is reported
                // by the catch below.
                DateTime born = Convert.ToDateTime(strDate.Substring(0, 4) + "-" + strDate.Substring(4, 2) + "-" + strDate.Substring(6, 2));
                // The fields are assigned one at a time. If a later key is absent, the earlier
                // labels already hold new values by the time the catch reports the failure.
                this.PersonName = response["words_result"]["姓名"]["words"].ToString();
                this.PersonSex = response["words_result"]["性别"]["words"].ToString();
                this.PersonNation = response["words_result"]["民族"]["words"].ToString();
                this.PersonBorn = born;
                this.PersonAddress = response["words_result"]["住址"]["words"].ToString();
                this.IDCardNo = response["words_result"]["公民身份号码"]["words"].ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("身份证识别失败，请重试！" + ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the name and the ID number are required. Setting DialogResult on a modal form
            // closes it, and the caller can then read the properties.
            if (string.IsNullOrWhiteSpace(this.PersonName) || string.IsNullOrWhiteSpace(this.IDCardNo))
            {
                MessageBox.Show("没有识别结果！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Returns Cancel without clearing the labels.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
