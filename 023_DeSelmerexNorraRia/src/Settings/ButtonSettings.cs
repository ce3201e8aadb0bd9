/*
 * Describes how a DevExpress SimpleButton should look and applies that description. Set copies
 * Text onto the button, then either loads the image from the Icon file path or clears the image,
 * depending on IconOn.
 */
using System;

namespace De.Selmerex.NorraRia.Settings
{
    public class ButtonSettings
    {
        /// <summary>
        /// Text
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Dateipfad des Icons
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// Icon anzeigen
        /// </summary>
        public bool IconOn { get; set; }

        /// <summary>
        /// Setzt die Button Eigenschaften
        /// </summary>
        /// <param name="aSimpleButton"></param>
        public void Set(DevExpress.XtraEditors.SimpleButton aSimpleButton)
        {
            aSimpleButton.Text = Text;
            if (IconOn)
            {
                SetIcon(aSimpleButton);
            }
            else
            {
                aSimpleButton.Image = null;
            }
        }
        /// <summary>
        /// Any failure while loading the file is swallowed, such as a null or missing path or an
        /// unreadable image, so the button keeps the image it had before.
        /// </summary>
        private void SetIcon(DevExpress.XtraEditors.SimpleButton aSimpleButton)
        {
            try
            {
                System.Drawing.Image image = System.Drawing.Image.FromFile(Icon);
                aSimpleButton.Image = image;
            }
            catch (Exception)
            {

            }
        }
    }
}
