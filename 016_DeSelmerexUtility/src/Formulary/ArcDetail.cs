/*
 * Ordered detail levels, Low (0) up to Max (4), by declaration order.
 */
namespace De.Selmerex.Utility.Formulary
{
    public enum ArcDetail
    {
        Low,
        Medium,
        High,
        VeryHigh,
        Max,
    }
}
