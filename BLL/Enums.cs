namespace BLL.EnfService
{
    /// <summary>
    /// 案件状态，按办理流程先后排列
    /// </summary>
    public enum 案件状态
    {
        未立案审查,
        调查取证,
        直接调解,
        调解中,
        已结案,
        不符合调解条件,
        待结案审查,
        审查通过,
        已归档
    }

    /// <summary>
    /// 案件来源
    /// </summary>
    public enum 案件来源
    {
        上门申请,
        联络员口头通报
    }
}

namespace BLL.WebService
{
    /// <summary>
    /// 人员类别
    /// </summary>
    public enum 人员类别
    {
        司法所人民调解委员会人员,
        县级人民调解委员会办公室人员
    }

    /// <summary>
    /// 附件所属的主体种类
    /// </summary>
    public enum 主体种类
    {
        纠纷信息,
        证据材料,
        司法材料
    }
}
