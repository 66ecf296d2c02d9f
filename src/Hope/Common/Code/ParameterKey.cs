/*
 * Parameter keys; argument i goes under byte i.
 */
namespace Hope.Common.Code
{
    public enum ParameterKey : byte
    {
        参数1,
        参数2,
        参数3,
    }
}
