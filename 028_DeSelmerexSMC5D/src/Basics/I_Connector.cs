using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Interface für eine SMC-Kommunikation.
    /// </summary>
    public interface I_Connector
    {
        /// <summary>
        /// Abort job
        /// </summary>
        void Abort();
        /// <summary>
        /// Get the status of the received data packet
        /// 1001 = SMC is ready
        /// 1002 = SMC is running job 
        /// 1003 = SMC has a job canceled 
        /// 1004 = SMC is waiting for user input
        /// 1005 = Operation not supported
        /// 1006 = SMC not in use
        /// 1008 = Hood is open
        /// 1010 = Reference switch X left up
        /// 1011 = Reference switch Y down
        /// 1012 = Reference switch Z down
        /// 1013 = Reference switch Z2 below
        /// 1014 = Movement of X-Achsv outside the work area
        /// 1015 = Movement of the Y-axis outside the work area
        /// 1016 = Movement of the Z-axis outside the work area
        /// 1017 = Movement of Z2-axis outside the work area
        /// 1018 = Position Z axis reached and stop
        /// 1020 = License not found
        /// 1021 = SMC was disabled by email license
        /// 1022 = Emergency switch was actuated.
        /// 1201 = restricted area filter except (XYRestrictedAreaStatus)
        /// </summary>
        SMCStatus Status { get;}
        
    }
}
