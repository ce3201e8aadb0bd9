/*
 * Stores 3D view options: selectability, area and material visibility with byte shade values, a
 * mill type, mill length and width, and an apex length. OpenGLError is XmlIgnore, so it lasts only
 * for the running session and is false after a load. XmlSerializer writes all the other values.
 */
namespace De.Selmerex.NorraRia.Settings {
    #region using

    using System;
    using System.Xml.Serialization;

    #endregion

    [Serializable]
    public class View3DSettings {
        #region Fields

        private bool myOpenGLError = false;
        private bool myViewAreaNo;
        private byte myMillType = 0;
        private bool mySelectable = true;
        /// <summary>
        /// The shade values are bytes with a range of 0 to 255. The area shade starts at 250 and
        /// the material shade at 100.
        /// </summary>
        private byte myShadeArea = 250;
        private bool myViewMaterial = true;
        private byte myShadeMaterial = 100;

        /// <summary>
        /// The property Milllength keeps its triple l, and XmlSerializer uses that name as the
        /// element name.
        /// </summary>
        private int myMilllength = 5;
        private int myMillWidth = 1;
        private int myApexLength = 5;

        #endregion

        #region Ctor

        public View3DSettings() {
        }

        #endregion

        #region Properties

        [XmlIgnore]
        public bool OpenGLError {
            get { return myOpenGLError; }
            set { myOpenGLError = value; }
        }

        public bool Selectable {
            get { return mySelectable; }
            set { mySelectable = value; }
        }

        public bool ViewAreaNo {
            get { return myViewAreaNo; }
            set { myViewAreaNo = value; }
        }

        public byte ShadeArea {
            get { return myShadeArea; }
            set { myShadeArea = value; }
        }

        public bool ViewMaterial {
            get { return myViewMaterial; }
            set { myViewMaterial = value; }
        }

        public byte ShadeMaterial {
            get { return myShadeMaterial; }
            set { myShadeMaterial = value; }
        }

        public byte MillType {
            get { return myMillType; }
            set { myMillType = value; }
        }

        public int Milllength {
            get { return myMilllength; }
            set { myMilllength = value; }
        }

        public int MillWidth {
            get { return myMillWidth; }
            set { myMillWidth = value; }
        }

        public int ApexLength {
            get { return myApexLength; }
            set { myApexLength = value; }
        }

        #endregion
    }
}
