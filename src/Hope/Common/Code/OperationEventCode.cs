/*
 * Operation codes the client sends as bytes 0 to 3.
 */
namespace Hope.Common.Code
{
    public enum OperationEventCode : byte
    {
        主神宝库_购买,
        主神宝库_清空,
        主神宝库_升级,
        主神宝库_详情,
    }
}
