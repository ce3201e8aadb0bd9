/*
 * Holds general options as plain properties: LastOpenedSite, touch-screen mode and scale, the
 * system font, icon size, and switches for T0 park and measure, the park dialog and zero-point
 * override.
 */
using System;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.Settings
{
    [Serializable()]
    public class OptionsSettings
    {

        private int myLastOpenedSite=0;

        private bool myTouchScreenOn = false;
        /// <summary>
        /// This decimal constructor takes the low, middle and high 32-bit parts, a sign and a
        /// scale, so 20 with scale 1 is 2.0.
        /// </summary>
        private decimal myTouchScreenScaleFactor = new decimal(20, 0, 0, false, 1);
        /// <summary>
        /// A FontSettings is created here, so SystemFont is not null on a fresh instance.
        /// </summary>
        private FontSettings mySystemFontSettings = new FontSettings();
        public int IconSize { get; set; } = 20;
        /// <summary>
        /// XmlIgnore keeps LastOpenedSite out of XmlSerializer output, so after a reload it is back
        /// at 0.
        /// </summary>
        [XmlIgnore]
        public int LastOpenedSite
        {
            get { return myLastOpenedSite; }
            set { myLastOpenedSite = value; }
        }
        public bool TouchScreenOn
        {
            get { return myTouchScreenOn; }
            set { myTouchScreenOn = value; }
        }
        public decimal TouchScreenScaleFactor
        {
            get { return myTouchScreenScaleFactor; }
            set { myTouchScreenScaleFactor = value; }
        }
        public FontSettings SystemFont
        {
            get { return mySystemFontSettings; }
            set { mySystemFontSettings = value; }
        }

        private bool myT0ParkpositionAndMeasure = true;
        public bool T0ParkpositionAndMeasure
        {
            get { return myT0ParkpositionAndMeasure; }
            set { myT0ParkpositionAndMeasure = value; }
        }
        public bool ShowParkDlgForChangeTool { get; set; } = true;

        private bool myOverrideZeroPoint = true;

        public bool OverrideZeroPoint
        {
            get { return myOverrideZeroPoint; }
            set { myOverrideZeroPoint = value; }
        }
    }
}
