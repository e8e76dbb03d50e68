/*
 * Tests for the ID card, driving licence and vehicle licence recognition forms. Card draws
 * labelled text lines onto a temporary PNG, and PaidService writes a validity date and keys into
 * SysConfigInfo.CurrentOrgan. Each test hands the picture to a form through picPhoto and calls its
 * private Recognize method by reflection. The tests then check which message boxes UI.Run recorded
 * and which fields the form now holds. Failed readings must leave earlier results untouched, and
 * recognition must refuse to start without a valid service, keys or picture.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BLL;
using SysConfigApp;
using Xunit;

namespace Tests
{
    public class OcrTests
    {
        /// <summary>A scan-like picture of a card: one "label value" line each.</summary>
        public static string Card(params string[] lines)
        {
            // A fresh GUID name in the temp folder means repeated calls never overwrite an earlier
            // card.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            // Each line gets a 100-pixel band, plus 80 pixels for the top and bottom margins. The
            // six-line ID card is therefore 1400 by 680 pixels, and its last line is drawn at y =
            // 540.
            using (var bmp = new Bitmap(1400, 100 * lines.Length + 80))
            using (var g = Graphics.FromImage(bmp))
            using (var font = new Font("Noto Sans CJK SC", 48F, GraphicsUnit.Pixel))
            {
                g.Clear(Color.White);
                for (int i = 0; i < lines.Length; i++)
                    g.DrawString(lines[i], font, Brushes.Black, 40, 40 + 100 * i);
                bmp.Save(file, ImageFormat.Png);
            }
            return file;
        }

        /// <summary>The organ's paid OCR service, as its own data would set it.</summary>
        private static void PaidService(DateTime until, string key = "key", string secret = "secret")
        {
            // Tests pass DateTime.Today and expect no expiry message, so a validity date of today
            // still counts as in force.
            SysConfigInfo.CurrentOrgan.有效期至 = until;
            SysConfigInfo.CurrentOrgan.APIKEY = key;
            SysConfigInfo.CurrentOrgan.SECRETKEY = secret;
        }

        /// <summary>Recognizes the picture as 选择电脑文件识别 does; returns the messages shown.</summary>
        private static string[] Recognize(Form frm, string picture)
        {
            // The picture reaches Recognize only through picPhoto's ImageLocation, so the form is
            // shown first and its controls are live.
            frm.Show();
            UI.Get<PictureBox>(frm, "picPhoto").ImageLocation = picture;
            // No handlers are passed, so UI.Run records every message box Recognize raises and
            // closes it with Cancel. An empty result means the reading succeeded without a
            // message.
            return UI.Run(() => UI.Call(frm, "Recognize")).ToArray();
        }

        [Fact]
        public void IdCardIsReadAndPrintedByTheStart()
        {
            string card = Card("姓名 张三", "性别 男", "民族 汉", "出生 1990年1月2日", "住址 北京市东城区", "公民身份号码 110101199001021234");
            FrmRecognizeIDCard frm = null;
            var output = new StringWriter();
            var console = Console.Out;
            // The console is redirected because the program is expected to print the recognized
            // fields as name=value lines. The finally block puts the real console back even if
            // Main throws.
            Console.SetOut(output);
            try
            {
                // Main gets the stage name and opens its form modally. UI.Run records that
                // window's title, the single message asserted below, and hands the window to this
                // handler.
                var messages = UI.Run(() => PM.Program.Main(new[] { "身份证识别" }), f =>
                {
                    frm = (FrmRecognizeIDCard)f;
                    // The service is set inside the handler, after Main has started and before
                    // Recognize runs.
                    PaidService(DateTime.Today);
                    UI.Get<PictureBox>(f, "picPhoto").ImageLocation = card;
                    UI.Call(f, "Recognize");
                    // Confirming the dialog lets Main carry on and write the fields checked below.
                    UI.Press(f, "确定(&O)");
                });
                Assert.Equal(new[] { "身份证识别" }, messages);
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Contains("PersonName=张三", output.ToString());
            Assert.Contains("IDCardNo=110101199001021234", output.ToString());
            Assert.Equal("张三", frm.PersonName);
            Assert.Equal("男", frm.PersonSex);
            Assert.Equal("汉", frm.PersonNation);
            // The card writes the birth date as 1990年1月2日, and it must come back as a DateTime.
            Assert.Equal(new DateTime(1990, 1, 2), frm.PersonBorn);
            Assert.Equal("北京市东城区", frm.PersonAddress);
            Assert.Equal("110101199001021234", frm.IDCardNo);
        }

        [Fact]
        public void DrivingLicenceIsRead()
        {
            // PaidService follows Login because a fresh Login is expected to report the service as
            // expired, as the refusal test checks.
            UI.Login();
            PaidService(DateTime.Today.AddYears(1));
            var frm = new FrmRecognizeDrvLicense();
            var messages = Recognize(frm, Card("证号 110101199001021234", "姓名 李四", "性别 女", "国籍 中国", "住址 上海市黄浦区",
                "出生日期 1991-03-04", "初次领证日期 2010-05-06", "准驾车型 B2", "有效起始日期 2016-05-06", "有效期限 10年"));

            Assert.Empty(messages);
            Assert.Equal("李四", frm.PersonName);
            Assert.Equal("110101199001021234", frm.IDCardNo);
            Assert.Equal("B2", frm.DrvLicense);
            Assert.Equal("10年", frm.Duration);
            Assert.Equal(new DateTime(1991, 3, 4), frm.PersonBorn);
            Assert.Equal(new DateTime(2010, 5, 6), frm.FirstDate);
            Assert.Equal(new DateTime(2016, 5, 6), frm.BeginDate);

            // This card's 有效起始日期 is only a year, 2018年, so the second reading is expected to end
            // in one failure message.
            Assert.StartsWith("驾驶证识别失败，请重试！", Recognize(frm, Card("证号 310101199103041234", "姓名 王五", "性别 男", "国籍 中国", "住址 天津市和平区",
                "出生日期 1992-07-08", "初次领证日期 2012-09-10", "准驾车型 C1", "有效起始日期 2018年", "有效期限 6年")).Single());
            // The failed reading must leave the first card's values in place.
            Assert.Equal(new[] { "李四", "110101199001021234", "B2" }, new[] { frm.PersonName, frm.IDCardNo, frm.DrvLicense });
        }

        [Fact]
        public void VehicleLicenceIsRead()
        {
            UI.Login();
            PaidService(DateTime.Today);
            var frm = new FrmRecognizeVclLicense();
            var messages = Recognize(frm, Card("号牌号码 京A12345", "车辆类型 小型轿车", "所有人 王五", "住址 天津市和平区", "使用性质 非营运",
                "品牌型号 大众牌SVW7182", "车辆识别代号 LSVAA4182E2123456", "发动机号码 123456", "注册日期 2015-03-12", "发证日期 2015-03-20"));

            Assert.Empty(messages);
            Assert.Equal("京A12345", frm.VehicleID);
            Assert.Equal("王五", frm.OwnerName);
            Assert.Equal("大众牌SVW7182", frm.BrandModel);
            Assert.Equal(new DateTime(2015, 3, 12), frm.FirstDate);
            Assert.Equal(new DateTime(2015, 3, 20), frm.BeginDate);

            // Only 发证日期 is incomplete here, 2016年, and that alone must make the reading fail.
            Assert.StartsWith("行驶证识别失败，请重试！", Recognize(frm, Card("号牌号码 沪B67890", "车辆类型 小型轿车", "所有人 赵六", "住址 上海市黄浦区", "使用性质 非营运",
                "品牌型号 丰田牌TV7250", "车辆识别代号 LVGBE40K8EG123456", "发动机号码 654321", "注册日期 2016-04-13", "发证日期 2016年")).Single());
            // The first vehicle's values survive the failure.
            Assert.Equal(new[] { "京A12345", "王五", "大众牌SVW7182" }, new[] { frm.VehicleID, frm.OwnerName, frm.BrandModel });
        }

        [Fact]
        public void RecognitionStopsWithoutPaidServiceKeysOrPicture()
        {
            var frm = new FrmRecognizeIDCard();
            string card = Card("姓名 张三");
            UI.Login();
            // Without PaidService the organ data restored by Login yields the expiry message.
            Assert.Equal(new[] { "您单位的增值服务已过期，请联系软件开发单位！" }, Recognize(frm, card));
            // A secret of a single space counts as not set, so blank text is refused and not only
            // empty text.
            PaidService(DateTime.Today, secret: " ");
            Assert.Equal(new[] { "您单位的OCR服务密钥尚未设置，请联系软件开发单位！" }, Recognize(frm, card));
            PaidService(DateTime.Today);
            // An empty path means no picture was taken or chosen.
            Assert.Equal(new[] { "请先使用高拍仪拍摄证件照片，或者直接从本机电脑选择证件照片文件，然后再进行识别！" }, Recognize(frm, ""));
            // Recognition stopped before reading, so PersonName is still the empty string.
            Assert.Equal("", frm.PersonName);
        }

        [Fact]
        public void UnreadablePicturesAndMissingResultsAreReported()
        {
            UI.Login();
            PaidService(DateTime.Today);
            var frm = new FrmRecognizeIDCard();
            // A readable picture with no card fields gets its own message, distinct from the retry
            // message.
            Assert.Equal(new[] { "上传的图片中不包含身份证，请重试！" }, Recognize(frm, Card("今天天气很好")));

            // A temp file holding plain text cannot be decoded as an image, so recognition fails.
            string notPicture = Path.GetTempFileName();
            File.WriteAllText(notPicture, "not a picture");
            Assert.StartsWith("身份证识别失败，请重试！", Recognize(frm, notPicture).Single());

            // With nothing recognized yet, OK shows a message and leaves DialogResult at None, so
            // the form stays open.
            Assert.Equal(new[] { "没有识别结果！" }, UI.Click(frm, "btnOK"));
            Assert.Equal(DialogResult.None, frm.DialogResult);

            Assert.Empty(Recognize(frm, Card("姓名 张三", "性别 男", "民族 汉", "出生 1990年1月2日", "住址 北京市东城区", "公民身份号码 110101199001021234")));
            // The second card's birth date is only a year, 1991年, so the reading fails. The check
            // after it proves the first card's fields were kept.
            Assert.StartsWith("身份证识别失败，请重试！", Recognize(frm, Card("姓名 李四", "性别 女", "民族 回", "出生 1991年", "住址 上海市黄浦区", "公民身份号码 310101199103041234")).Single());
            Assert.Equal(new[] { "张三", "男", "汉", "110101199001021234" }, new[] { frm.PersonName, frm.PersonSex, frm.PersonNation, frm.IDCardNo });
        }
    }
}
