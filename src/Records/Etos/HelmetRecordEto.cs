using System;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Helmet.Records.Etos
{
    /// <summary>
    /// 头盔记录表
    /// </summary>
    public class HelmetRecordEto : IMultiTenant
    {
        /// <summary>
        /// Carries a plain Guid id, so the sender must assign it; nothing here generates one.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 租户ID
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 设备号
        /// </summary>
        public string DeviceNo { set; get; }

        /// <summary>
        /// 行程ID
        /// </summary>
        public long TripId { set; get; } = 0L;

        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime RecordTime { set; get; } = DateTime.MinValue;

        /// <summary>
        /// 服务器时间
        /// </summary>
        public DateTime ServerTime { set; get; } = DateTime.MinValue;

        /// <summary>
        /// 经度值
        /// </summary>
        public double Lng { set; get; } = 0.00;

        /// <summary>
        /// 纬度值
        /// </summary>
        public double Lat { set; get; } = 0.00;

        /// <summary>
        /// 海拔
        /// </summary>
        public double Altitude { set; get; } = 0.00;

        /// <summary>
        /// GPS状态
        /// </summary>
        public byte GpsState { set; get; } = 0;

        /// <summary>
        /// GPS精度 5米6
        /// </summary>
        public int Hdop { set; get; } = 0;

        /// <summary>
        /// 行走方向
        /// </summary>
        public int Direction { set; get; } = 0;

        /// <summary>
        /// 行走速度
        /// </summary>
        public double Speed { set; get; } = 0;

        /// <summary>
        /// 环境温度
        /// </summary>
        public double Temperature { set; get; } = 0.00;

        /// <summary>
        /// 电量百分比
        /// </summary>
        public byte Power { set; get; } = 0;

        /// <summary>
        /// 报警信息
        /// </summary>
        public int Alarm { set; get; } = 0;

        /// <summary>
        /// 接收客户端ID
        /// </summary>
        public Guid ClientId { set; get; } = Guid.Empty;
    }
}
