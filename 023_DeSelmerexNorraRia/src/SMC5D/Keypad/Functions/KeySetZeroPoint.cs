/*
 * Keypad function that stores the current position as a new zero point for the axis group chosen
 * at construction. Execute maps the AxesZeroPoint value to the matching MachinePositions setter
 * and builds a fresh MachinePositions for each press. Terminate has no work to stop and returns
 * true.
 */
namespace De.Selmerex.NorraRia.SMC5D.Keypad.Functions
{
    using System.Windows.Forms;

    using DevExpress.Utils;

    using De.Selmerex.SMC5D.Basics;
    using De.Selmerex.SMC5D.Move;
    using De.Selmerex.NorraRia.Creator.Settings;

    public class KeySetZeroPoint : I_KeyExecute
    {
        private NorraRiaApp myParent = null;

        private SvgImageCollection svgImageCollection = null;

        /// <summary>
        /// Axis group fixed at construction; it selects which setter Execute calls.
        /// </summary>
        private AxesZeroPoint myAxesZeroPoint;
        
        /// <summary>
        /// Values map one to one onto setters: XYZAB calls SetNewZeroPoint, XY calls
        /// SetNewXYZeroPoint, and each single-letter value calls the setter for that axis. The
        /// underlying ints run from 0 for XYZAB to 6 for B.
        /// </summary>
        public enum AxesZeroPoint : int
        {
            XYZAB,
            XY,
            X,
            Y,
            Z, 
            A,
            B
        }

        private int myIndex = -1;

        public KeySetZeroPoint(NorraRiaApp aParent, SvgImageCollection aSvgImageCollection, AxesZeroPoint aAxesZeroPoint, int aIndex)
        {
            myParent = aParent;
            svgImageCollection = aSvgImageCollection;
            myAxesZeroPoint = aAxesZeroPoint;
            myIndex = aIndex;
        }

        public void Execute()
        {
            // A value outside the enum, for example an int cast to it, matches no case and does
            // nothing.
            switch (myAxesZeroPoint)
            {
                case AxesZeroPoint.XYZAB:
                    {
                        // Each case creates its own MachinePositions, so no state is carried from
                        // one press to the next.
                        MachinePositions aPositions = new MachinePositions(myParent);
                        aPositions.SetNewZeroPoint();
                        break;
                    }
                case AxesZeroPoint.XY:
                    {
                        MachinePositions aPositions = new MachinePositions(myParent);
                        aPositions.SetNewXYZeroPoint();
                        break;
                    }
                case AxesZeroPoint.X:
                    {
                        MachinePositions aPositions = new MachinePositions(myParent);
                        aPositions.SetNewXZeroPoint();
                        break;
                    }
                case AxesZeroPoint.Y:
                    {
                        MachinePositions aPositions = new MachinePositions(myParent);
                        aPositions.SetNewYZeroPoint();
                        break;
                    }
                case AxesZeroPoint.Z:
                    {
                        MachinePositions aPositions = new MachinePositions(myParent);
                        aPositions.SetNewZZeroPoint();
                        break;
                    }
                case AxesZeroPoint.A:
                    {
                        MachinePositions aPositions = new MachinePositions(myParent);
                        aPositions.SetNewAZeroPoint();
                        break;
                    }
                case AxesZeroPoint.B:
                    {
                        MachinePositions aPositions = new MachinePositions(myParent);
                        aPositions.SetNewBZeroPoint();
                        break;
                    }
            }
        }

        /// <summary>
        /// Nothing is held that could be stopped, so it simply reports true.
        /// </summary>
        public bool Terminate()
        {
            return true;
        }

        public bool IsIndex(int aIndex)
        {
            if (myIndex == aIndex)
            {
                return true;
            }
            return false;
        }
    }
}
