/*
 * Holds one case dataset and one case data service in static fields, so the case forms all read
 * and save through the same instances.
 */
using BLL.EnfService;

namespace BLL
{
    /// <summary>
    /// 案件数据：各窗体共用的案件数据集及案件数据服务
    /// </summary>
    public static class EnforceInfo
    {
        public static Enforcement _enforcement = new Enforcement();
        public static BnsEnforcement _BnsEnforcement = new BnsEnforcement();
    }
}
