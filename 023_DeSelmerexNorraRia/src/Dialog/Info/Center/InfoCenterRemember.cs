/*
 * Drives one toolbar button that shows the info centre's current entry. Each UpdateRemember call
 * takes the next entry from the parent's InfoCentrum (passing 3000), shows its Message as caption,
 * and picks colours and an image by InfoType. When no entry is returned, the button is hidden.
 */
using De.Selmerex.NorraRia.Dialog.Info.Center.Scout;
using DevExpress.XtraBars;
using System.Drawing;

namespace De.Selmerex.NorraRia.Dialog.Info.Center
{
    public class InfoCenterRemember
    {
        private NorraRiaApp myParent;
        private BarButtonItem myInfoCenterItem;
        /// <summary>
        /// Set to 1 after the dark-red phase of an error has been shown; reset to 0 whenever a new
        /// entry is fetched.
        /// </summary>
        private byte myNextColorError;
        /// <summary>
        /// While true, the next update keeps the current error entry instead of fetching another.
        /// </summary>
        private bool myIsError;
        /// <summary>
        /// Captured at construction and restored for Info, Job and Tip entries after a warning or
        /// error recoloured the button.
        /// </summary>
        private Color myForeColor;
        private Color myBackColor;
        private InfoCenter myInfoCentrum;

        public InfoCenterRemember(NorraRiaApp aParent, BarButtonItem aInfoCenterItem)
        {
            this.myParent = aParent;
            this.myInfoCenterItem = aInfoCenterItem;
            this.myForeColor = myInfoCenterItem.Appearance.ForeColor;
            this.myBackColor = myInfoCenterItem.Appearance.BackColor;
        }

        public void UpdateRemember()
        {
            // An error holds the button for two calls: dark red first, then the brighter red,
            // after which the next entry is fetched.
            if (!myIsError)
            {
                myInfoCentrum = myParent.InfoCentrum.GetNextInfoCenter(3000);
                myNextColorError = 0;
            }

            if (myInfoCentrum == null)
            {
                myInfoCenterItem.Visibility = BarItemVisibility.Never;
                return;
            }

            myInfoCenterItem.Visibility = BarItemVisibility.Always;
            // Every entry's control must implement I_InfoCenter, or this cast throws.
            myInfoCenterItem.Caption = ((I_InfoCenter)myInfoCentrum.Control).Message;
            
            switch (myInfoCentrum.Type)
            {
                case InfoType.Info:
                    {
                            myInfoCenterItem.Appearance.ForeColor = myForeColor;
                            myInfoCenterItem.Appearance.BackColor = myBackColor;
                            myInfoCenterItem.ImageOptions.Image = myParent.InfoCentrum.ImageCollection16.Images[0];
                            break;
                    }
                case InfoType.Warning:
                    {
                            myInfoCenterItem.Appearance.ForeColor = Color.DarkRed;
                            myInfoCenterItem.Appearance.BackColor = Color.Yellow;
                            myInfoCenterItem.ImageOptions.Image = myParent.InfoCentrum.ImageCollection16.Images[1];
                            break;
                    }
                case InfoType.Job:
                    {
                            myInfoCenterItem.Appearance.ForeColor = myForeColor;
                            myInfoCenterItem.Appearance.BackColor = myBackColor;
                            myInfoCenterItem.ImageOptions.Image = myParent.InfoCentrum.ImageCollection16.Images[4];
                            break;
                    }
                case InfoType.Tip:
                    {
                            myInfoCenterItem.Appearance.ForeColor = myForeColor;
                            myInfoCenterItem.Appearance.BackColor = myBackColor;
                            myInfoCenterItem.ImageOptions.Image = myParent.InfoCentrum.ImageCollection16.Images[3];
                            break;
                    }
                case InfoType.Error:
                    {
                            // The second call for the same error shows the brighter red and clears
                            // myIsError so the following update moves on.
                            if (myNextColorError == 1)
                            {
                                myIsError = false;
                                myInfoCenterItem.Appearance.ForeColor = Color.White;
                                myInfoCenterItem.Appearance.BackColor = Color.FromArgb(217, 7, 7);
                            }
                            else
                            {
                                myInfoCenterItem.Appearance.ForeColor = Color.White;
                                myInfoCenterItem.Appearance.BackColor = Color.DarkRed;
                                myNextColorError = 1;
                                myIsError = true;
                            }
                            myInfoCenterItem.ImageOptions.Image = myParent.InfoCentrum.ImageCollection16.Images[2];
                            break;
                    }
            }
        }
    }
}
