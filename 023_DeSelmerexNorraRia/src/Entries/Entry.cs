namespace De.Selmerex.NorraRia.Entries
{
	/// <summary>
	/// Class for getting the entry dialog.
	/// </summary>
	public class Entry
	{
        #region Member functions

        /// <summary>
        /// SoftType 4 gives the LITE dialog and 3 gives STD. Any other value, or null settings,
        /// gives EntrySelmerex.
        /// </summary>
        public static object Get(De.Selmerex.NorraRia.Settings.GeneralSettings aSettings)
		{
			if (aSettings != null)
			{
                if (aSettings.SoftType == 4) //LITE
                {
                    return new EntrySelmerexLITE();
                }
                else if (aSettings.SoftType == 3) //STD
                {
					return new EntrySelmerexSTD();	
				}
			}
            return new EntrySelmerex(); //PRO
		}
		#endregion
	}
}
