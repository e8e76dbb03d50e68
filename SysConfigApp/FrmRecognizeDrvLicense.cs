/*
 * Shows a dialog that reads a driving licence from a photo, taken with a camera dialog or picked
 * from a file, and shows the recognised fields as labels laid over a licence template picture.
 * Both capture buttons store the image path in picPhoto.ImageLocation and then call Recognize.
 * Recognize checks the organisation's expiry date and OCR keys from
 * BLL.SysConfigInfo.CurrentOrgan, sends the file bytes to the Baidu OCR driving-licence call, and
 * writes each field through the public properties. Those properties keep their values only in the
 * labels. OK closes the dialog only when a name and licence number are present, so callers read
 * the properties after ShowDialog returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SysConfigApp
{
    /// <summary>
    /// Two equal group boxes sit side by side: the left one holds the source photo and both capture
    /// buttons, and the right one holds the result labels over the template with OK and Cancel.
    /// </summary>
    public class FrmRecognizeDrvLicense : Form
    {
        private Button btnOK;
        private GroupBox groupBox2;
        private Button btn拍照;
        private Button btn上传;
        /// <summary>
        /// Its ImageLocation is both the photo on screen and the path that Recognize reads; it
        /// stays empty until a capture or a file choice succeeds.
        /// </summary>
        private PictureBox picPhoto;
        private OpenFileDialog openFileDialog1;
        private Label lbl驾驶证号码;
        private Label lbl住址;
        private Label lbl出生日期;
        private Label lbl性别;
        private Label lbl姓名;
        private Button btnCancel;
        private Label lbl有效起始日期;
        private Label lbl初次领证日期;
        private Label lbl有效期限;
        private Label lbl准驾车型;
        private Label lbl国籍;
        private GroupBox groupBox3;
        /// <summary>
        /// Template image drawn behind the result labels; the Load handler makes it their parent.
        /// </summary>
        private PictureBox pictureBox1;

        private System.ComponentModel.IContainer components = null;

        public FrmRecognizeDrvLicense()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form loads, after InitializeComponent has placed every result label
        /// directly inside groupBox3.
        /// </summary>
        private void FrmRecognizeDrvLicense_Load(object sender, EventArgs e)
        {
            // Reparenting to the template picture lets each label's transparent background show
            // the licence template behind it instead of the group box.
            lbl驾驶证号码.Parent = pictureBox1;
            lbl姓名.Parent = pictureBox1;
            lbl性别.Parent = pictureBox1;
            lbl国籍.Parent = pictureBox1;
            lbl住址.Parent = pictureBox1;
            lbl出生日期.Parent = pictureBox1;
            lbl初次领证日期.Parent = pictureBox1;
            lbl准驾车型.Parent = pictureBox1;
            lbl有效起始日期.Parent = pictureBox1;
            lbl有效期限.Parent = pictureBox1;

            // Locations stay relative to the old parent, so subtract the template's offset in the
            // group box: name at (73,111) minus (18,31) becomes (55,80). Running this a second
            // time would shift the labels again.
            lbl驾驶证号码.Left -= pictureBox1.Left;
            lbl驾驶证号码.Top -= pictureBox1.Top;
            lbl姓名.Left -= pictureBox1.Left;
            lbl姓名.Top -= pictureBox1.Top;
            lbl性别.Left -= pictureBox1.Left;
            lbl性别.Top -= pictureBox1.Top;
            lbl国籍.Left -= pictureBox1.Left;
            lbl国籍.Top -= pictureBox1.Top;
            lbl住址.Left -= pictureBox1.Left;
            lbl住址.Top -= pictureBox1.Top;
            lbl出生日期.Left -= pictureBox1.Left;
            lbl出生日期.Top -= pictureBox1.Top;
            lbl初次领证日期.Left -= pictureBox1.Left;
            lbl初次领证日期.Top -= pictureBox1.Top;
            lbl准驾车型.Left -= pictureBox1.Left;
            lbl准驾车型.Top -= pictureBox1.Top;
            lbl有效起始日期.Left -= pictureBox1.Left;
            lbl有效起始日期.Top -= pictureBox1.Top;
            lbl有效期限.Left -= pictureBox1.Left;
            lbl有效期限.Top -= pictureBox1.Top;
        }

        /// <summary>
        /// The using block disposes the camera dialog whether or not a photo is taken; cancelling
        /// leaves the previous photo and labels as they were.
        /// </summary>
        private void btn拍照_Click(object sender, EventArgs e)
        {
            try
            {
                using (Common.FrmTakePhoto frmPhoto = new Common.FrmTakePhoto())
                {
                    if (frmPhoto.ShowDialog() == DialogResult.OK)
                    {
                        // Recognize reads the image from ImageLocation, so the path must be set first.
                        picPhoto.ImageLocation = frmPhoto.ImgPath;
                        Recognize();
                    }
                }
            }
            catch
            {
                // Any exception here, including from creating or showing the camera dialog, is
                // reported as missing camera hardware.
                MessageBox.Show("本功能需配备专用速拍仪才能正常使用，请联系系统技术支持单位！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// Cancelling the file dialog returns before the photo changes, so the earlier image and
        /// results stay.
        /// </summary>
        private void btn上传_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            picPhoto.ImageLocation = openFileDialog1.FileName;
            Recognize();
        }

        /// <summary>
        /// Checks run in order: service expiry, then the OCR keys, then an image path. Each failure
        /// shows a warning and leaves the labels unchanged.
        /// </summary>
        private void Recognize()
        {
            // The service stays usable through the expiry date itself and is blocked only from the
            // following day.
            if (BLL.SysConfigInfo.CurrentOrgan.有效期至 < DateTime.Today)
            {
                MessageBox.Show("您单位的增值服务已过期，请联系软件开发单位！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Both keys are needed to build the client; null, empty and whitespace-only values all
            // count as missing.
            if (string.IsNullOrWhiteSpace(BLL.SysConfigInfo.CurrentOrgan.APIKEY) ||
                string.IsNullOrWhiteSpace(BLL.SysConfigInfo.CurrentOrgan.SECRETKEY))
            {
                MessageBox.Show("您单位的OCR服务密钥尚未设置，请联系软件开发单位！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only the path text is checked here; a file that no longer exists fails later in
            // ReadAllBytes and lands in the catch.
            if (string.IsNullOrWhiteSpace(picPhoto.ImageLocation))
            {
                MessageBox.Show("请先使用高拍仪拍摄证件照片，或者直接从本机电脑选择证件照片文件，然后再进行识别！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // A new client is built on every call from the current organisation's keys, so
                // changed keys apply to the next recognition.
                Baidu.Aip.Ocr.Ocr client = new Baidu.Aip.Ocr.Ocr(BLL.SysConfigInfo.CurrentOrgan.APIKEY, BLL.SysConfigInfo.CurrentOrgan.SECRETKEY);
                // The file is read again from the path, not taken from the image shown in the
                // picture box.
                byte[] image = System.IO.File.ReadAllBytes(picPhoto.ImageLocation);
                // The result is indexed by name: words_result_num holds the field count, and
                // words_result maps each field name to an object whose words entry is the
                // recognised text.
                var result = client.DrivingLicense(image, null);
                // Exactly ten recognised fields are required, one for each result label filled
                // below.
                if (Convert.ToInt32(result["words_result_num"]) != 10)
                {
                    // The received count is appended to the message so the user sees what came
                    // back.
                    MessageBox.Show("识别结果数量有误，请重试！" + result["words_result_num"].ToString(), "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Dates arrive as eight digits, yyyyMMdd: "19900512" becomes "1990-05-12". A
                // shorter string throws before any label is assigned, and the catch below reports
                // it.
                string strDate;

                // All three dates are parsed before any property is set. A digit string with an
                // impossible month, such as 19901312, rebuilds as 1990-13-12 and throws in
                // Convert.ToDateTime, also before any label changes.
                strDate = result["words_result"]["出生日期"]["words"].ToString();
                DateTime born = Convert.ToDateTime(strDate.Substring(0, 4) + "-" + strDate.Substring(4, 2) + "-" + strDate.Substring(6, 2));
                strDate = result["words_result"]["初次领证日期"]["words"].ToString();
                DateTime firstDate = Convert.ToDateTime(strDate.Substring(0, 4) + "-" + strDate.Substring(4, 2) + "-" + strDate.Substring(6, 2));
                strDate = result["words_result"]["有效起始日期"]["words"].ToString();
                DateTime beginDate = Convert.ToDateTime(strDate.Substring(0, 4) + "-" + strDate.Substring(4, 2) + "-" + strDate.Substring(6, 2));

                // From here each assignment writes straight into a label, so a missing field
                // partway through throws into the catch with the earlier labels already updated.
                this.PersonName = result["words_result"]["姓名"]["words"].ToString();
                this.PersonSex = result["words_result"]["性别"]["words"].ToString();
                this.PersonBorn = born;
                this.PersonAddress = result["words_result"]["住址"]["words"].ToString();
                // The licence number comes from the 证号 field and is shown in lbl驾驶证号码.
                this.IDCardNo = result["words_result"]["证号"]["words"].ToString();
                this.Nationality = result["words_result"]["国籍"]["words"].ToString();
                this.DrvLicense = result["words_result"]["准驾车型"]["words"].ToString();
                this.FirstDate = firstDate;
                this.BeginDate = beginDate;
                this.Duration = result["words_result"]["有效期限"]["words"].ToString();

            }
            catch (Exception ex)
            {
                // Failures in the service call, the file read, field lookup or date parsing all
                // end here, with the exception message appended.
                MessageBox.Show("驾驶证识别失败，请重试！" + ex.Message, "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// The labels are the only storage for the results. The caller reads these properties after
        /// the dialog returns OK.
        /// </summary>
        public string PersonName
        {
            get { return lbl姓名.Text; }
            set { lbl姓名.Text = value; }
        }

        public string PersonSex
        {
            get { return lbl性别.Text; }
            set { lbl性别.Text = value; }
        }

        /// <summary>
        /// The getter parses the label text, so it throws while the label is still empty.
        /// </summary>
        public DateTime PersonBorn
        {
            get { return Convert.ToDateTime(lbl出生日期.Text); }
            // The fixed yyyy-MM-dd text, for example 1990-05-12, is what the getter parses back.
            set { lbl出生日期.Text = value.ToString("yyyy-MM-dd"); }
        }

        public string PersonAddress
        {
            get { return lbl住址.Text; }
            set { lbl住址.Text = value; }
        }

        /// <summary>
        /// btnOK_Click requires this value together with PersonName before it will close with OK.
        /// </summary>
        public string IDCardNo
        {
            get { return lbl驾驶证号码.Text; }
            set { lbl驾驶证号码.Text = value; }
        }

        public string Nationality
        {
            get { return lbl国籍.Text; }
            set { lbl国籍.Text = value; }
        }

        public string DrvLicense
        {
            get { return lbl准驾车型.Text; }
            set { lbl准驾车型.Text = value; }
        }

        /// <summary>
        /// Parsed from the label text like PersonBorn, so reading it before a recognition fills the
        /// label throws.
        /// </summary>
        public DateTime FirstDate
        {
            get { return Convert.ToDateTime(lbl初次领证日期.Text); }
            set { lbl初次领证日期.Text = value.ToString("yyyy-MM-dd"); }
        }

        /// <summary>
        /// Same text-backed parsing as FirstDate, with the same failure on an empty label.
        /// </summary>
        public DateTime BeginDate
        {
            get { return Convert.ToDateTime(lbl有效起始日期.Text); }
            set { lbl有效起始日期.Text = value.ToString("yyyy-MM-dd"); }
        }

        /// <summary>
        /// Kept as the recognised text without parsing, unlike the three date properties.
        /// </summary>
        public string Duration
        {
            get { return lbl有效期限.Text; }
            set { lbl有效期限.Text = value; }
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the name and the licence number are checked before closing with OK.
            if (string.IsNullOrWhiteSpace(this.PersonName) || string.IsNullOrWhiteSpace(this.IDCardNo))
            {
                MessageBox.Show("没有识别结果！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult on a modal form closes it and makes ShowDialog return this
            // value to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without any checks; values from an earlier recognition stay readable through
            // the properties.
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both group boxes are 437 by 393 and each picture box is 400 by 300 at (18,31) inside its
        /// group, so the photo and the template line up side by side. The label locations set here
        /// are in groupBox3 coordinates, which the Load handler converts to template coordinates.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new Button();
            this.groupBox2 = new GroupBox();
            this.btn拍照 = new Button();
            this.btn上传 = new Button();
            this.btnCancel = new Button();
            this.lbl驾驶证号码 = new Label();
            this.lbl住址 = new Label();
            this.lbl有效起始日期 = new Label();
            this.lbl初次领证日期 = new Label();
            this.lbl有效期限 = new Label();
            this.lbl出生日期 = new Label();
            this.lbl准驾车型 = new Label();
            this.lbl国籍 = new Label();
            this.lbl性别 = new Label();
            this.lbl姓名 = new Label();
            this.openFileDialog1 = new OpenFileDialog();
            this.groupBox3 = new GroupBox();
            this.pictureBox1 = new PictureBox();
            this.picPhoto = new PictureBox();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.ForeColor = Color.Maroon;
            this.btnOK.Location = new Point(195, 342);
            this.btnOK.Margin = new Padding(5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(149, 40);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn拍照);
            this.groupBox2.Controls.Add(this.btn上传);
            this.groupBox2.Controls.Add(this.picPhoto);
            this.groupBox2.Location = new Point(8, 8);
            this.groupBox2.Margin = new Padding(5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new Padding(5);
            this.groupBox2.Size = new Size(437, 393);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "驾驶证照片";
            // 
            // btn拍照
            // 
            this.btn拍照.Location = new Point(18, 342);
            this.btn拍照.Margin = new Padding(5);
            this.btn拍照.Name = "btn拍照";
            this.btn拍照.Size = new Size(194, 40);
            this.btn拍照.TabIndex = 0;
            this.btn拍照.Text = "使用速拍仪拍照并识别";
            this.btn拍照.UseVisualStyleBackColor = true;
            this.btn拍照.Click += new EventHandler(this.btn拍照_Click);
            // 
            // btn上传
            // 
            this.btn上传.Location = new Point(224, 342);
            this.btn上传.Margin = new Padding(5);
            this.btn上传.Name = "btn上传";
            this.btn上传.Size = new Size(194, 40);
            this.btn上传.TabIndex = 1;
            this.btn上传.Text = "选择电脑文件识别";
            this.btn上传.UseVisualStyleBackColor = true;
            this.btn上传.Click += new EventHandler(this.btn上传_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(345, 342);
            this.btnCancel.Margin = new Padding(5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(73, 40);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lbl驾驶证号码
            // 
            this.lbl驾驶证号码.AutoSize = true;
            this.lbl驾驶证号码.BackColor = Color.Transparent;
            this.lbl驾驶证号码.Location = new Point(181, 89);
            this.lbl驾驶证号码.Name = "lbl驾驶证号码";
            this.lbl驾驶证号码.Size = new Size(0, 21);
            this.lbl驾驶证号码.TabIndex = 0;
            // 
            // lbl住址
            // 
            this.lbl住址.BackColor = Color.Transparent;
            this.lbl住址.Location = new Point(82, 137);
            this.lbl住址.Name = "lbl住址";
            this.lbl住址.Size = new Size(314, 41);
            this.lbl住址.TabIndex = 0;
            // 
            // lbl有效起始日期
            // 
            this.lbl有效起始日期.AutoSize = true;
            this.lbl有效起始日期.BackColor = Color.Transparent;
            this.lbl有效起始日期.Location = new Point(119, 279);
            this.lbl有效起始日期.Name = "lbl有效起始日期";
            this.lbl有效起始日期.Size = new Size(0, 21);
            this.lbl有效起始日期.TabIndex = 0;
            // 
            // lbl初次领证日期
            // 
            this.lbl初次领证日期.AutoSize = true;
            this.lbl初次领证日期.BackColor = Color.Transparent;
            this.lbl初次领证日期.Location = new Point(206, 217);
            this.lbl初次领证日期.Name = "lbl初次领证日期";
            this.lbl初次领证日期.Size = new Size(0, 21);
            this.lbl初次领证日期.TabIndex = 0;
            // 
            // lbl有效期限
            // 
            this.lbl有效期限.AutoSize = true;
            this.lbl有效期限.BackColor = Color.Transparent;
            this.lbl有效期限.Location = new Point(263, 279);
            this.lbl有效期限.Name = "lbl有效期限";
            this.lbl有效期限.Size = new Size(0, 21);
            this.lbl有效期限.TabIndex = 0;
            // 
            // lbl出生日期
            // 
            this.lbl出生日期.AutoSize = true;
            this.lbl出生日期.BackColor = Color.Transparent;
            this.lbl出生日期.Location = new Point(185, 193);
            this.lbl出生日期.Name = "lbl出生日期";
            this.lbl出生日期.Size = new Size(0, 21);
            this.lbl出生日期.TabIndex = 0;
            // 
            // lbl准驾车型
            // 
            this.lbl准驾车型.AutoSize = true;
            this.lbl准驾车型.BackColor = Color.Transparent;
            this.lbl准驾车型.Location = new Point(185, 249);
            this.lbl准驾车型.Name = "lbl准驾车型";
            this.lbl准驾车型.Size = new Size(0, 21);
            this.lbl准驾车型.TabIndex = 0;
            // 
            // lbl国籍
            // 
            this.lbl国籍.AutoSize = true;
            this.lbl国籍.BackColor = Color.Transparent;
            this.lbl国籍.Location = new Point(324, 111);
            this.lbl国籍.Name = "lbl国籍";
            this.lbl国籍.Size = new Size(0, 21);
            this.lbl国籍.TabIndex = 0;
            // 
            // lbl性别
            // 
            this.lbl性别.AutoSize = true;
            this.lbl性别.BackColor = Color.Transparent;
            this.lbl性别.Location = new Point(238, 111);
            this.lbl性别.Name = "lbl性别";
            this.lbl性别.Size = new Size(0, 21);
            this.lbl性别.TabIndex = 0;
            // 
            // lbl姓名
            // 
            this.lbl姓名.AutoSize = true;
            this.lbl姓名.BackColor = Color.Transparent;
            this.lbl姓名.Location = new Point(73, 111);
            this.lbl姓名.Name = "lbl姓名";
            this.lbl姓名.Size = new Size(0, 21);
            this.lbl姓名.TabIndex = 0;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Title = "请从电脑里选择要上传的图片文件";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnOK);
            this.groupBox3.Controls.Add(this.btnCancel);
            this.groupBox3.Controls.Add(this.lbl驾驶证号码);
            this.groupBox3.Controls.Add(this.lbl国籍);
            this.groupBox3.Controls.Add(this.lbl姓名);
            this.groupBox3.Controls.Add(this.lbl性别);
            this.groupBox3.Controls.Add(this.lbl住址);
            this.groupBox3.Controls.Add(this.lbl出生日期);
            this.groupBox3.Controls.Add(this.lbl初次领证日期);
            this.groupBox3.Controls.Add(this.lbl有效期限);
            this.groupBox3.Controls.Add(this.lbl有效起始日期);
            this.groupBox3.Controls.Add(this.lbl准驾车型);
            this.groupBox3.Controls.Add(this.pictureBox1);
            this.groupBox3.Location = new Point(455, 8);
            this.groupBox3.Margin = new Padding(5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new Padding(5);
            this.groupBox3.Size = new Size(437, 393);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "识别结果";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = BorderStyle.Fixed3D;
            this.pictureBox1.Image = SysConfigApp.Properties.Resources.驾驶证底图;
            this.pictureBox1.Location = new Point(18, 31);
            this.pictureBox1.Margin = new Padding(5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(400, 300);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // picPhoto
            // 
            this.picPhoto.BorderStyle = BorderStyle.Fixed3D;
            this.picPhoto.Location = new Point(18, 31);
            this.picPhoto.Margin = new Padding(5);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new Size(400, 300);
            this.picPhoto.SizeMode = PictureBoxSizeMode.Zoom;
            this.picPhoto.TabIndex = 5;
            this.picPhoto.TabStop = false;
            // 
            // FrmRecognizeDrvLicense
            // 
            this.AutoScaleDimensions = new SizeF(10F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(903, 410);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRecognizeDrvLicense";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "驾驶证识别";
            this.Load += new EventHandler(this.FrmRecognizeDrvLicense_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
