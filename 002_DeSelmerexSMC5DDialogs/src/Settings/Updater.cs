/*
 * Copies settings between the stored configuration and the dialog controls, in both directions.
 * Each UpdateToControl overload fills one control from the SMCSettings instance given to the
 * constructor and, where a second argument is taken, from an SMC5dSettings object. The matching
 * UpdateFromControl writes the control's values back into the same objects and returns early when
 * the control is null. Some values are converted on the way, such as the 8 kHz output through
 * OutputConverter and the axis-doubling flags through the NoneXY2 rule. The Axis write-back also
 * reports whether lengths or reference corners changed, and lowers handwheel speed limits that the
 * new axis settings can no longer reach, using the stepping driver frequency stored in the shared
 * SMCSettings at that moment.
 */
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Dialogs.Settings
{
    /// <summary>
    /// Klasse zum Aktualisieren der Controls des Programms mit SMC5dSettings
    /// </summary>
    public partial class Updater
    {
        /// <summary>
        /// Shared settings object that the ConnectorType, StepDriver, Axis and AxisSlave methods
        /// read from and assign into. The Password and slave-connector methods never touch it and
        /// work only on their SMC5dSettings argument.
        /// </summary>
        SMCSettings mySMCSettings;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="aSMCSettings">SMCSettings</param>
        public Updater(SMCSettings aSMCSettings)
        {
            // Only stores the reference for later calls; nothing is read from it here.
            mySMCSettings = aSMCSettings;
        }

        const int C_SpeedFactor = 10;
        const int C_OutputValue = 1600;

        #region Password

        /// <summary>
        /// Only ProtectJobProperties is transferred, taken from the Password section of
        /// SMC5dSettings.
        /// </summary>
        public void UpdateToControl(Password aPassword, SMC5dSettings aSMC5dSettings)
        {
            aPassword.ProtectJobProperties                  = aSMC5dSettings.Password.ProtectJobProperties;
        }

        public void UpdateFromControl(Password aPassword, SMC5dSettings aSMC5dSettings)
        {
            // A missing Password control leaves the stored flag as it was.
            if (aPassword == null) return;

            aSMC5dSettings.Password.ProtectJobProperties    = aPassword.ProtectJobProperties;
        }

        #endregion

        #region ConnectorType

        /// <summary>
        /// Connection, LAN and output values come from the shared mySMCSettings. The
        /// single-instance flag and the serial numbers SN0 to SN3 come from the Instances section
        /// of the SMC5dSettings argument. UpdateFromControl writes each group back to the same
        /// place it was read from.
        /// </summary>
        public void UpdateToControl(ConnectorType aConnectorType, SMC5dSettings aSMC5dSettings)
        {
            aConnectorType.Connection                   = mySMCSettings.ConnectionByUSB;
            aConnectorType.Interval                     = mySMCSettings.Interval;
            aConnectorType.SecTime                      = mySMCSettings.SecurityTime;
            aConnectorType.IP                           = mySMCSettings.Lan.IP;
            aConnectorType.ConnectPort                  = mySMCSettings.Lan.Port;
            aConnectorType.MACAddress                   = mySMCSettings.MACAddress;
            aConnectorType.AllowNextClient              = mySMCSettings.Lan.AllowNextClient;
            aConnectorType.Out8kHzOn                    = mySMCSettings.Out8kHzOn;
            // The stored Out8kHz value is turned into the number the control shows by
            // OutputConverter.GetOutputNumber. UpdateFromControl uses GetOutput in the other
            // direction, so the two conversions must stay matched for a value to survive a round
            // trip.
            aConnectorType.Out8kHzNumber                = Basics.OutputConverter.GetOutputNumber(mySMCSettings.Out8kHz);
            aConnectorType.OutkHz                       = mySMCSettings.OutkHz;

            aConnectorType.SingleInstance               = aSMC5dSettings.Instances.Single;
            aConnectorType.SN0                          = aSMC5dSettings.Instances.SN0;
            aConnectorType.SN1                          = aSMC5dSettings.Instances.SN1;
            aConnectorType.SN2                          = aSMC5dSettings.Instances.SN2;
            aConnectorType.SN3                          = aSMC5dSettings.Instances.SN3;
        }

        public void UpdateFromControl(ConnectorType aConnectorType, SMC5dSettings aSMC5dSettings)
        {
            if (aConnectorType == null) return;

            mySMCSettings.ConnectionByUSB               = aConnectorType.Connection;
            mySMCSettings.Interval                      = aConnectorType.Interval;
            mySMCSettings.SecurityTime                  = aConnectorType.SecTime;
            if (aConnectorType.IP.Length > 0)
            {
                // The IP is overwritten only when the control holds at least one character.
                // Clearing the field therefore keeps the previously stored address instead of
                // storing an empty one.
                mySMCSettings.Lan.IP                    = aConnectorType.IP;
            }
            // Port, MAC address and the remaining connection values are copied without any check.
            mySMCSettings.Lan.Port                      = aConnectorType.ConnectPort;
            mySMCSettings.MACAddress                    = aConnectorType.MACAddress;
            mySMCSettings.Lan.AllowNextClient           = aConnectorType.AllowNextClient;
            mySMCSettings.Out8kHzOn                     = aConnectorType.Out8kHzOn;
            mySMCSettings.Out8kHz                       = Basics.OutputConverter.GetOutput(aConnectorType.Out8kHzNumber);
            mySMCSettings.OutkHz                        = aConnectorType.OutkHz;

            aSMC5dSettings.Instances.Single             = aConnectorType.SingleInstance;
            aSMC5dSettings.Instances.SN0                = aConnectorType.SN0;
            aSMC5dSettings.Instances.SN1                = aConnectorType.SN1;
            aSMC5dSettings.Instances.SN2                = aConnectorType.SN2;
            aSMC5dSettings.Instances.SN3                = aConnectorType.SN3;
        }

        #endregion

        #region SlaveConnectorControl

        /// <summary>
        /// The on flag, master serial number and slave controller names live only in
        /// SlaveConnectorSettings. The names come out of GetSlaveConnectorNames. On the way back
        /// they are handed to UpdateSlaveConnectorNames rather than assigned directly.
        /// </summary>
        public void UpdateToControl(ConnectorSlave aConnectorSlave, SMC5dSettings aSMC5dSettings)
        {
            aConnectorSlave.On                          = aSMC5dSettings.SlaveConnectorSettings.On;
            aConnectorSlave.MasterControllerSN          = aSMC5dSettings.SlaveConnectorSettings.MasterSN;
            aConnectorSlave.SlaveControllers            = aSMC5dSettings.SlaveConnectorSettings.GetSlaveConnectorNames();
        }

        public void UpdateFromControl(ConnectorSlave aConnectorSlave, SMC5dSettings aSMC5dSettings)
        {
            // A missing slave control leaves the slave connector settings unchanged.
            if (aConnectorSlave == null) return;

            aSMC5dSettings.SlaveConnectorSettings.On            = aConnectorSlave.On;
            aSMC5dSettings.SlaveConnectorSettings.MasterSN      = aConnectorSlave.MasterControllerSN;
            aSMC5dSettings.SlaveConnectorSettings.UpdateSlaveConnectorNames(aConnectorSlave.SlaveControllers);
        }

        #endregion

        #region Steppingdriver-Control

        /// <summary>
        /// Reads only the SteppingDriver section, including its TactInvert flag. The separate
        /// Tact.Invert value that UpdateFromControl also sets is not read here.
        /// </summary>
        public void UpdateToControl(StepDriver aStepDriver)
        {
            aStepDriver.Freq                            = mySMCSettings.SteppingDriver.Frequence;
            aStepDriver.StepDirectionTime               = mySMCSettings.SteppingDriver.StepDirectionTime;
            aStepDriver.Name                            = mySMCSettings.SteppingDriver.Name;
            aStepDriver.TactInvert                      = mySMCSettings.SteppingDriver.TactInvert;
        }

        public void UpdateFromControl(StepDriver aStepDriver)
        {
            if (aStepDriver == null) return;

            mySMCSettings.SteppingDriver.Frequence      = aStepDriver.Freq;
            mySMCSettings.SteppingDriver.StepDirectionTime = aStepDriver.StepDirectionTime;
            mySMCSettings.SteppingDriver.Name           = aStepDriver.Name;
            mySMCSettings.SteppingDriver.TactInvert     = aStepDriver.TactInvert;

            // The inversion flag is stored twice, in SteppingDriver and in Tact, so both copies
            // match after a write-back. The Frequence written above is also what the Axis
            // write-back uses to cap handwheel speeds. If this control is applied first, those
            // caps use the new frequency.
            mySMCSettings.Tact.Invert                   = aStepDriver.TactInvert;
        }

        #endregion

        #region Axis-Control

        /// <summary>
        /// Fills the six-axis control with length, steps per turn and travel per turn for X, Y, Z,
        /// A, B and C, then the doubling, on and used, reference corner, monitoring, reference
        /// speed and compensation settings. Height correction, the Z monitoring minimum with its
        /// type, and the A, B and C reference defaults come from SMC5dSettings. Everything else
        /// comes from mySMCSettings.
        /// </summary>
        public void UpdateToControl(Axis aAxis, SMC5dSettings aSMC5dSettings)
        {
            aAxis.AxisLengthX                           = mySMCSettings.AxisX.Length;
            aAxis.AxisLengthY                           = mySMCSettings.AxisY.Length;
            aAxis.AxisLengthZ                           = mySMCSettings.AxisZ.Length;
            aAxis.AxisLengthA                           = mySMCSettings.AxisA.Length;
            aAxis.AxisLengthB                           = mySMCSettings.AxisB.Length;
            aAxis.AxisLengthC                           = mySMCSettings.AxisC.Length;

            aAxis.StepsTurnX                            = mySMCSettings.AxisX.StepsTurn;
            aAxis.StepsTurnY                            = mySMCSettings.AxisY.StepsTurn;
            aAxis.StepsTurnZ                            = mySMCSettings.AxisZ.StepsTurn;
            aAxis.StepsTurnA                            = mySMCSettings.AxisA.StepsTurn;
            aAxis.StepsTurnB                            = mySMCSettings.AxisB.StepsTurn;
            aAxis.StepsTurnC                            = mySMCSettings.AxisC.StepsTurn;

            aAxis.WayTurnX                              = mySMCSettings.AxisX.WayTurn;
            aAxis.WayTurnY                              = mySMCSettings.AxisY.WayTurn;
            aAxis.WayTurnZ                              = mySMCSettings.AxisZ.WayTurn;
            aAxis.WayTurnA                              = mySMCSettings.AxisA.WayTurn;
            aAxis.WayTurnB                              = mySMCSettings.AxisB.WayTurn;
            aAxis.WayTurnC                              = mySMCSettings.AxisC.WayTurn;

            // XY2 == NONE falsch in Programmversionen <= 1.2.1!!!
            if ((!mySMCSettings.AxisX.Double) && (!mySMCSettings.AxisY.Double))
            {
                // NoneXY2 ends up false when neither X nor Y is doubled, and true, through the
                // else branch, when at least one is. UpdateFromControl reads the flag back with
                // its own rule, so the two places must be changed together.
                aAxis.NoneXY2 = false;
            }
            else
            {
                aAxis.NoneXY2 = true;
            }
            
            // DoubleX2 and DoubleY2 are assigned only when the stored flag is true; a false flag
            // leaves whatever the control already holds. For example, with AxisX.Double true and
            // AxisY.Double false, DoubleX2 becomes true and DoubleY2 keeps its previous state.
            if (mySMCSettings.AxisX.Double)     aAxis.DoubleX2 = mySMCSettings.AxisX.Double;
            if (mySMCSettings.AxisY.Double)     aAxis.DoubleY2 = mySMCSettings.AxisY.Double;

            // Machine axis settings
            aAxis.X                                     = mySMCSettings.AxisX.On;
            aAxis.Y                                     = mySMCSettings.AxisY.On;
            aAxis.Z                                     = mySMCSettings.AxisZ.On;

            // The On flag of X, Y and Z feeds both the plain X, Y and Z properties and the Used
            // properties; A, B and C exist only in the Used form.
            aAxis.XUsed                                 = mySMCSettings.AxisX.On;
            aAxis.YUsed                                 = mySMCSettings.AxisY.On;
            aAxis.ZUsed                                 = mySMCSettings.AxisZ.On;
            aAxis.AUsed                                 = mySMCSettings.AxisA.On;
            aAxis.BUsed                                 = mySMCSettings.AxisB.On;
            aAxis.CUsed                                 = mySMCSettings.AxisC.On;

            // Only the C axis carries a connection type, and it is handed over unchanged.
            aAxis.ConnectionTypeOfCAxis                 = mySMCSettings.AxisC.ConnectionType;
            
            // Machine Position beim Referenziren
            aAxis.XMinYMin                              = mySMCSettings.ReferencePosition.ReferenceLU;
            // Each of the four reference corners maps to one control flag: LU to XMinYMin, LO to
            // XMinYMax, RO to XMaxYMax and RU to XMaxYMin.
            aAxis.XMinYMax                              = mySMCSettings.ReferencePosition.ReferenceLO;
            aAxis.XMaxYMax                              = mySMCSettings.ReferencePosition.ReferenceRO;
            aAxis.XMaxYMin                              = mySMCSettings.ReferencePosition.ReferenceRU;

            // Absturzkontrolle
            aAxis.MonitoringX                           = mySMCSettings.AxisX.Monitoring.On;
            aAxis.MonitoringY                           = mySMCSettings.AxisY.Monitoring.On;
            aAxis.MonitoringZ                           = mySMCSettings.AxisZ.Monitoring.On;
            
            aAxis.MonitoringA                           = mySMCSettings.AxisA.Monitoring.On;
            aAxis.MonitoringB                           = mySMCSettings.AxisB.Monitoring.On;
            aAxis.MonitoringC                           = mySMCSettings.AxisC.Monitoring.On;

            // The Z monitoring minimum is taken from SMC5dSettings.MinZPos here, whereas the slave
            // axis control takes it from AxisZ.Monitoring.MinPos.
            aAxis.MonitoringZMin                        = aSMC5dSettings.MinZPos;
            aAxis.MonitoringMinType                     = aSMC5dSettings.MonitoringMinType;

            aAxis.HeightCorrection                      = aSMC5dSettings.HeightCorrection;

            // achsweise Überschreibungen
            aAxis.SpeedUpTheReferenceX                  = mySMCSettings.AxisX.FastMoveToReferencePoint;
            // Only X, Y and Z have a reference approach speed. The move-from-switch value below
            // exists for all six axes.
            aAxis.SpeedUpTheReferenceY                  = mySMCSettings.AxisY.FastMoveToReferencePoint;
            aAxis.SpeedUpTheReferenceZ                  = mySMCSettings.AxisZ.FastMoveToReferencePoint;

            aAxis.MoveAfterReferenceX                   = mySMCSettings.AxisX.MoveFromReferenceSwitch;
            aAxis.MoveAfterReferenceY                   = mySMCSettings.AxisY.MoveFromReferenceSwitch;
            aAxis.MoveAfterReferenceZ                   = mySMCSettings.AxisZ.MoveFromReferenceSwitch;
            aAxis.MoveAfterReferenceA                   = mySMCSettings.AxisA.MoveFromReferenceSwitch;
            aAxis.MoveAfterReferenceB                   = mySMCSettings.AxisB.MoveFromReferenceSwitch;
            aAxis.MoveAfterReferenceC                   = mySMCSettings.AxisC.MoveFromReferenceSwitch;

            aAxis.Adjust                                = mySMCSettings.DoubleX2Y2.Adjust;
            // The adjust axis enum is shown as its integer value. UpdateFromControl casts the
            // integer back to DoubleX2Y2Settings.AdjustAxes.
            aAxis.AdjustAxis                            = (int) mySMCSettings.DoubleX2Y2.AdjustAx;

            aAxis.Compensation                          = mySMCSettings.CompensationSettings.On;
            
            // AllowToUse is only shown in the control. The Axis write-back does not store it, so
            // the dialog cannot change it.
            aAxis.AllowToUse                            = mySMCSettings.CompensationSettings.AllowToUse;

            // Each of A, B and C has its own default reference, made of an axis and a set value,
            // kept in SMC5dSettings.
            aAxis.RefA                                  = aSMC5dSettings.ReferenceDefaultA.ReferenceAxis;
            aAxis.RefPosA                               = aSMC5dSettings.ReferenceDefaultA.SetValue;
            aAxis.RefB                                  = aSMC5dSettings.ReferenceDefaultB.ReferenceAxis;
            aAxis.RefPosB                               = aSMC5dSettings.ReferenceDefaultB.SetValue;
            aAxis.RefC                                  = aSMC5dSettings.ReferenceDefaultC.ReferenceAxis;
            aAxis.RefPosC                               = aSMC5dSettings.ReferenceDefaultC.SetValue;
        }

        /// <summary>
        /// Uses the same mapping as the Axis overload but only for X, Y, Z, A and B. It has no C
        /// axis, connection type, height correction, monitoring type or reference defaults, so it
        /// needs no SMC5dSettings. Its Z monitoring minimum comes from AxisZ.Monitoring.MinPos.
        /// </summary>
        public void UpdateToControl(AxisSlave aAxis)
        {
            aAxis.AxisLengthX                           = mySMCSettings.AxisX.Length;
            aAxis.AxisLengthY                           = mySMCSettings.AxisY.Length;
            aAxis.AxisLengthZ                           = mySMCSettings.AxisZ.Length;
            aAxis.AxisLengthA                           = mySMCSettings.AxisA.Length;
            aAxis.AxisLengthB                           = mySMCSettings.AxisB.Length;

            aAxis.StepsTurnX                            = mySMCSettings.AxisX.StepsTurn;
            aAxis.StepsTurnY                            = mySMCSettings.AxisY.StepsTurn;
            aAxis.StepsTurnZ                            = mySMCSettings.AxisZ.StepsTurn;
            aAxis.StepsTurnA                            = mySMCSettings.AxisA.StepsTurn;
            aAxis.StepsTurnB                            = mySMCSettings.AxisB.StepsTurn;

            aAxis.WayTurnX                              = mySMCSettings.AxisX.WayTurn;
            aAxis.WayTurnY                              = mySMCSettings.AxisY.WayTurn;
            aAxis.WayTurnZ                              = mySMCSettings.AxisZ.WayTurn;
            aAxis.WayTurnA                              = mySMCSettings.AxisA.WayTurn;
            aAxis.WayTurnB                              = mySMCSettings.AxisB.WayTurn;

            // XY2 == NONE falsch in Programmversionen <= 1.2.1!!!
            if ((!mySMCSettings.AxisX.Double) && (!mySMCSettings.AxisY.Double))
            {
                // Same NoneXY2 and doubling rule as in the Axis overload: true when either X or Y
                // is doubled.
                aAxis.NoneXY2 = false;
            }
            else
            {
                aAxis.NoneXY2 = true;
            }

            if (mySMCSettings.AxisX.Double) aAxis.DoubleX2 = mySMCSettings.AxisX.Double;
            if (mySMCSettings.AxisY.Double) aAxis.DoubleY2 = mySMCSettings.AxisY.Double;

            // Machine axis settings
            aAxis.X                                     = mySMCSettings.AxisX.On;
            aAxis.Y                                     = mySMCSettings.AxisY.On;
            aAxis.Z                                     = mySMCSettings.AxisZ.On;

            aAxis.XUsed                                 = mySMCSettings.AxisX.On;
            aAxis.YUsed                                 = mySMCSettings.AxisY.On;
            aAxis.ZUsed                                 = mySMCSettings.AxisZ.On;
            aAxis.AUsed                                 = mySMCSettings.AxisA.On;
            aAxis.BUsed                                 = mySMCSettings.AxisB.On;

            // Machine Position beim Referenziren
            aAxis.XMinYMin                              = mySMCSettings.ReferencePosition.ReferenceLU;
            aAxis.XMinYMax                              = mySMCSettings.ReferencePosition.ReferenceLO;
            aAxis.XMaxYMax                              = mySMCSettings.ReferencePosition.ReferenceRO;
            aAxis.XMaxYMin                              = mySMCSettings.ReferencePosition.ReferenceRU;

            // Absturzkontrolle
            aAxis.MonitoringX                           = mySMCSettings.AxisX.Monitoring.On;
            aAxis.MonitoringY                           = mySMCSettings.AxisY.Monitoring.On;
            aAxis.MonitoringZ                           = mySMCSettings.AxisZ.Monitoring.On;
            aAxis.MonitoringA                           = mySMCSettings.AxisA.Monitoring.On;
            aAxis.MonitoringB                           = mySMCSettings.AxisB.Monitoring.On;
            aAxis.MonitoringZMin                        = mySMCSettings.AxisZ.Monitoring.MinPos;

            // achsweise Überschreibungen
            aAxis.SpeedUpTheReferenceX                  = mySMCSettings.AxisX.FastMoveToReferencePoint;
            aAxis.SpeedUpTheReferenceY                  = mySMCSettings.AxisY.FastMoveToReferencePoint;
            aAxis.SpeedUpTheReferenceZ                  = mySMCSettings.AxisZ.FastMoveToReferencePoint;

            aAxis.MoveAfterReferenceX                   = mySMCSettings.AxisX.MoveFromReferenceSwitch;
            aAxis.MoveAfterReferenceY                   = mySMCSettings.AxisY.MoveFromReferenceSwitch;
            aAxis.MoveAfterReferenceZ                   = mySMCSettings.AxisZ.MoveFromReferenceSwitch;
            aAxis.MoveAfterReferenceA                   = mySMCSettings.AxisA.MoveFromReferenceSwitch;
            aAxis.MoveAfterReferenceB                   = mySMCSettings.AxisB.MoveFromReferenceSwitch;

            aAxis.Adjust                                = mySMCSettings.DoubleX2Y2.Adjust;
            aAxis.AdjustAxis                            = (int)mySMCSettings.DoubleX2Y2.AdjustAx;

            aAxis.Compensation                          = mySMCSettings.CompensationSettings.On;

            aAxis.AllowToUse                            = mySMCSettings.CompensationSettings.AllowToUse;
        }

        /// <summary>
        /// Writes the Axis control back and returns true when a change calls for a restart, which
        /// means any axis length or any of the four reference corners differs from the stored
        /// value. Other fields change without affecting the result. A null control returns false
        /// and changes nothing.
        /// </summary>
        public bool UpdateFromControl(Axis aAxis, SMC5dSettings aSMC5dSettings)
        {
            if (aAxis == null) return false;

            bool rRestartNeccessary                     = false;

            // Each comparison runs before its assignment. If the two were swapped, the stored
            // value would already equal the control value and the change would go unnoticed.
            // Example: stored X length 300 and control value 400 set the flag to true, then 400 is
            // stored.
            if (mySMCSettings.AxisX.Length != aAxis.AxisLengthX) rRestartNeccessary = true;
            mySMCSettings.AxisX.Length                  = aAxis.AxisLengthX;
            if (mySMCSettings.AxisY.Length != aAxis.AxisLengthY) rRestartNeccessary = true;
            mySMCSettings.AxisY.Length                  = aAxis.AxisLengthY;
            if (mySMCSettings.AxisZ.Length != aAxis.AxisLengthZ) rRestartNeccessary = true;
            mySMCSettings.AxisZ.Length                  = aAxis.AxisLengthZ;
            if (mySMCSettings.AxisA.Length != aAxis.AxisLengthA) rRestartNeccessary = true;
            mySMCSettings.AxisA.Length                  = aAxis.AxisLengthA;
            if (mySMCSettings.AxisB.Length != aAxis.AxisLengthB) rRestartNeccessary = true;
            mySMCSettings.AxisB.Length                  = aAxis.AxisLengthB;
            if (mySMCSettings.AxisC.Length != aAxis.AxisLengthC) rRestartNeccessary = true;
            mySMCSettings.AxisC.Length                  = aAxis.AxisLengthC;

            // Steps per turn are cast to int before storing, so a fractional control value would
            // lose its fraction.
            mySMCSettings.AxisX.StepsTurn               = (int) aAxis.StepsTurnX;
            mySMCSettings.AxisY.StepsTurn               = (int) aAxis.StepsTurnY;
            mySMCSettings.AxisZ.StepsTurn               = (int) aAxis.StepsTurnZ;
            mySMCSettings.AxisA.StepsTurn               = (int) aAxis.StepsTurnA;
            mySMCSettings.AxisB.StepsTurn               = (int) aAxis.StepsTurnB;
            mySMCSettings.AxisC.StepsTurn               = (int) aAxis.StepsTurnC;

            mySMCSettings.AxisX.WayTurn                 = aAxis.WayTurnX;
            mySMCSettings.AxisY.WayTurn                 = aAxis.WayTurnY;
            mySMCSettings.AxisZ.WayTurn                 = aAxis.WayTurnZ;
            mySMCSettings.AxisA.WayTurn                 = aAxis.WayTurnA;
            mySMCSettings.AxisB.WayTurn                 = aAxis.WayTurnB;
            mySMCSettings.AxisC.WayTurn                 = aAxis.WayTurnC;

            // XY2 == NONE falsch in Programmversionen <= 1.2.1!!!
            if ((aAxis.NoneXY2) || ((!aAxis.DoubleX2) && (!aAxis.DoubleY2)))
            {
                // Doubling is taken from the control when NoneXY2 is set or when neither doubling
                // box is ticked; otherwise both flags are cleared. Example: NoneXY2 true, DoubleX2
                // true and DoubleY2 false store X as doubled and Y as not doubled. NoneXY2 false
                // with DoubleX2 true stores neither as doubled.
                mySMCSettings.AxisX.Double              = aAxis.DoubleX2;
                mySMCSettings.AxisY.Double              = aAxis.DoubleY2;
            }
            else
            {
                mySMCSettings.AxisX.Double              = false;
                mySMCSettings.AxisY.Double              = false;
            }

            // Machine axis settings
            mySMCSettings.AxisX.On                      = aAxis.X;
            mySMCSettings.AxisY.On                      = aAxis.Y;
            mySMCSettings.AxisZ.On                      = aAxis.Z;

            // These lines run after the X, Y and Z assignments above, so AxisX, AxisY and AxisZ.On
            // end up holding the XUsed, YUsed and ZUsed values.
            mySMCSettings.AxisX.On                      = aAxis.XUsed;
            mySMCSettings.AxisY.On                      = aAxis.YUsed;
            mySMCSettings.AxisZ.On                      = aAxis.ZUsed;
            mySMCSettings.AxisA.On                      = aAxis.AUsed;
            mySMCSettings.AxisB.On                      = aAxis.BUsed;
            mySMCSettings.AxisC.On                      = aAxis.CUsed;

            mySMCSettings.AxisC.ConnectionType          = aAxis.ConnectionTypeOfCAxis;

            // Machine Position beim Referenziren
            if (mySMCSettings.ReferencePosition.ReferenceLU != aAxis.XMinYMin) rRestartNeccessary = true;
            // Reference corners count toward the restart result the same way the lengths do, each
            // compared before it is overwritten.
            mySMCSettings.ReferencePosition.ReferenceLU = aAxis.XMinYMin;
            if (mySMCSettings.ReferencePosition.ReferenceLO != aAxis.XMinYMax) rRestartNeccessary = true;
            mySMCSettings.ReferencePosition.ReferenceLO = aAxis.XMinYMax;
            if (mySMCSettings.ReferencePosition.ReferenceRO != aAxis.XMaxYMax) rRestartNeccessary = true;
            mySMCSettings.ReferencePosition.ReferenceRO = aAxis.XMaxYMax;
            if (mySMCSettings.ReferencePosition.ReferenceRU != aAxis.XMaxYMin) rRestartNeccessary = true;
            mySMCSettings.ReferencePosition.ReferenceRU = aAxis.XMaxYMin;

            // Absturzkontrolle
            mySMCSettings.AxisX.Monitoring.On           = aAxis.MonitoringX;
            mySMCSettings.AxisY.Monitoring.On           = aAxis.MonitoringY;
            mySMCSettings.AxisZ.Monitoring.On           = aAxis.MonitoringZ;
            mySMCSettings.AxisA.Monitoring.On           = aAxis.MonitoringA;
            mySMCSettings.AxisB.Monitoring.On           = aAxis.MonitoringB;
            // Monitoring flags are written for all six axes. The Z minimum, its type and the
            // height correction below go to SMC5dSettings.
            mySMCSettings.AxisC.Monitoring.On           = aAxis.MonitoringC;

            aSMC5dSettings.MinZPos                      = aAxis.MonitoringZMin;
            aSMC5dSettings.MonitoringMinType            = aAxis.MonitoringMinType;

            aSMC5dSettings.HeightCorrection             = aAxis.HeightCorrection;

            // achsweise Überschreibungen
            mySMCSettings.AxisX.FastMoveToReferencePoint = (int) aAxis.SpeedUpTheReferenceX;
            // Reference approach speeds are cast to int before storing, just like the steps per
            // turn.
            mySMCSettings.AxisY.FastMoveToReferencePoint = (int) aAxis.SpeedUpTheReferenceY;
            mySMCSettings.AxisZ.FastMoveToReferencePoint = (int) aAxis.SpeedUpTheReferenceZ;

            mySMCSettings.AxisX.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceX;
            mySMCSettings.AxisY.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceY;
            mySMCSettings.AxisZ.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceZ;
            mySMCSettings.AxisA.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceA;
            mySMCSettings.AxisB.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceB;
            mySMCSettings.AxisC.MoveFromReferenceSwitch = aAxis.MoveAfterReferenceC;

            mySMCSettings.DoubleX2Y2.Adjust             = aAxis.Adjust;
            // Turns the integer from the control back into the AdjustAxes enum; an integer outside
            // the enum's defined values is stored as it is.
            mySMCSettings.DoubleX2Y2.AdjustAx           = (DoubleX2Y2Settings.AdjustAxes)aAxis.AdjustAxis;

            // Only the compensation On flag is stored; AllowToUse keeps its previous value.
            mySMCSettings.CompensationSettings.On       = aAxis.Compensation;

            // Both calls come only after every length, step, travel, doubling and reference value
            // above has been written, so they work on the new values. The speed checks that follow
            // also run after them.
            mySMCSettings.SetToInitStruct();
            mySMCSettings.SetToInitReferenceStruct();

            // Da sind die x-Achsenwerte
            if (Basics.SpeedArea.GetMaxSpeed(Basics.SpeedArea.Axis.X, Basics.StepCalc.GetAxisResolution(mySMCSettings.AxisX.StepsTurn, mySMCSettings.AxisX.WayTurn),
                mySMCSettings.SteppingDriver.Frequence) < (double) mySMCSettings.HandWheelSettings.MaxSpeedXY)
            {
                // For each of X, Z, A and B, the highest reachable speed is computed from the axis
                // resolution (steps and travel per turn) and the stepping driver frequency. If it
                // falls below the stored handwheel limit, the limit is lowered to it, converted
                // from double to decimal. Example: a computed maximum of 50 against a MaxSpeedXY
                // of 80 sets the limit to 50, while a MaxSpeedXY of 30 stays as it is. The X
                // result serves the shared XY limit; Y and C get no check of their own.
                mySMCSettings.HandWheelSettings.MaxSpeedXY = (decimal) Basics.SpeedArea.GetMaxSpeed(Basics.SpeedArea.Axis.X,
                    Basics.StepCalc.GetAxisResolution(mySMCSettings.AxisX.StepsTurn, mySMCSettings.AxisX.WayTurn),
                    mySMCSettings.SteppingDriver.Frequence);
            }

            if (Basics.SpeedArea.GetMaxSpeed(Basics.SpeedArea.Axis.Z, Basics.StepCalc.GetAxisResolution(mySMCSettings.AxisZ.StepsTurn, mySMCSettings.AxisZ.WayTurn),
                mySMCSettings.SteppingDriver.Frequence) < (double) mySMCSettings.HandWheelSettings.MaxSpeedZ)
            {
                // Applies the same lowering to the Z limit, using the resolution of the Z axis.
                mySMCSettings.HandWheelSettings.MaxSpeedZ = (decimal) Basics.SpeedArea.GetMaxSpeed(Basics.SpeedArea.Axis.Z,
                    Basics.StepCalc.GetAxisResolution(mySMCSettings.AxisZ.StepsTurn, mySMCSettings.AxisZ.WayTurn),
                    mySMCSettings.SteppingDriver.Frequence);
            }

            if (Basics.SpeedArea.GetMaxSpeed(Basics.SpeedArea.Axis.A, Basics.StepCalc.GetAxisResolution(mySMCSettings.AxisA.StepsTurn, mySMCSettings.AxisA.WayTurn),
                mySMCSettings.SteppingDriver.Frequence) < (double) mySMCSettings.HandWheelSettings.MaxSpeedA)
            {
                mySMCSettings.HandWheelSettings.MaxSpeedA = (decimal) Basics.SpeedArea.GetMaxSpeed(Basics.SpeedArea.Axis.A,
                    Basics.StepCalc.GetAxisResolution(mySMCSettings.AxisA.StepsTurn, mySMCSettings.AxisA.WayTurn),
                    mySMCSettings.SteppingDriver.Frequence);
            }

            if (Basics.SpeedArea.GetMaxSpeed(Basics.SpeedArea.Axis.B, Basics.StepCalc.GetAxisResolution(mySMCSettings.AxisB.StepsTurn, mySMCSettings.AxisB.WayTurn),
                mySMCSettings.SteppingDriver.Frequence) < (double) mySMCSettings.HandWheelSettings.MaxSpeedB)
            {
                mySMCSettings.HandWheelSettings.MaxSpeedB = (decimal) Basics.SpeedArea.GetMaxSpeed(Basics.SpeedArea.Axis.B,
                    Basics.StepCalc.GetAxisResolution(mySMCSettings.AxisB.StepsTurn, mySMCSettings.AxisB.WayTurn),
                    mySMCSettings.SteppingDriver.Frequence);
            }

            // The A, B and C reference defaults are written last and do not affect the restart
            // result.
            aSMC5dSettings.ReferenceDefaultA.ReferenceAxis = aAxis.RefA;
            aSMC5dSettings.ReferenceDefaultA.SetValue     = aAxis.RefPosA;
            aSMC5dSettings.ReferenceDefaultB.ReferenceAxis = aAxis.RefB;
            aSMC5dSettings.ReferenceDefaultB.SetValue     = aAxis.RefPosB;
            aSMC5dSettings.ReferenceDefaultC.ReferenceAxis = aAxis.RefC;
            aSMC5dSettings.ReferenceDefaultC.SetValue     = aAxis.RefPosC;

            // The settings have been updated whether or not a restart is reported.
            return rRestartNeccessary;
        }
        #endregion

    }
}
