namespace De.Selmerex.Editor.Selector
{
    public enum SelectorMode
    {
        /// <summary>
        /// What the selector acts on.
        /// </summary>
        None, Vectors, Drills, All, Polygons, RadiusPolygon, Point,
        /// <summary>
        /// Names the main program's selection menu uses for the modes above.
        /// </summary>
        Lines = Vectors, Directionals = Vectors, DrillsAndDrillsAndRadius = Drills, FreeRouteTSP = Drills, Equivalent = All,
        PolyLinesTSP = Polygons, Polyline = Polygons, PolyLines1By1 = RadiusPolygon, PolylineRadius = RadiusPolygon, Radius = RadiusPolygon
    }
}
