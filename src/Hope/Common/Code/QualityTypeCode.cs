/*
 * Quality code for item rows; without names, values print as numbers.
 */
namespace Hope.Common.Code
{
    public enum QualityTypeCode : byte
    {
    }
}
