namespace SysConfigApp
{
    partial class FrmRecognizeIDCard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btn拍照 = new System.Windows.Forms.Button();
            this.btn上传 = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lbl身份证号码 = new System.Windows.Forms.Label();
            this.lbl住址 = new System.Windows.Forms.Label();
            this.lbl民族 = new System.Windows.Forms.Label();
            this.lbl出生日期_年 = new System.Windows.Forms.Label();
            this.lbl性别 = new System.Windows.Forms.Label();
            this.lbl姓名 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.lbl出生日期_月 = new System.Windows.Forms.Label();
            this.lbl出生日期_日 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.ForeColor = System.Drawing.Color.Maroon;
            this.btnOK.Location = new System.Drawing.Point(195, 342);
            this.btnOK.Margin = new System.Windows.Forms.Padding(5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(149, 40);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btn拍照
            // 
            this.btn拍照.Location = new System.Drawing.Point(18, 342);
            this.btn拍照.Margin = new System.Windows.Forms.Padding(5);
            this.btn拍照.Name = "btn拍照";
            this.btn拍照.Size = new System.Drawing.Size(194, 40);
            this.btn拍照.TabIndex = 0;
            this.btn拍照.Text = "使用速拍仪拍照并识别";
            this.btn拍照.UseVisualStyleBackColor = true;
            this.btn拍照.Click += new System.EventHandler(this.btn拍照_Click);
            // 
            // btn上传
            // 
            this.btn上传.Location = new System.Drawing.Point(224, 342);
            this.btn上传.Margin = new System.Windows.Forms.Padding(5);
            this.btn上传.Name = "btn上传";
            this.btn上传.Size = new System.Drawing.Size(194, 40);
            this.btn上传.TabIndex = 1;
            this.btn上传.Text = "选择电脑文件识别";
            this.btn上传.UseVisualStyleBackColor = true;
            this.btn上传.Click += new System.EventHandler(this.btn上传_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(345, 342);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 40);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lbl身份证号码
            // 
            this.lbl身份证号码.AutoSize = true;
            this.lbl身份证号码.BackColor = System.Drawing.Color.Transparent;
            this.lbl身份证号码.Location = new System.Drawing.Point(152, 255);
            this.lbl身份证号码.Name = "lbl身份证号码";
            this.lbl身份证号码.Size = new System.Drawing.Size(0, 21);
            this.lbl身份证号码.TabIndex = 0;
            // 
            // lbl住址
            // 
            this.lbl住址.BackColor = System.Drawing.Color.Transparent;
            this.lbl住址.Location = new System.Drawing.Point(93, 178);
            this.lbl住址.Name = "lbl住址";
            this.lbl住址.Size = new System.Drawing.Size(292, 53);
            this.lbl住址.TabIndex = 0;
            // 
            // lbl民族
            // 
            this.lbl民族.AutoSize = true;
            this.lbl民族.BackColor = System.Drawing.Color.Transparent;
            this.lbl民族.Location = new System.Drawing.Point(184, 118);
            this.lbl民族.Name = "lbl民族";
            this.lbl民族.Size = new System.Drawing.Size(0, 21);
            this.lbl民族.TabIndex = 0;
            // 
            // lbl出生日期_年
            // 
            this.lbl出生日期_年.AutoSize = true;
            this.lbl出生日期_年.BackColor = System.Drawing.Color.Transparent;
            this.lbl出生日期_年.Location = new System.Drawing.Point(93, 147);
            this.lbl出生日期_年.Name = "lbl出生日期_年";
            this.lbl出生日期_年.Size = new System.Drawing.Size(0, 21);
            this.lbl出生日期_年.TabIndex = 0;
            // 
            // lbl性别
            // 
            this.lbl性别.AutoSize = true;
            this.lbl性别.BackColor = System.Drawing.Color.Transparent;
            this.lbl性别.Location = new System.Drawing.Point(93, 118);
            this.lbl性别.Name = "lbl性别";
            this.lbl性别.Size = new System.Drawing.Size(0, 21);
            this.lbl性别.TabIndex = 0;
            // 
            // lbl姓名
            // 
            this.lbl姓名.AutoSize = true;
            this.lbl姓名.BackColor = System.Drawing.Color.Transparent;
            this.lbl姓名.Location = new System.Drawing.Point(93, 88);
            this.lbl姓名.Name = "lbl姓名";
            this.lbl姓名.Size = new System.Drawing.Size(0, 21);
            this.lbl姓名.TabIndex = 0;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Title = "请从电脑里选择要上传的图片文件";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Image = global::SysConfigApp.Properties.Resources.身份证底图;
            this.pictureBox1.Location = new System.Drawing.Point(18, 31);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(400, 300);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // picPhoto
            // 
            this.picPhoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picPhoto.Location = new System.Drawing.Point(18, 31);
            this.picPhoto.Margin = new System.Windows.Forms.Padding(5);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(400, 300);
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPhoto.TabIndex = 5;
            this.picPhoto.TabStop = false;
            // 
            // lbl出生日期_月
            // 
            this.lbl出生日期_月.AutoSize = true;
            this.lbl出生日期_月.BackColor = System.Drawing.Color.Transparent;
            this.lbl出生日期_月.Location = new System.Drawing.Point(152, 147);
            this.lbl出生日期_月.Name = "lbl出生日期_月";
            this.lbl出生日期_月.Size = new System.Drawing.Size(0, 21);
            this.lbl出生日期_月.TabIndex = 0;
            // 
            // lbl出生日期_日
            // 
            this.lbl出生日期_日.AutoSize = true;
            this.lbl出生日期_日.BackColor = System.Drawing.Color.Transparent;
            this.lbl出生日期_日.Location = new System.Drawing.Point(188, 147);
            this.lbl出生日期_日.Name = "lbl出生日期_日";
            this.lbl出生日期_日.Size = new System.Drawing.Size(0, 21);
            this.lbl出生日期_日.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lbl身份证号码);
            this.groupBox3.Controls.Add(this.btnCancel);
            this.groupBox3.Controls.Add(this.lbl住址);
            this.groupBox3.Controls.Add(this.btnOK);
            this.groupBox3.Controls.Add(this.lbl出生日期_日);
            this.groupBox3.Controls.Add(this.lbl出生日期_月);
            this.groupBox3.Controls.Add(this.lbl出生日期_年);
            this.groupBox3.Controls.Add(this.lbl民族);
            this.groupBox3.Controls.Add(this.lbl姓名);
            this.groupBox3.Controls.Add(this.lbl性别);
            this.groupBox3.Controls.Add(this.pictureBox1);
            this.groupBox3.Location = new System.Drawing.Point(455, 8);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox3.Size = new System.Drawing.Size(437, 393);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "识别结果";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn拍照);
            this.groupBox2.Controls.Add(this.btn上传);
            this.groupBox2.Controls.Add(this.picPhoto);
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(5);
            this.groupBox2.Size = new System.Drawing.Size(437, 393);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "身份证照片";
            // 
            // FrmRecognizeIDCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 410);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRecognizeIDCard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "身份证识别";
            this.Load += new System.EventHandler(this.FrmRecognizeIDCard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btn拍照;
        private System.Windows.Forms.Button btn上传;
        private System.Windows.Forms.PictureBox picPhoto;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label lbl身份证号码;
        private System.Windows.Forms.Label lbl住址;
        private System.Windows.Forms.Label lbl出生日期_年;
        private System.Windows.Forms.Label lbl性别;
        private System.Windows.Forms.Label lbl姓名;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lbl民族;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbl出生日期_日;
        private System.Windows.Forms.Label lbl出生日期_月;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
