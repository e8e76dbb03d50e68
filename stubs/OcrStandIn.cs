// Stand-in for Baidu's OCR cloud (a server these machines cannot reach). App.config registers
// OcrRequestCreator for https://aip.baidubce.com/ in system.net/webRequestModules; it sends the
// real SDK's requests to appSetting OcrServer (http://127.0.0.1:PORT/) and starts the stand-in
// server there on first use. The server answers the token request, and the idcard,
// driving_license and vehicle_license requests by running Debian's tesseract on the posted
// picture and reading "label value" text.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Stubs
{
    public class OcrRequestCreator : IWebRequestCreate
    {
        private static HttpListener listener;
        private static Uri server;

        public WebRequest Create(Uri uri)
        {
            lock (typeof(OcrRequestCreator))
            {
                if (listener == null)
                {
                    server = new Uri(ConfigurationManager.AppSettings["OcrServer"]);
                    listener = new HttpListener();
                    listener.Prefixes.Add(server.GetLeftPart(UriPartial.Authority) + "/");
                    listener.Start();
                    new Thread(Serve) { IsBackground = true }.Start();
                }
            }
            return WebRequest.Create(new Uri(server, uri.PathAndQuery));
        }

        private static void Serve()
        {
            while (true)
            {
                var context = listener.GetContext();
                JObject answer;
                try
                {
                    answer = Answer(context.Request);
                }
                catch (Exception ex)
                {
                    answer = new JObject { ["error_code"] = 282000, ["error_msg"] = "internal error: " + ex.Message };
                }
                byte[] body = Encoding.UTF8.GetBytes(answer.ToString());
                context.Response.ContentType = "application/json;charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        /// <summary>The words_result keys each service returns, as the three dialogs read them.</summary>
        private static readonly Dictionary<string, string[]> Labels = new Dictionary<string, string[]>
        {
            ["idcard"] = new[] { "姓名", "性别", "民族", "出生", "住址", "公民身份号码" },
            ["driving_license"] = new[] { "证号", "姓名", "性别", "国籍", "住址", "出生日期", "初次领证日期", "准驾车型", "有效起始日期", "有效期限" },
            ["vehicle_license"] = new[] { "号牌号码", "车辆类型", "所有人", "住址", "使用性质", "品牌型号", "车辆识别代号", "发动机号码", "注册日期", "发证日期" },
        };

        private static JObject Answer(HttpListenerRequest request)
        {
            string service = request.Url.AbsolutePath.TrimEnd('/').Split('/').Last();
            // Any token request gets the same fixed token without the posted key and secret being
            // checked, unlike Baidu's token service, which rejects unknown credentials.
            if (service == "token")
                return new JObject { ["access_token"] = "stand-in-token", ["expires_in"] = 2592000, ["scope"] = "brain_all_scope" };
            // Only the three card services are answered here; any other service Baidu offers, such
            // as general text recognition, gets error 3.
            if (!Labels.ContainsKey(service))
                return new JObject { ["error_code"] = 3, ["error_msg"] = "Unsupported openapi method" };

            string form;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                form = reader.ReadToEnd();
            string image = form.Split('&').Where(p => p.StartsWith("image=")).Select(p => Uri.UnescapeDataString(p.Substring(6).Replace('+', ' '))).FirstOrDefault();
            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(file, Convert.FromBase64String(image ?? ""));
                string text = Tesseract(file);
                if (text == null)
                    return new JObject { ["error_code"] = 216201, ["error_msg"] = "image format error" };
                var words = Read(Regex.Replace(text, @"\s+", ""), Labels[service]);
                var result = new JObject();
                foreach (var pair in words)
                    result[pair.Key] = new JObject { ["words"] = pair.Value };
                var answer = new JObject { ["log_id"] = DateTime.Now.Ticks, ["words_result_num"] = words.Count, ["words_result"] = result };
                // image_status is only normal or non_idcard in this stub, whereas Baidu also
                // reports states such as a reversed or blurred card.
                if (service == "idcard")
                    answer["image_status"] = words.Count == 0 ? "non_idcard" : "normal";
                return answer;
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Each known label found in the text takes what follows it up to the next label; a
        /// longer label wins where two start at the same place. Dates become yyyyMMdd.
        /// </summary>
        private static Dictionary<string, string> Read(string text, string[] labels)
        {
            var found = new List<KeyValuePair<int, string>>();
            for (int i = 0; i < text.Length; i++)
            {
                string label = labels.Where(l => string.CompareOrdinal(text, i, l, 0, l.Length) == 0)
                    .OrderByDescending(l => l.Length).FirstOrDefault();
                if (label == null || found.Any(f => f.Value == label)) continue;
                found.Add(new KeyValuePair<int, string>(i, label));
                i += label.Length - 1;
            }
            var words = new Dictionary<string, string>();
            for (int k = 0; k < found.Count; k++)
            {
                int start = found[k].Key + found[k].Value.Length;
                int end = k + 1 < found.Count ? found[k + 1].Key : text.Length;
                string value = text.Substring(start, end - start);
                if (found[k].Value.EndsWith("日期") || found[k].Value == "出生")
                {
                    var date = Regex.Match(value, @"(\d{4})\D*(\d{1,2})\D*(\d{1,2})");
                    if (date.Success)
                        value = date.Groups[1].Value + date.Groups[2].Value.PadLeft(2, '0') + date.Groups[3].Value.PadLeft(2, '0');
                }
                words[found[k].Value] = value;
            }
            return words;
        }

        /// <summary>The text tesseract reads from the picture, or null when it cannot read it.</summary>
        private static string Tesseract(string file)
        {
            var info = new ProcessStartInfo("tesseract", "\"" + file + "\" stdout -l chi_sim")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            using (var process = Process.Start(info))
            {
                process.StandardError.ReadToEndAsync();
                string text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode == 0 ? text : null;
            }
        }
    }
}
