/*
 * Holds one integer setting, ShowTools, kept in a plain backing field with no checks, so it reads
 * zero until something sets it.
 */
namespace De.Selmerex.NorraRia.Settings
{
    public class AutotoolChangeListSettings
    {
        private int myShowTools;

        public int ShowTools
        {
            get
            {
                return myShowTools;
            }
            set
            {
                myShowTools = value;
            }
        }
    }
}
