namespace Scout.SolnoNia
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Scout.SolnoNia.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap banner_plugin
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("banner_plugin", resourceCulture); }
        }

        internal static string ErrorGettingEmployees
        {
            get { return ResourceManager.GetString("ErrorGettingEmployees", resourceCulture); }
        }

        internal static string ErrorGettingEployeesConnection
        {
            get { return ResourceManager.GetString("ErrorGettingEployeesConnection", resourceCulture); }
        }

        internal static string ErrorValidatingEmployee
        {
            get { return ResourceManager.GetString("ErrorValidatingEmployee", resourceCulture); }
        }

        internal static string ErrorValidatingEmployeePass
        {
            get { return ResourceManager.GetString("ErrorValidatingEmployeePass", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap logo_30
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("logo_30", resourceCulture); }
        }

        internal static string PasswordCannotBeEmpty
        {
            get { return ResourceManager.GetString("PasswordCannotBeEmpty", resourceCulture); }
        }

        internal static string PleaseSelectEmployee
        {
            get { return ResourceManager.GetString("PleaseSelectEmployee", resourceCulture); }
        }
    }
}
