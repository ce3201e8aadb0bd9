/*
 * Supplies a text change type made of a key and a description, which default to "text" and "line";
 * TextControl.AddText passes a default instance, so text appended there is tagged with that key.
 */
namespace TxtEditor
{
    using ActiproSoftware.Text;
    using ActiproSoftware.Text.Utility;
    public class Text : ITextChangeType
    {
        private string myKey = "text";
        private string myDescription = "line";

        public Text()
        {            
        }
        public Text(string aKey, string aDescription)
        {
            myKey = aKey;
            myDescription = aDescription;
        }
        #region IChangeType Members

        public string Key
        {
            get { return myKey; }
        }

        public string Description
        {
            get { return myDescription; }
        }

        #endregion        
    }
}
