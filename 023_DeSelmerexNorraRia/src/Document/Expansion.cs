namespace De.Selmerex.NorraRia.Document
{
    /// <summary>
    /// File type of the entry chosen in an open dialog's filter.
    /// </summary>
    public static class Expansion
    {
        /// <summary>
        /// The pattern of entry aFilterIndex (one-based) of a filter "label|pattern|label|pattern",
        /// e.g. "*.dxf". An entry that holds the pattern of another entry (the "all documents"
        /// entry), or an index outside the filter, gives FileReader.C_UnknownType, so that the
        /// reader is found from the file's content.
        /// </summary>
        public static string GetExt(string aFilter, int aFilterIndex)
        {
            string[] parts = aFilter.Split('|');
            int i = aFilterIndex * 2 - 1;
            if (i < 1 || i >= parts.Length)
            {
                return FileReader.C_UnknownType;
            }
            for (int j = 1; j < parts.Length; j += 2)
            {
                if (j != i && parts[j].Length > 0 && parts[i].Contains(parts[j]))
                {
                    return FileReader.C_UnknownType;
                }
            }
            return parts[i];
        }
    }
}
