/*
 * Pairs an on flag with a name string, which default to false and empty; both setters store any
 * value as given.
 */
namespace De.Selmerex.NorraRia.Settings
{
    public class MyAxisName
    {
        private bool myOn = false;
        public bool On
        {
            get
            {
                return myOn;
            }
            set
            {
                myOn = value;
            }
        }

        private string myName = "";
        public string Name
        {
            get
            {
                return myName;
            }
            set
            {
                myName = value;
            }
        }
    }
}
