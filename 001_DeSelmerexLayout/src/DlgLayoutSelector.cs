using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace De.Selmerex.Layout
{
    /// <summary>
    /// Class for slider DevExpress layouts
    /// </summary>
    public partial class DlgLayoutSelector : XtraForm
    {
        /// <summary>
        /// File path and name for the selected xml layout file.
        /// </summary>
        public string SelectedLayoutFile { get; protected set; } = "";

        /// <summary>
        /// List with all xml files for the slider
        /// </summary>
        private List<string> myLayouts = new List<string>();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="aFile">File name for standard base layout</param>
        /// <param name="aDirectory">Directory for generating sliders</param>
        public DlgLayoutSelector(string aFile, string aDirectory)
        {
            InitializeComponent();
            CreateSlide(aFile,aDirectory);
        }

       /// <summary>
       ///  check if an additonal layout exist
       /// </summary>
       /// <param name="aFile">Layoutfilename</param>
       /// <param name="aDirectory">layoutdirectory</param>
       /// <returns></returns>
        public bool LayoutExist(string aFile, string aDirectory)
        {
            // Matches any jpg whose name starts with aFile, whatever its culture part.
            string[] files = Directory.GetFiles(aDirectory, aFile + "*.jpg");

            if (files!=null && files.Length>0)
            {
                return true; 
            }

            return false;
        }

        /// <summary>
        /// Create all jpg images from directory for the slider
        /// </summary>
        /// <param name="aFile">Layoutfilename</param>
        /// <param name="aDirectory">layoutdirectory</param>
        private void CreateSlide(string aFile, string aDirectory)
        {
            // Splits the layout file name into its base and culture parts, e.g. "dlgmain.de.xml"
            // gives "dlgmain" and "de", so previews are searched as "dlgmain*.de.jpg". Names with
            // fewer than two dot-separated parts produce no slides.
            string[] files = aFile.Split('.');

            if (files == null || files.Length < 2)
                return;

            // aDirectory is joined without a separator here and below, so it must end with one.
            string[] jpg_files = Directory.GetFiles(aDirectory, files[0] + "*." + files[1] + ".jpg");

            foreach (var item in jpg_files)
            {
                string tmp = Path.GetFileNameWithoutExtension(item);

                // An image is added only together with its matching xml path, so slider image
                // index i and myLayouts[i] always refer to the same layout.
                if (File.Exists(aDirectory + tmp + ".xml"))
                {
                        imageSlider.Images.Add(System.Drawing.Image.FromFile(item));
                        myLayouts.Add(aDirectory + tmp + ".xml"); 
                }

            }
        }


        /// <summary>
        /// set selected layout filename
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // The index is negative when the slider holds no images; SelectedLayoutFile then stays
            // "".
            if (imageSlider.CurrentImageIndex >= 0)
            {
                SelectedLayoutFile = myLayouts[imageSlider.CurrentImageIndex];
            }

            Close();
        }
    }
}
