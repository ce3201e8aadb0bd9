/*
 * Abstract base for tool-changer logic that holds the application instance and offers two checks
 * for use during a tool change. IsFreePuffOn reads only the nested auto-tool-change settings.
 * CheckControllerPosition compares the machine's absolute X, Y and Z with LastControlPos, which
 * callers must assign beforehand. A null LastControlPos makes the check fail unless position
 * checking is switched off.
 */
namespace De.Selmerex.NorraRia.SMC5D.AutoTool
{
    using System;

    using De.Selmerex.NorraRia.SMC5D;
    using De.Selmerex.SMC5D.Move;

    /// <summary>
    /// Framework für Werkzeugwechsler
    /// </summary>
    public abstract class AAutoTool
    {
        private NorraRiaApp myParent = null;

        public AAutoTool(NorraRiaApp aParent)
        {
            myParent = aParent;
        }

        /// <summary>
        /// Returns true only when the free-puff option and its fetch option are both on, and either
        /// a positive duration or the permanent flag is set; FreePuffSec 0 with FreePuffPermanently
        /// false gives false.
        /// </summary>
        public bool IsFreePuffOn()
        {
            if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffOn)
            {
                if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffFetchOn)
                {
                    if (myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffSec > 0 || myParent.Document.Settings.SMC.AutoToolChangeSettings.FreePuffPermanently)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Expected machine position for CheckControllerPosition; it stays null until a caller
        /// assigns it.
        /// </summary>
        public Step LastControlPos { get; set; }

        public bool CheckControllerPosition()
        {
            // With position checking disabled in the settings the check passes at once, without
            // logging anything.
            if(!myParent.Document.Settings.SMC.AutoToolChangeSettings.CheckControllerPosition)
            {
                return true;
            }

            // Each axis must lie strictly within this distance of LastControlPos. Expected X 10.00
            // and actual 10.05 differ by 0.05 and pass, while actual 10.10 differs by 0.10 and
            // fails.
            double tolerance = 0.08;

            myParent.Logger.Info("Actual the machine position X " + myParent.Document.CoordinateAdmin.GetAbsolutX() + " Y " + myParent.Document.CoordinateAdmin.GetAbsolutY() + " Z " + myParent.Document.CoordinateAdmin.GetAbsolutZ());

            if (LastControlPos != null && (Math.Abs(LastControlPos.X - myParent.Document.CoordinateAdmin.GetAbsolutX()) < tolerance) &&
               (Math.Abs(LastControlPos.Y - myParent.Document.CoordinateAdmin.GetAbsolutY()) < tolerance) &&
               (Math.Abs(LastControlPos.Z - myParent.Document.CoordinateAdmin.GetAbsolutZ()) < tolerance))
            {
                return true;
            }

            // Reached when LastControlPos is null or any of X, Y, Z is out of tolerance; the error
            // is logged and shown to the user before false is returned.
            myParent.Logger.Info("Error: Position of the machine is wrong!");
            myParent.ShowOK("norraRia_356", 356, System.Windows.Forms.MessageBoxIcon.Hand);
            return false;
        }
    }

}
