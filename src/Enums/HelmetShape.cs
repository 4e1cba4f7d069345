namespace Zalvotia.Ics.Helmet.Enums
{
    /// <summary>
    /// 围栏类型
    /// </summary>
    public enum HelmetShape : byte
    {
        /// <summary>
        /// Zero is the default for an unset shape, so new shapes need nonzero values.
        /// </summary>
        UNKOWN = 0,
        POLYGON = 1, // 多边形
        CIRCLE = 2 // 圆形
    }
}
