/*
 * Reads the vertex at idx from a PolygonList and converts its X and Y through
 * Calculation.GetNumberFromFileToMM, passing unit and the matching axis of factor.
 */
namespace eldaVel.Common2.Extension
{
    using De.Selmerex.Utility.CNC;
    using De.Selmerex.Utility.Formulary;
    using eldaVel.Common2.Math;

    public static class PolygonExtensions
    {
        public static ISVector GetISVectorMM(this PolygonList list, int idx, Calculation calculation, double unit, PointD4D factor)
        {
            return new ISVector(calculation.GetNumberFromFileToMM(unit, factor.X, (double)Polygon.GetX(list.List[idx])), calculation.GetNumberFromFileToMM(unit, factor.Y, (double)Polygon.GetY(list.List[idx])));
        }
    }
}
