namespace Common
{
    partial class FrmTakePhoto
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
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTakePhoto));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.axCam_Ocx1 = new AxCam_OcxLib.AxCam_Ocx();
            this.btn高拍仪 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axCam_Ocx1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblMessage);
            this.groupBox1.Controls.Add(this.axCam_Ocx1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(527, 447);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "速拍仪拍照上传";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(9, 35);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(37, 21);
            this.lblMessage.TabIndex = 6;
            this.lblMessage.Text = "123";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // axCam_Ocx1
            // 
            this.axCam_Ocx1.Enabled = true;
            this.axCam_Ocx1.Location = new System.Drawing.Point(13, 59);
            this.axCam_Ocx1.Name = "axCam_Ocx1";
            this.axCam_Ocx1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCam_Ocx1.OcxState")));
            this.axCam_Ocx1.Size = new System.Drawing.Size(500, 375);
            this.axCam_Ocx1.TabIndex = 0;
            // 
            // btn高拍仪
            // 
            this.btn高拍仪.Enabled = false;
            this.btn高拍仪.Location = new System.Drawing.Point(369, 467);
            this.btn高拍仪.Margin = new System.Windows.Forms.Padding(5);
            this.btn高拍仪.Name = "btn高拍仪";
            this.btn高拍仪.Size = new System.Drawing.Size(156, 40);
            this.btn高拍仪.TabIndex = 2;
            this.btn高拍仪.Text = "拍照并上传";
            this.btn高拍仪.UseVisualStyleBackColor = true;
            this.btn高拍仪.Click += new System.EventHandler(this.btn高拍仪_Click);
            // 
            // FrmTakePhoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 515);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn高拍仪);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTakePhoto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "速拍仪拍照上传";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmTakePhoto_FormClosing);
            this.Load += new System.EventHandler(this.FrmTakePhoto_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axCam_Ocx1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btn高拍仪;
        private AxCam_OcxLib.AxCam_Ocx axCam_Ocx1;
    }
}
