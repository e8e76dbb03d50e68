// Stand-in for the case web service BnsEnforcement (its server is not part of this project).
// It keeps the Enforcement DataSet in Enforcement.xml under appSetting DataPath, read on first
// use and written after every change.
using System.Data;
using System.Linq;

namespace BLL.EnfService
{
    public class BnsEnforcement
    {
        private const string FILE = "Enforcement.xml";
        private Enforcement data;

        private Enforcement Data
        {
            get { return data ?? (data = StubData.Load<Enforcement>(FILE)); }
        }

        /// <summary>
        /// The 案件 rows that meet every condition; each @参数名 in a condition is bound to its 参数值
        /// as a quoted literal.
        /// </summary>
        public Enforcement.案件DataTable GetEnforcementsByConditions(Enforcement.查询条件DataTable dt查询条件)
        {
            var filter = string.Join(" AND ", dt查询条件.Cast<Enforcement.查询条件Row>().Select(c => "(" + (c.参数名 == ""
                ? c.条件 : c.条件.Replace(c.参数名, "'" + c.参数值.Replace("'", "''") + "'")) + ")"));
            return StubData.CopyOf(Data.案件, Data.案件.Select(filter));
        }

        public void SetVisibleOrNot(int 案件ID, bool 是否显示)
        {
            Data.案件.FindBy案件ID(案件ID).是否显示 = 是否显示;
            StubData.Save(Data, FILE);
        }

        public string SaveEnforcement(Enforcement.案件DataTable dt案件)
        {
            return Save(dt案件, Data.案件, true);
        }

        public Enforcement.人民调解受理登记表DataTable Load002ByID(int 案件ID)
        {
            return StubData.CopyOf(Data.人民调解受理登记表, Data.人民调解受理登记表.Cast<Enforcement.人民调解受理登记表Row>().Where(r => r.案件ID == 案件ID));
        }

        public string Save002(Enforcement.人民调解受理登记表DataTable dt)
        {
            return Save(dt, Data.人民调解受理登记表, false);
        }

        public Enforcement.人民调解调查记录DataTable Load003ByID(int 案件ID)
        {
            return StubData.CopyOf(Data.人民调解调查记录, Data.人民调解调查记录.Cast<Enforcement.人民调解调查记录Row>().Where(r => r.案件ID == 案件ID));
        }

        public string Save003(Enforcement.人民调解调查记录DataTable dt)
        {
            return Save(dt, Data.人民调解调查记录, true);
        }

        public Enforcement.人民调解回访记录DataTable Load007ByID(int 案件ID)
        {
            return StubData.CopyOf(Data.人民调解回访记录, Data.人民调解回访记录.Cast<Enforcement.人民调解回访记录Row>().Where(r => r.案件ID == 案件ID));
        }

        public string Save007(Enforcement.人民调解回访记录DataTable dt)
        {
            return Save(dt, Data.人民调解回访记录, true);
        }

        private string Save(DataTable changes, DataTable store, bool newKey)
        {
            return StubData.Commit(changes, store, newKey, FILE);
        }
    }
}
