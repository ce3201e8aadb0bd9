/*
 * Holds the parameters of the offset correction as serializable properties with defaults.
 */
using System;

namespace De.Selmerex.Skalp
{
    [Serializable]
    public class SkalpSettings
    {
        /// <summary>
        /// Command prefix string; SkalpCorrection reads neither it nor Distance, Length or Align.
        /// </summary>
        string myHpglHead = "IN;SP1;SV10;";
        /// <summary>
        /// Scale 1 leaves coordinates unchanged; SkalpCorrection replaces it only with a non-zero
        /// value.
        /// </summary>
        double myScale = 1;
        /// <summary>
        /// SkalpCorrection overwrites StartAngle with the MathEx.Radian result and Offset with its
        /// argument, so these defaults never reach its arcs.
        /// </summary>
        double myStartAngle = 8;
        double myOffset = 0.3f;
        double myDistance;
        double myLength = 5;
        bool myAlign;

        public SkalpSettings()
        {
        }

        public string Head
        {
            get { return myHpglHead; }
            set { myHpglHead = value; }
        }
        public double Scale
        {
            get { return myScale; }
            set { myScale = value; }
        }
        public double StartAngle
        {
            get { return myStartAngle; }
            set { myStartAngle = value; }
        }
        public double Offset
        {
            get { return myOffset; }
            set { myOffset = value; }
        }
        public double Distance
        {
            get { return myDistance; }
            set { myDistance = value; }
        }
        public double Length
        {
            get { return myLength; }
            set { myLength = value; }
        }
        public bool Align
        {
            get { return myAlign; }
            set { myAlign = value; }
        }
    }
}
