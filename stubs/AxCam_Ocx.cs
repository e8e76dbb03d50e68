// Stand-in for the document camera's ActiveX control AxCam_OcxLib.AxCam_Ocx (a device these
// machines do not have). While appSetting CameraScene names a picture file (relative to the
// program's folder), it is the dedicated camera FrmTakePhoto looks for, and that picture is what
// lies under the lens: the control shows it once opened and CaptureImage writes it as a JPEG.
// Without such a file no camera is attached.
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AxCam_OcxLib
{
    public class AxCam_Ocx : Control, ISupportInitialize
    {
        private static readonly string[] Resolutions = { "640*480", "1024*768", "1600*1200" };
        private long jpgQuality = 75;

        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private static string ScenePath
        {
            get
            {
                string scene = ConfigurationManager.AppSettings["CameraScene"];
                if (string.IsNullOrEmpty(scene)) return null;
                scene = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, scene);
                return File.Exists(scene) ? scene : null;
            }
        }

        public int GetDevCount()
        {
            return ScenePath == null ? 0 : 1;
        }

        public string GetDevFriendName(int index)
        {
            return "USB Camera\n";
        }

        public string ReadSerial(int camID)
        {
            return "WZ0001";
        }

        public int GetFormatCount(int camID)
        {
            return 2;
        }

        /// <summary>
        /// Format 0 is uncompressed (1), format 1 compressed (2).
        /// </summary>
        public int GetFormatNumber(int index)
        {
            return index + 1;
        }

        public int GetResolutionCount(int camID, int format)
        {
            return Resolutions.Length;
        }

        public string GetResolution(int index)
        {
            return Resolutions[index];
        }

        public int CAM_Open(int camID, int format, int width, int height)
        {
            if (ScenePath == null || !Resolutions.Contains(width + "*" + height)) return -1;
            BackgroundImageLayout = ImageLayout.Zoom;
            BackgroundImage = Image.FromFile(ScenePath);
            return 0;
        }

        public void CAM_Close()
        {
            var image = BackgroundImage;
            BackgroundImage = null;
            if (image != null) image.Dispose();
        }

        public void SetFileType(int fileType)
        {
        }

        public void SetJpgQuanlity(int quality)
        {
            jpgQuality = quality;
        }

        public void SetImageColorMode(int mode)
        {
        }

        public void CaptureImage(string path)
        {
            var codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            var parameters = new EncoderParameters(1);
            parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, jpgQuality);
            using (var file = File.Create(path))
                BackgroundImage.Save(file, codec, parameters);
        }
    }
}
