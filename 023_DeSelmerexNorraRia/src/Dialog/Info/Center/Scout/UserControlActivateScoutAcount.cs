namespace De.Selmerex.NorraRia.Dialog.Info.Center.Scout
{
    /// <summary>
    /// Info center entry shown after a successful registration: the account still has to be
    /// activated with the code sent by e-mail (Help menu, registry code).
    /// </summary>
    public class UserControlActivateScoutAcount : UserControlInfoDoNotShowAgain
    {
        public UserControlActivateScoutAcount(NorraRiaApp aParent)
            : base(aParent, "Scout", "Please activate your account with the code that was sent to you by e-mail.", "", "ScoutActivate")
        {
            VisibleDoNotShowMessageAgain = false;
        }
    }
}
