/*
 * Item name code; without members, ToString of 4 gives "4".
 */
namespace Hope.Common.Code
{
    public enum SmartAdTypeCode : byte
    {
    }
}
