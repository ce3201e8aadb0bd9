/*
 * Holds descriptive data for one client: a name and an info text that start as empty strings, an
 * admin flag that starts as false, and an untyped Client object that starts as null. Each property
 * reads and writes its backing field directly, without checks.
 */
namespace De.Selmerex.NorraRia.Settings
{
    /// <summary>
    /// Beschreibt einen Client
    /// </summary>
    public class ClientName
    {

        /// <summary>
        /// Ist der Administrator Client?
        /// </summary>
        public bool AdminClient
        {
            get
            {
                return myAdminClient;
            }
            set
            {
                myAdminClient = value;
            }
        }
        private bool myAdminClient = false;

        /// <summary>
        /// Das Client-Objekt
        /// </summary>
        public object Client
        {
            get
            {
                return myClient;
            }
            set
            {
                myClient = value;
            }
        }
        /// <summary>
        /// Typed as object, so callers must cast it to whatever they stored, and nothing here
        /// checks that type.
        /// </summary>
        private object myClient = null;



        /// <summary>
        /// Name des Clients
        /// </summary>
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

        private string myName = "";

        /// <summary>
        /// Info über den Client
        /// </summary>
        public string Info
        {
            get
            {
                return myInfo;
            }
            set
            {
                myInfo = value;
            }
        }

        private string myInfo = "";

    }
}
