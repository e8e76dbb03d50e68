/*
 * Dialog that finds and opens a document camera through the ActiveX camera control and saves one
 * JPEG capture. Load walks the device list and accepts the first device whose friendly name
 * matches and whose serial starts with "WZ". It picks a format from the summed format numbers and
 * requires a 1024*768 resolution; only then does it enable the capture button and open the device.
 * Clicking the button captures to ImgPath and closes the dialog with OK, so a caller reads ImgPath
 * afterwards. Closing releases the device only if isopen was set by a successful open.
 */
using System;
using System.Windows.Forms;
using AxCam_OcxLib;

namespace Common
{
    public partial class FrmTakePhoto : Form
    {
        /// <summary>
        /// Set only when CAM_Open returns 0; both the click handler and FormClosing rely on it.
        /// </summary>
        private bool isopen = false;

        private int CamID = 0;
        private string strCamDev = "";
        private string strResolution = "";
        /// <summary>
        /// Filled only on capture; stays empty if the dialog closes without one.
        /// </summary>
        public string ImgPath = "";
        private int SupportFormat;  //只支持 非压缩格式(1),压缩格式(2)
        private int OpenFormat; //使用的格式

        public FrmTakePhoto()
        {
            InitializeComponent();
        }
        private void FrmTakePhoto_Load(object sender, EventArgs e)
        {
            int iCamCount=0;

            iCamCount = axCam_Ocx1.GetDevCount();
            if (iCamCount == 0)
            {
                lblMessage.Text = "本机未连接任何速拍仪";
                return;
            }            
            strCamDev = "";
            for (int i = 0; i < iCamCount; i++)
            {
                // The comparison includes a trailing newline, so the friendly name must equal
                // exactly this text.
                if (axCam_Ocx1.GetDevFriendName(i) == "USB Camera\n") 
                {
                    strCamDev = axCam_Ocx1.GetDevFriendName(i);
                    CamID = i;
                    break;
                }
            }
            if (strCamDev == "")
            {
                lblMessage.Text = "本机未连接专用速拍仪";
                return;
            }

            strCamDev = axCam_Ocx1.ReadSerial(CamID);
            if (!strCamDev.StartsWith("WZ"))
            {
                lblMessage.Text = "本机未连接专用速拍仪";
                return;
            }
            //---支持的格式列表
            int iAllFormat = 0; 
            int iFNum = 0, iRCount = 0;
            iFNum = axCam_Ocx1.GetFormatCount(CamID);
            for (int j = 0; j < iFNum; j++)
            {
                iAllFormat += axCam_Ocx1.GetFormatNumber(j);
            }
            // A sum of 1 or 3 opens with format 1 and lists resolutions for format 1. A sum of 2
            // opens with 0 and lists for 2. Any other sum leaves both at 0.
            switch (iAllFormat)
            {
                case 1: OpenFormat = 1;
                    SupportFormat = 1;
                    break;
                case 2:
                    OpenFormat = 0;
                    SupportFormat = 2;
                    break;
                case 3: OpenFormat = 1;
                    SupportFormat = 1;
                    break;
            }
            //--检查是否支持1024*768
             strResolution="";
             iRCount = axCam_Ocx1.GetResolutionCount(CamID, SupportFormat);
                for (int j=0;j<iRCount;j++)
                {
                    if (axCam_Ocx1.GetResolution(j) == "1024*768")
                    { 
                        strResolution = axCam_Ocx1.GetResolution(j);
                        break;
                    }
                }
                if (strResolution == "")
                {
                    lblMessage.Text = "速拍仪不支持1024*768分辨率";
                    return;
                }
                else
                {
                    btn高拍仪.Enabled = true;
                }

                if (btn高拍仪.Enabled)
                {
                    if (!isopen)
                    {
                        // For "1024*768", iPoint is 4, giving iResX 1024 and iResY 768.
                        int iPoint = strResolution.LastIndexOf("*");
                        int iResX = Convert.ToInt32(strResolution.Substring(0, iPoint));
                        int iResY = Convert.ToInt32(strResolution.Substring(iPoint + 1, strResolution.Length - (iPoint + 1)));
                        int iRet = axCam_Ocx1.CAM_Open(CamID, OpenFormat, iResX, iResY);

                        if (iRet == 0)
                        {
                            lblMessage.Text = "设备打开成功";
                            isopen = true;
                        }
                        else
                        {
                            lblMessage.Text = "设备打开失败";
                            System.Windows.Forms.MessageBox.Show("设备打开失败！", "出错提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        }
                    }

                }

        }

        private void btn高拍仪_Click(object sender, EventArgs e)
        {
            if (!isopen)
            {
                lblMessage.Text = "设备未开启，无法拍照";
                return;
            }
            axCam_Ocx1.SetFileType(1);
            axCam_Ocx1.SetJpgQuanlity(100);
            axCam_Ocx1.SetImageColorMode(0); //24位色
            // The path is fixed, so each capture overwrites the previous file in the startup
            // folder.
            ImgPath = Application.StartupPath +"\\CaptureImg.jpg";
            axCam_Ocx1.CaptureImage(ImgPath);           
            // Setting DialogResult closes a form shown with ShowDialog, which runs FormClosing and
            // closes the device.
            this.DialogResult = DialogResult.OK;     
            
            
        }

        private void FrmTakePhoto_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isopen)
                axCam_Ocx1.CAM_Close();
        }
    }
}
