namespace De.Selmerex.NorraRia.Dialog.Info.Center.License
{
    /// <summary>
    /// Info center entry about the controller licence: the days left of a time-limited licence, or
    /// that the controller has none.
    /// </summary>
    public class UserControlLicense : UserControlInfoDoNotShowAgain
    {
        public UserControlLicense(NorraRiaApp aParent)
            : base(aParent, "Licence",
                aParent.Document.Connector.Lic.IsLicensed()
                    ? "The licence of the controller ends in " + aParent.Document.Connector.Lic.LicDays + " days."
                    : "The controller has no licence for this program.",
                "Licence", "License" + System.Guid.NewGuid().ToString())
        {
            VisibleDoNotShowMessageAgain = false;
            InfoType = InfoType.Warning;
        }
    }
}
