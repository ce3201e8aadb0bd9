namespace De.Selmerex.Editor
{
    public enum DataType
    {
        /// <summary>
        /// Kinds of editor data.
        /// </summary>
        Vectors, Drills
    }
}
