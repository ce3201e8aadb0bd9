namespace De.Selmerex.Editor.Selector
{
    public enum SelectorMode
    {
        /// <summary>
        /// What the selector acts on.
        /// </summary>
        None, Vectors, Drills, All, Polygons, RadiusPolygon, Point
    }
}
