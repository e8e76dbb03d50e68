namespace SysConfigApp
{
    partial class FrmRecognizeVclLicense
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn拍照 = new System.Windows.Forms.Button();
            this.btn上传 = new System.Windows.Forms.Button();
            this.lbl注册日期 = new System.Windows.Forms.Label();
            this.lbl发证日期 = new System.Windows.Forms.Label();
            this.lbl号牌号码 = new System.Windows.Forms.Label();
            this.lbl住址 = new System.Windows.Forms.Label();
            this.lbl发动机号码 = new System.Windows.Forms.Label();
            this.lbl车辆识别代号 = new System.Windows.Forms.Label();
            this.lbl使用性质 = new System.Windows.Forms.Label();
            this.lbl品牌型号 = new System.Windows.Forms.Label();
            this.lbl车辆类型 = new System.Windows.Forms.Label();
            this.lbl所有人 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            this.SuspendLayout();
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
            this.groupBox2.Text = "行驶证照片";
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
            // lbl注册日期
            // 
            this.lbl注册日期.AutoSize = true;
            this.lbl注册日期.BackColor = System.Drawing.Color.Transparent;
            this.lbl注册日期.Location = new System.Drawing.Point(177, 281);
            this.lbl注册日期.Name = "lbl注册日期";
            this.lbl注册日期.Size = new System.Drawing.Size(0, 21);
            this.lbl注册日期.TabIndex = 0;
            // 
            // lbl发证日期
            // 
            this.lbl发证日期.AutoSize = true;
            this.lbl发证日期.BackColor = System.Drawing.Color.Transparent;
            this.lbl发证日期.Location = new System.Drawing.Point(313, 281);
            this.lbl发证日期.Name = "lbl发证日期";
            this.lbl发证日期.Size = new System.Drawing.Size(0, 21);
            this.lbl发证日期.TabIndex = 0;
            // 
            // lbl号牌号码
            // 
            this.lbl号牌号码.AutoSize = true;
            this.lbl号牌号码.BackColor = System.Drawing.Color.Transparent;
            this.lbl号牌号码.Location = new System.Drawing.Point(90, 94);
            this.lbl号牌号码.Name = "lbl号牌号码";
            this.lbl号牌号码.Size = new System.Drawing.Size(0, 21);
            this.lbl号牌号码.TabIndex = 0;
            // 
            // lbl住址
            // 
            this.lbl住址.AutoSize = true;
            this.lbl住址.BackColor = System.Drawing.Color.Transparent;
            this.lbl住址.Location = new System.Drawing.Point(90, 155);
            this.lbl住址.Name = "lbl住址";
            this.lbl住址.Size = new System.Drawing.Size(0, 21);
            this.lbl住址.TabIndex = 0;
            // 
            // lbl发动机号码
            // 
            this.lbl发动机号码.AutoSize = true;
            this.lbl发动机号码.BackColor = System.Drawing.Color.Transparent;
            this.lbl发动机号码.Location = new System.Drawing.Point(201, 249);
            this.lbl发动机号码.Name = "lbl发动机号码";
            this.lbl发动机号码.Size = new System.Drawing.Size(0, 21);
            this.lbl发动机号码.TabIndex = 0;
            // 
            // lbl车辆识别代号
            // 
            this.lbl车辆识别代号.AutoSize = true;
            this.lbl车辆识别代号.BackColor = System.Drawing.Color.Transparent;
            this.lbl车辆识别代号.Location = new System.Drawing.Point(201, 217);
            this.lbl车辆识别代号.Name = "lbl车辆识别代号";
            this.lbl车辆识别代号.Size = new System.Drawing.Size(0, 21);
            this.lbl车辆识别代号.TabIndex = 0;
            // 
            // lbl使用性质
            // 
            this.lbl使用性质.AutoSize = true;
            this.lbl使用性质.BackColor = System.Drawing.Color.Transparent;
            this.lbl使用性质.Location = new System.Drawing.Point(90, 186);
            this.lbl使用性质.Name = "lbl使用性质";
            this.lbl使用性质.Size = new System.Drawing.Size(0, 21);
            this.lbl使用性质.TabIndex = 0;
            // 
            // lbl品牌型号
            // 
            this.lbl品牌型号.AutoSize = true;
            this.lbl品牌型号.BackColor = System.Drawing.Color.Transparent;
            this.lbl品牌型号.Location = new System.Drawing.Point(217, 186);
            this.lbl品牌型号.Name = "lbl品牌型号";
            this.lbl品牌型号.Size = new System.Drawing.Size(0, 21);
            this.lbl品牌型号.TabIndex = 0;
            // 
            // lbl车辆类型
            // 
            this.lbl车辆类型.AutoSize = true;
            this.lbl车辆类型.BackColor = System.Drawing.Color.Transparent;
            this.lbl车辆类型.Location = new System.Drawing.Point(242, 94);
            this.lbl车辆类型.Name = "lbl车辆类型";
            this.lbl车辆类型.Size = new System.Drawing.Size(0, 21);
            this.lbl车辆类型.TabIndex = 0;
            // 
            // lbl所有人
            // 
            this.lbl所有人.AutoSize = true;
            this.lbl所有人.BackColor = System.Drawing.Color.Transparent;
            this.lbl所有人.Location = new System.Drawing.Point(90, 123);
            this.lbl所有人.Name = "lbl所有人";
            this.lbl所有人.Size = new System.Drawing.Size(0, 21);
            this.lbl所有人.TabIndex = 0;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Title = "请从电脑里选择要上传的图片文件";
            // 
            // btnOK
            // 
            this.btnOK.ForeColor = System.Drawing.Color.Maroon;
            this.btnOK.Location = new System.Drawing.Point(195, 342);
            this.btnOK.Margin = new System.Windows.Forms.Padding(5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(149, 40);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(345, 342);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 40);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnCancel);
            this.groupBox3.Controls.Add(this.btnOK);
            this.groupBox3.Controls.Add(this.lbl号牌号码);
            this.groupBox3.Controls.Add(this.lbl发证日期);
            this.groupBox3.Controls.Add(this.lbl注册日期);
            this.groupBox3.Controls.Add(this.lbl车辆类型);
            this.groupBox3.Controls.Add(this.lbl所有人);
            this.groupBox3.Controls.Add(this.lbl住址);
            this.groupBox3.Controls.Add(this.lbl使用性质);
            this.groupBox3.Controls.Add(this.lbl品牌型号);
            this.groupBox3.Controls.Add(this.lbl发动机号码);
            this.groupBox3.Controls.Add(this.lbl车辆识别代号);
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
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Image = global::SysConfigApp.Properties.Resources.行驶证底图;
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
            // FrmRecognizeVclLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 410);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRecognizeVclLicense";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "行驶证识别";
            this.Load += new System.EventHandler(this.FrmRecognizeVclLicense_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
