namespace De.Selmerex.SMC5D.Basics
{

    /// <summary>
    /// Status of the SMC
    /// </summary>
    public enum SMCStatus
    {
        /// <summary>
        /// Status unknown
        /// </summary>
        None = -1,
        /// <summary> 
        /// ready for the next program element
        /// </summary>
        Ready = 1001,
        /// <summary>
        /// job is running
        /// </summary>
        Run = 1002,
        /// <summary>
        /// job was aborted
        /// </summary>
        Abort = 1003,
        /// <summary>
        /// NC waiting for user input
        /// </summary>
        Pause = 1004,
        /// <summary>
        /// operation not supported (FINISHED)
        /// </summary>
        Error = 1005,
        /// <summary>
        /// Missing NC, test port!
        /// </summary>
        NotFound = 1006,
        /// <summary>
        /// Movement not possible, top of Machine is open
        /// </summary>
        HoodIsOpen = 1008,
        /// <summary>
        /// break off Point 10 ref 1
        /// </summary>
        AbortRefSwitchXOn = 1010,
        /// <summary>
        /// cancel Point 11 Ref 2
        /// </summary>
        AbortRefSwitchYOn = 1011,
        /// <summary>
        /// cancel Point 12 Ref 3
        /// </summary>
        AbortRefSwitchZOn = 1012,
        /// <summary>
        /// cancel Point 13 Ref 4
        /// </summary>
        AbortRefSwitchZ2On = 1013,
        /// <summary>
        /// cancel Point 14 out of ref 1
        /// </summary>
        AbortOutOfXArea = 1014,
        /// <summary>
        /// cancel point 15 out of ref 2
        /// </summary>
        AbortOutOfYArea = 1015,
        /// <summary>
        /// cancel point 16 out of ref 3
        /// </summary>
        AbortOutOfZArea = 1016,
        /// <summary>
        /// cancel point 17 out of ref
        /// </summary>
        AbortOutOfZ2Area = 1017,
        /// <summary>
        /// Z axis has reached end stop cancel 
        /// </summary>
        StopZAchieved = 1018,
        /// <summary>
        /// License not found Point 20 
        /// </summary>
        LicenseNotFound = 1020,
        /// <summary>
        /// SMC was activated by email license disabled
        /// </summary>
        Disabled = 1021,
        /// <summary>
        /// Emergency Stop
        /// </summary>
        EmergencyStop = 1022,
        /// <summary>
        /// Stops that end a job with their own message (stepcontrol_1023 to 1026)
        /// </summary>
        StatusWobbleError = 1023, StatusAllowMeasuringOutside = 1024, StatusNoMovementCommandReceived = 1025, StatusMachAlarm = 1026,

        /// <summary>
        /// restricted area filter except (XYRestrictedAreaStatus)
        /// </summary>
        RestrictedAreaExcept = 1201

    }
}
