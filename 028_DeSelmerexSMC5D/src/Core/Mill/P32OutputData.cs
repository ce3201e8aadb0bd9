/*
 * Holds one output record: the DOPISZ_DANE slice together with the step, source line index and
 * time that DeltaPicStruct.Convert attached to it.
 */
namespace De.Selmerex.SMC5D.Core.Mill
{
    class P32OutputData
    {
        #region Properties
        public DOPISZ_DANE DOPISZ_DANE
        {
            get { return myDOPISZ_DANE; }
            set { myDOPISZ_DANE = value; }
        }
        private DOPISZ_DANE myDOPISZ_DANE;

        public De.Selmerex.SMC5D.Move.Step Step
        {
            get { return myStep; }
            set { myStep = value; }
        }
        private De.Selmerex.SMC5D.Move.Step myStep;

        public int LineIndex
        {
            get { return myLineIndex; }
            set { myLineIndex = value; }
        }
        private int myLineIndex;

        /// <summary>
        /// Only the first slice of a segment receives the segment time; later slices keep 0.
        /// </summary>
        public float Time
        {
            get { return myTime; }
            set { myTime = value; }
        }
        private float myTime;
        #endregion Properties
    }
}
