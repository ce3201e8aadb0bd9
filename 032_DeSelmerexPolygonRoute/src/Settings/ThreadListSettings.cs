/*
 * Holds a list of thread settings as a serializable class. The XmlElement attribute makes
 * XmlSerializer write each entry as a ThreadSettings element and read it back as ThreadSettings.
 * The setter replaces the whole list.
 */
using System;
using System.Collections;

namespace De.Selmerex.PolygonRoute.Settings
{
    /// <summary>
    /// Summary description for ThreadListSettings
    /// </summary>
    [Serializable()]
    public class ThreadListSettings
    {
        private ArrayList myArrayList = new ArrayList();

        public ThreadListSettings()
        {
        }

        [System.Xml.Serialization.XmlElement("ThreadSettings", Type = typeof(ThreadSettings))]
        public ArrayList List
        {
            get
            {
                return myArrayList;
            }
            set
            {
                myArrayList = value;
            }
        }
    }
}
