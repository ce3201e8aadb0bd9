/*
 * Member names list axis letters in sequence; values run 0 to 5.
 */
namespace De.Selmerex.SMC5D.Settings
{
    public enum ReferenceSequence
    {
        ZXYA = 0,
        ZYXA = 1,
        XZYA = 2,
        YZXA = 3,
        ZABYX = 4,
        ZXYBA = 5
    }
}
