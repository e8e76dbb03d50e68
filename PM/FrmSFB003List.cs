/*
 * Binds FrmRecordList to the case's 调查记录 table through the service's 003 load and save calls.
 * After each successful save it moves a case that is still in 调查取证 to 调解中.
 */
using System.Data;
using BLL;
using BLL.EnfService;

namespace PM
{
    /// <summary>
    /// 调查记录：调查取证中的案件有了第一条调查记录即转入调解中
    /// </summary>
    public class FrmSFB003List : FrmRecordList
    {
        public FrmSFB003List() : base("调查时间", "调查内容")
        {
        }

        protected override DataTable LoadRecords()
        {
            return EnforceInfo._BnsEnforcement.Load003ByID(dr案件.案件ID);
        }

        protected override string Save(DataTable dtChanges)
        {
            return EnforceInfo._BnsEnforcement.Save003((Enforcement.人民调解调查记录DataTable)dtChanges);
        }

        protected override DataRow NewRecord()
        {
            var dr = ((Enforcement.人民调解调查记录DataTable)dtRecords).New人民调解调查记录Row();
            dr.调查记录ID = -1;
            dr.案件ID = dr案件.案件ID;
            dr.调查时间 = dtp时间.Value;
            dr.调查内容 = tbx内容.Text.Trim();
            return dr;
        }

        protected override void Saved()
        {
            // Runs after every successful add or delete, but changes the status only while the
            // case is in 调查取证 and at least one record remains. Once the case has moved on, later
            // saves leave the status alone.
            if (dr案件.案件状态 == 案件状态.调查取证.ToString() && dtRecords.Rows.Count > 0)
                SaveCase(案件状态.调解中, "★★★");
        }
    }
}
