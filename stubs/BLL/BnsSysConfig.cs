// Stand-in for the system configuration web service BnsSysConfig (its server is not part of
// this project). It keeps the SysConfig DataSet in SysConfig.xml under appSetting DataPath (the
// build copies the seed stubs/data/SysConfig.xml there), read on first use and written after
// every change.
using System;
using System.Linq;

namespace BLL.WebService
{
    public class BnsSysConfig
    {
        private const string FILE = "SysConfig.xml";
        private SysConfig data;

        private SysConfig Data
        {
            get { return data ?? (data = StubData.Load<SysConfig>(FILE)); }
        }

        public SysConfig.机构DataTable GetOrganByID(int 机构ID)
        {
            return StubData.CopyOf(Data.机构, Data.机构.Cast<SysConfig.机构Row>().Where(r => r.机构ID == 机构ID));
        }

        public SysConfig.人员DataTable GetUserByID(int 人员ID)
        {
            return StubData.CopyOf(Data.人员, Data.人员.Cast<SysConfig.人员Row>().Where(r => r.人员ID == 人员ID));
        }

        public SysConfig.人民调解委员会DataTable GetDepartmentByID(int 人民调解委员会ID)
        {
            return StubData.CopyOf(Data.人民调解委员会, Data.人民调解委员会.Cast<SysConfig.人民调解委员会Row>().Where(r => r.人民调解委员会ID == 人民调解委员会ID));
        }

        public DateTime GetServerTime()
        {
            return DateTime.Now;
        }

        public SysConfig.附件DataTable GetAttachments(string 主体种类, int 主体ID)
        {
            return StubData.CopyOf(Data.附件, Data.附件.Cast<SysConfig.附件Row>().Where(r => r.主体种类 == 主体种类 && r.主体ID == 主体ID));
        }

        public string SaveAttachments(SysConfig.附件DataTable dt附件)
        {
            return StubData.Commit(dt附件, Data.附件, true, FILE);
        }
    }
}
