using NORRAREL.Framework.Utility;
namespace C5.Gis.PostGis
{
    /// <summary>
    /// 要上传的坐标类型
    /// </summary>
    public enum CoordinateType
    {
        /// <summary>
        /// 收派区域
        /// </summary>
        [EnumDescription("收派区域")]
        ExpressRange = 1,

        /// <summary>
        /// 不派送区域
        /// </summary>
         [EnumDescription("不派送区域")]
        NotSendArea = 2,

        /// <summary>
        /// 网点位置
        /// </summary>
         [EnumDescription(" 网点位置")]
        StationAddress = 3,
        /// <summary>
        /// 待开通区域
        /// </summary>
         [EnumDescription("待开通区域")]
        WaitExpressRange=4
    }
}
