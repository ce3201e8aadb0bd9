namespace De.Selmerex.Editor
{
    public enum DataType
    {
        /// <summary>
        /// Kinds of editor data.
        /// </summary>
        Vectors, Drills,
        /// <summary>
        /// Names the main program inserts with.
        /// </summary>
        PolygonList = Vectors, MovePosition = Vectors, DrillList = Drills
    }
}
