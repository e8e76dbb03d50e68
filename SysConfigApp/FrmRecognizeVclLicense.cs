/*
 * Lets the user supply a vehicle license photo, either through FrmTakePhoto or a file picker,
 * sends its bytes to the Ocr client's VehicleLicense call and shows the recognized fields in
 * labels laid over pictureBox1's image. The labels are the only store of results: the public
 * properties read and write their Text, Recognize fills them through those properties, and a
 * caller reads them after the dialog closes with OK. Both photo buttons first set
 * picPhoto.ImageLocation and then call Recognize, which reads the file back from that path. The
 * Load handler moves the labels onto pictureBox1, so results only line up with the image once it
 * has run.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Baidu.Aip.Ocr;
using Newtonsoft.Json.Linq;
using Common;
using BLL;

namespace SysConfigApp
{
    public partial class FrmRecognizeVclLicense : Form
    {
        private GroupBox groupBox2;
        private Button btn拍照;
        private Button btn上传;
        private PictureBox picPhoto;
        private OpenFileDialog openFileDialog1;
        /// <summary>
        /// These ten labels are the backing store for the properties below; nothing else keeps the
        /// recognized values.
        /// </summary>
        private Label lbl号牌号码;
        private Label lbl住址;
        private Label lbl所有人;
        private Label lbl发证日期;
        private Label lbl注册日期;
        private Label lbl使用性质;
        private Label lbl品牌型号;
        private Label lbl车辆类型;
        private Label lbl发动机号码;
        private Label lbl车辆识别代号;
        private Button btnOK;
        private Button btnCancel;
        private GroupBox groupBox3;
        private PictureBox pictureBox1;

        /// <summary>
        /// 获取或设置车辆号牌
        /// </summary>
        public string VehicleID
        {
            get { return lbl号牌号码.Text; }
            set { lbl号牌号码.Text = value; }
        }

        /// <summary>
        /// 获取或设置车辆的类型
        /// </summary>
        public string VehicleType
        {
            get { return lbl车辆类型.Text; }
            set { lbl车辆类型.Text = value; }
        }

        /// <summary>
        /// 获取或设置所有人名称
        /// </summary>
        public string OwnerName
        {
            get { return lbl所有人.Text; }
            set { lbl所有人.Text = value; }
        }

        /// <summary>
        /// 获取或设置所有人地址
        /// </summary>
        public string OwnerAddress
        {
            get { return lbl住址.Text; }
            set { lbl住址.Text = value; }
        }

        /// <summary>
        /// 获取或设置使用性质
        /// </summary>
        public string Usage
        {
            get { return lbl使用性质.Text; }
            set { lbl使用性质.Text = value; }
        }

        /// <summary>
        /// 获取或设置品牌型号
        /// </summary>
        public string BrandModel
        {
            get { return lbl品牌型号.Text; }
            set { lbl品牌型号.Text = value; }
        }

        /// <summary>
        /// 获取或设置发动机号码
        /// </summary>
        public string EngineNo
        {
            get { return lbl发动机号码.Text; }
            set { lbl发动机号码.Text = value; }
        }

        /// <summary>
        /// 获取或设置车辆识别代号(vin码)
        /// </summary>
        public string VIN
        {
            get { return lbl车辆识别代号.Text; }
            set { lbl车辆识别代号.Text = value; }
        }

        /// <summary>
        /// 获取或设置首次登记日期
        /// </summary>
        public DateTime FirstDate
        {
            // Parses whatever the label shows, so it round-trips what the setter wrote: setting
            // 2015-03-12 stores "2015-03-12" and reads back as midnight of that day.
            get { return Convert.ToDateTime(lbl注册日期.Text); }
            set { lbl注册日期.Text = value.ToString("yyyy-MM-dd"); }
        }

        /// <summary>
        /// 获取或设置行驶证发证日期
        /// </summary>
        public DateTime BeginDate
        {
            get { return Convert.ToDateTime(lbl发证日期.Text); }
            set { lbl发证日期.Text = value.ToString("yyyy-MM-dd"); }
        }

        public FrmRecognizeVclLicense()
        {
            InitializeComponent();
        }

        private void FrmRecognizeVclLicense_Load(object sender, EventArgs e)
        {
            // Making pictureBox1 the parent lets the labels' Transparent BackColor show
            // pictureBox1's image behind the text instead of the group box.
            lbl号牌号码.Parent = pictureBox1;
            lbl车辆类型.Parent = pictureBox1;
            lbl所有人.Parent = pictureBox1;
            lbl住址.Parent = pictureBox1;
            lbl使用性质.Parent = pictureBox1;
            lbl品牌型号.Parent = pictureBox1;
            lbl车辆识别代号.Parent = pictureBox1;
            lbl发动机号码.Parent = pictureBox1;
            lbl注册日期.Parent = pictureBox1;
            lbl发证日期.Parent = pictureBox1;
            // Designer positions are relative to groupBox3, so subtracting pictureBox1's offset
            // (18, 31) keeps each label in place on screen, e.g. lbl号牌号码 moves from (90, 94) to
            // (72, 63) inside pictureBox1.
            lbl号牌号码.Left -= pictureBox1.Left;
            lbl号牌号码.Top -= pictureBox1.Top;
            lbl车辆类型.Left -= pictureBox1.Left;
            lbl车辆类型.Top -= pictureBox1.Top;
            lbl所有人.Left -= pictureBox1.Left;
            lbl所有人.Top -= pictureBox1.Top;
            lbl住址.Left -= pictureBox1.Left;
            lbl住址.Top -= pictureBox1.Top;
            lbl使用性质.Left -= pictureBox1.Left;
            lbl使用性质.Top -= pictureBox1.Top;
            lbl品牌型号.Left -= pictureBox1.Left;
            lbl品牌型号.Top -= pictureBox1.Top;
            lbl车辆识别代号.Left -= pictureBox1.Left;
            lbl车辆识别代号.Top -= pictureBox1.Top;
            lbl发动机号码.Left -= pictureBox1.Left;
            lbl发动机号码.Top -= pictureBox1.Top;
            lbl注册日期.Left -= pictureBox1.Left;
            lbl注册日期.Top -= pictureBox1.Top;
            lbl发证日期.Left -= pictureBox1.Left;
            lbl发证日期.Top -= pictureBox1.Top;
        }

        private void btn拍照_Click(object sender, EventArgs e)
        {
            // Any exception in this handler, from FrmTakePhoto or from the checks at the top of
            // Recognize that sit outside its own try, shows the same device warning.
            try
            {
                using (FrmTakePhoto frm = new FrmTakePhoto())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // ImgPath becomes the path Recognize later reads with File.ReadAllBytes.
                        picPhoto.ImageLocation = frm.ImgPath;
                        Recognize();
                    }
                }
            }
            catch
            {
                MessageBox.Show("本功能需配备专用速拍仪才能正常使用，请联系系统技术支持单位！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btn上传_Click(object sender, EventArgs e)
        {
            // Cancelling the picker leaves the current photo and labels unchanged.
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            picPhoto.ImageLocation = openFileDialog1.FileName;
            Recognize();
        }

        private void Recognize()
        {
            // Only a date strictly before today blocks; an expiry equal to today still passes.
            if (SysConfigInfo.CurrentOrgan.有效期至 < DateTime.Today)
            {
                MessageBox.Show("您单位的增值服务已过期，请联系软件开发单位！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Both keys must be non-blank; either one missing stops before any network call.
            if (string.IsNullOrWhiteSpace(SysConfigInfo.CurrentOrgan.APIKEY) || string.IsNullOrWhiteSpace(SysConfigInfo.CurrentOrgan.SECRETKEY))
            {
                MessageBox.Show("您单位的OCR服务密钥尚未设置，请联系软件开发单位！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Catches a blank path, such as an empty ImgPath returned by FrmTakePhoto.
            if (string.IsNullOrWhiteSpace(picPhoto.ImageLocation))
            {
                MessageBox.Show("请先使用高拍仪拍摄证件照片，或者直接从本机电脑选择证件照片文件，然后再进行识别！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // A new client is built on each call from the current organ's keys, so key changes
                // take effect on the next recognition.
                Ocr client = new Ocr(SysConfigInfo.CurrentOrgan.APIKEY, SysConfigInfo.CurrentOrgan.SECRETKEY);

                // The bytes come from the file on disk, not from the image shown in picPhoto.
                var image = File.ReadAllBytes(picPhoto.ImageLocation);

                var result = client.VehicleLicense(image, null);
                // Exactly ten entries are required, matching the ten keys read below; any other
                // count leaves the labels as they were.
                if (Convert.ToInt32(result["words_result_num"]) != 10)
                {
                    MessageBox.Show("识别结果数量有误，请重试！" + result["words_result_num"].ToString(), "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                var strDate = result["words_result"]["注册日期"]["words"].ToString();
                // The service's date text is taken as eight digits, year-month-day, e.g.
                // "20150312" becomes "2015-03-12". A shorter string throws here, before any label
                // is written, and ends in the catch below.
                DateTime firstDate = Convert.ToDateTime(strDate.Substring(0, 4) + "-" + strDate.Substring(4, 2) + "-" + strDate.Substring(6, 2));
                strDate = result["words_result"]["发证日期"]["words"].ToString();
                DateTime beginDate = Convert.ToDateTime(strDate.Substring(0, 4) + "-" + strDate.Substring(4, 2) + "-" + strDate.Substring(6, 2));

                // These writes run only after both dates have parsed.
                VehicleID = result["words_result"]["号牌号码"]["words"].ToString();
                VehicleType = result["words_result"]["车辆类型"]["words"].ToString();
                OwnerName = result["words_result"]["所有人"]["words"].ToString();
                OwnerAddress = result["words_result"]["住址"]["words"].ToString();
                Usage = result["words_result"]["使用性质"]["words"].ToString();
                BrandModel = result["words_result"]["品牌型号"]["words"].ToString();
                EngineNo = result["words_result"]["发动机号码"]["words"].ToString();
                VIN = result["words_result"]["车辆识别代号"]["words"].ToString();
                // The setters store the dates as yyyy-MM-dd text.
                FirstDate = firstDate;
                BeginDate = beginDate;
            }
            catch (Exception ex)
            {
                // Failures from reading the file, the OCR call, a missing key or date parsing all
                // end here with the exception message appended.
                MessageBox.Show("行驶证识别失败，请重试！" + ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the plate number and the brand model are checked; the other fields may still be
            // blank when OK is accepted.
            if (string.IsNullOrWhiteSpace(VehicleID) || string.IsNullOrWhiteSpace(BrandModel))
            {
                MessageBox.Show("没有识别结果！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form, and a caller checking for OK then skips
            // reading the properties.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
