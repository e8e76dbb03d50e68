/*
 * Starts the application by logging in the person whose ID is in the UserID app setting, then
 * picks a window from the first command-line argument. The three recognition names open a
 * recognition form modally and, on OK, print its own public properties as name=value lines. Any
 * other argument, or none, becomes the title and Parameter1 of a list window that runs as the main
 * form.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using BLL;
using SysConfigApp;

namespace PM
{
    public static class Program
    {
        /// <summary>
        /// 以配置的人员登录；按第一个参数打开该业务阶段的案件列表（默认案件管理），
        /// 或者打开证件识别窗体，确定后把识别结果输出到控制台
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // Convert.ToInt32 gives 0 for a missing setting and throws on text that is not a
            // number.
            SysConfigInfo.Login(Convert.ToInt32(ConfigurationManager.AppSettings["UserID"]));
            string strParameter = args.Length > 0 ? args[0] : "案件管理";
            Form frm;
            switch (strParameter)
            {
                case "身份证识别":
                    frm = new FrmRecognizeIDCard();
                    break;
                case "驾驶证识别":
                    frm = new FrmRecognizeDrvLicense();
                    break;
                case "行驶证识别":
                    frm = new FrmRecognizeVclLicense();
                    break;
                default:
                    Application.Run(CreateListWindow(strParameter));
                    return;
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // DeclaredOnly limits the output to properties the recognition form itself
                // declares, leaving out those inherited from Form.
                foreach (var p in frm.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    Console.WriteLine(p.Name + "=" + p.GetValue(frm));
            }
        }

        /// <summary>
        /// 承载案件列表的窗口，标题为业务阶段；窗口载入时调用InitControls
        /// </summary>
        public static Form CreateListWindow(string strParameter)
        {
            var frm = new Form();
            frm.Text = strParameter;
            frm.ClientSize = new Size(1024, 640);
            frm.StartPosition = FormStartPosition.CenterScreen;
            var uc = new ucEnforceList();
            uc.Parameter1 = strParameter;
            uc.Dock = DockStyle.Fill;
            frm.Controls.Add(uc);
            // InitControls runs on Load, after Parameter1 has been set above.
            frm.Load += (sender, e) => uc.InitControls();
            return frm;
        }
    }
}
