/*
 * Enumerates the kinds of helmet client, each stored as one byte.
 */
namespace Zalvotia.Ics.Helmet.Enums
{
    public enum HelmetClientType : byte
    {
        Default = 0, // 默认
        Forklift = 1 // 叉车头盔
    }
}
