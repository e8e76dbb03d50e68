/*
 * Keeps the logged-in person, their committee and their organ as static state that Login fills,
 * and wraps the configuration service for server time, date text and the committee seal image.
 * Program.Main calls Login first. Until then the Current fields stay at their defaults, and forms
 * read CurrentDepartmentID and the server time afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BLL.WebService;

namespace BLL
{
    /// <summary>
    /// 系统配置：当前登录人员、所在调委会及机构，以及系统配置数据服务
    /// </summary>
    public static class SysConfigInfo
    {
        public static BnsSysConfig _BnsSysConfig = new BnsSysConfig();

        public static int CurrentUserID;
        public static SysConfig.人员Row CurrentUser;
        public static int CurrentDepartmentID;
        public static SysConfig.人民调解委员会Row CurrentDepartmentInfo;
        public static int CurrentOrganID;
        public static SysConfig.机构Row CurrentOrgan;

        /// <summary>
        /// 以指定人员登录，读取其人员、调委会及机构信息
        /// </summary>
        public static void Login(int 人员ID)
        {
            CurrentUserID = 人员ID;
            // The person must exist: indexing [0] on an empty result throws, and by then only
            // CurrentUserID has been changed.
            CurrentUser = _BnsSysConfig.GetUserByID(人员ID)[0];
            // The committee and organ IDs come from the person's row, so the three lookups have to
            // run in this order.
            CurrentDepartmentID = CurrentUser.人民调解委员会ID;
            CurrentDepartmentInfo = _BnsSysConfig.GetDepartmentByID(CurrentDepartmentID)[0];
            CurrentOrganID = CurrentUser.机构ID;
            CurrentOrgan = _BnsSysConfig.GetOrganByID(CurrentOrganID)[0];
        }

        public static DateTime GetCurrentServerTime()
        {
            // Each call is a round trip to the service. SaveCase and the forms' Load defaults call
            // it every time.
            return _BnsSysConfig.GetServerTime();
        }

        /// <summary>
        /// 日期转为中文格式，如2020年3月5日
        /// </summary>
        public static string Date2String(DateTime dt)
        {
            // M and d carry no leading zero, so 15 December 2021 gives 2021年12月15日 and 1 July
            // gives 2021年7月1日.
            return dt.ToString("yyyy年M月d日");
        }

        /// <summary>
        /// 从服务器取调委会公章，保存为启动目录下的SealPicture4Print.png，成功返回OK，否则返回原因
        /// </summary>
        public static string GetRemoteSealPicture(int 人民调解委员会ID)
        {
            // Every failure comes back as a reason string rather than an exception, so callers
            // test for "OK".
            try
            {
                var dt = _BnsSysConfig.GetDepartmentByID(人民调解委员会ID);
                if (dt.Count == 0) return "未找到人民调解委员会";
                if (dt[0].Is公章Null()) return "未设置调委会公章";
                // Writes the raw 公章 bytes as they are and replaces any earlier seal file at the
                // same path.
                File.WriteAllBytes(Application.StartupPath + @"\SealPicture4Print.png", dt[0].公章);
                return "OK";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
