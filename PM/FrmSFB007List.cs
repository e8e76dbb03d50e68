/*
 * Binds FrmRecordList to the case's 回访记录 table through the service's 007 load and save calls. It
 * keeps the default Saved, so saving these records never changes the case status.
 */
using System.Data;
using BLL;
using BLL.EnfService;

namespace PM
{
    /// <summary>
    /// 回访当事人：案件的回访记录
    /// </summary>
    public class FrmSFB007List : FrmRecordList
    {
        public FrmSFB007List() : base("回访时间", "回访情况")
        {
        }

        protected override DataTable LoadRecords()
        {
            return EnforceInfo._BnsEnforcement.Load007ByID(dr案件.案件ID);
        }

        protected override string Save(DataTable dtChanges)
        {
            return EnforceInfo._BnsEnforcement.Save007((Enforcement.人民调解回访记录DataTable)dtChanges);
        }

        protected override DataRow NewRecord()
        {
            var dr = ((Enforcement.人民调解回访记录DataTable)dtRecords).New人民调解回访记录Row();
            dr.回访记录ID = -1;
            dr.案件ID = dr案件.案件ID;
            dr.回访时间 = dtp时间.Value;
            dr.回访情况 = tbx内容.Text.Trim();
            return dr;
        }
    }
}
