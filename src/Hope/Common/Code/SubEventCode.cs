/*
 * Server sub-event codes, each routed to the listeners registered for it.
 */
namespace Hope.Common.Code
{
    public enum SubEventCode : byte
    {
        主神宝库_请求列表,
        主神宝库_添加物资,
        主神宝库_删除物资,
    }
}
