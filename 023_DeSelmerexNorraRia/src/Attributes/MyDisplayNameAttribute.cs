/*
 * Lets a property's display name act as a resource key: MyDisplayNameAttribute returns the string
 * that MyLocalizer finds for that key in the WinFormStrings resources of the application assembly,
 * using the current thread culture.
 */
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Text;
using System.Threading;

namespace De.Selmerex.NorraRia.Attributes
{
    public class MyDisplayNameAttribute : DisplayNameAttribute
    {
        public MyDisplayNameAttribute(string displayName)
            : base(displayName)
        {
        }

        public override string DisplayName
        {
            get
            {
                return MyLocalizer.GetLocalizedString(base.DisplayName);
            }
        }
    }

    public class MyLocalizer
    {
        public static string GetLocalizedString(string aName)
        {
            string txtError = aName;
            string txtRes = "";
            try
            {
                ResourceManager manager = new ResourceManager("De.Selmerex.NorraRia.WinFormStrings", typeof(NorraRiaApp).Assembly);
                // The culture is rebuilt from the thread culture's name at the moment the display
                // name is read.
                CultureInfo currentCulture = new CultureInfo(Thread.CurrentThread.CurrentCulture.Name);
                txtRes = manager.GetString(aName, currentCulture);
            }
            catch
            { 
                // Any exception during the lookup yields the unlocalized key itself.
                return txtError;
            }
            return txtRes;
        }
    }
}
