/*
 * Tests the photo form against the AxCam_Ocx camera control. With a scene picture laid under the
 * lens, the device opens and a click hands back a JPEG of that scene. Without one, no camera is
 * found, the button stays disabled and no photo path is set.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Common;
using Xunit;

namespace Tests
{
    public class CameraTests
    {
        /// <summary>
        /// The camera finds this file only when appSetting CameraScene names it.
        /// </summary>
        private static readonly string Scene = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "scene.png");

        /// <summary>Lays a picture under the camera stand-in's lens (appSetting CameraScene).</summary>
        internal static void LayScene(int width = 320, int height = 240)
        {
            using (var bmp = new Bitmap(width, height))
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                // The left half is red, so a red pixel at (10,10) in the photo shows it was taken
                // of this scene.
                g.FillRectangle(Brushes.Red, 0, 0, width / 2, height);
                bmp.Save(Scene, ImageFormat.Png);
            }
        }

        internal static void ClearScene()
        {
            File.Delete(Scene);
        }

        [Fact]
        public void PhotoOfTheSceneIsTakenAndHandedBack()
        {
            LayScene(320, 240);
            var frm = new FrmTakePhoto();
            string message = null;
            var result = DialogResult.None;
            UI.Run(() => result = frm.ShowDialog(), f =>
            {
                message = UI.Get<Label>(f, "lblMessage").Text;
                UI.Get<Button>(f, "btn高拍仪").PerformClick();
            });

            Assert.Equal("设备打开成功", message);
            Assert.Equal(DialogResult.OK, result);
            using (var photo = Image.FromStream(new MemoryStream(File.ReadAllBytes(frm.ImgPath))))
            {
                Assert.Equal(ImageFormat.Jpeg.Guid, photo.RawFormat.Guid);
                Assert.Equal(new Size(320, 240), photo.Size);
                // Thresholds are used instead of exact red because JPEG compression shifts colours
                // a little.
                Assert.True(((Bitmap)photo).GetPixel(10, 10).R > 200 && ((Bitmap)photo).GetPixel(10, 10).G < 60);
            }
        }

        [Fact]
        public void WithoutSceneNoCameraIsConnectedAndNoPhotoIsTaken()
        {
            ClearScene();
            var frm = new FrmTakePhoto();
            string message = null, afterClick = null;
            bool enabled = true;
            UI.Run(() => frm.ShowDialog(), f =>
            {
                message = UI.Get<Label>(f, "lblMessage").Text;
                enabled = UI.Get<Button>(f, "btn高拍仪").Enabled;
                // The handler is called directly because PerformClick does nothing on a disabled
                // button.
                UI.Call(f, "btn高拍仪_Click", null, EventArgs.Empty);
                afterClick = UI.Get<Label>(f, "lblMessage").Text;
                f.Close();
            });

            Assert.Equal("本机未连接任何速拍仪", message);
            Assert.False(enabled);
            Assert.Equal("设备未开启，无法拍照", afterClick);
            // The test expects ImgPath to stay empty when no photo is taken.
            Assert.Equal("", frm.ImgPath);
        }
    }
}
