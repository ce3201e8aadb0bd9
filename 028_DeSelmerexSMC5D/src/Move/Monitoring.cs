/*
 * Keeps machine moves inside the software limits held in SMCSettings. Those limits are rectangular
 * restricted areas in the X/Y plane, the X and Y axis lengths, and minimum positions for Z and for
 * the A, B or C axis that Z2 drives. A Monitoring object takes its settings, a Speed converter and
 * an ABWay brake-way calculator from one Connector at construction. CheckRestrictedArea decides,
 * for a single-axis move at a given speed, whether stopping would end inside an area. OutOfArea
 * reports which axis already stands in an area or past a limit. Both store the area they hit in
 * RestrictedArea.
 */
using System;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.SMC5D.Core.Mill;

namespace De.Selmerex.SMC5D.Move
{
    public class Monitoring
    {
        /// <summary>
        /// Schnittstelle zur SMCSettings-Klasse aus 
        /// SMC5Drive.ini
        /// </summary>
        private SMCSettings mySMCSettings;
        /// <summary>
        /// Built once in the constructor and never replaced, so brake ways always use the INIT and
        /// INIT2 data copied at that moment.
        /// </summary>
        private readonly ABWay myAccelerationBrakeWay;
        private Speed mySpeed;
        /// <summary>
        /// Kept for StepCalc, which converts the brake way from steps to millimetres in
        /// CheckRestrictedArea.
        /// </summary>
        private Connector myConnector;
        /// <summary>
        /// Restricted Area wird dynamich erzeugt, Überwachung sollte aus
        /// sein
        /// </summary>
        private bool myIgnoreMonitoring;

        /// <summary>
        /// Konstruiert ein Objekt des Typs Monitoring.
        /// Statische Maschinenparameter und Überwachungsfunktionen
        /// werden in die SMC5Drive.ini als Settings gelesen
        /// </summary>
        /// <param name="aConnector"></param>
        public Monitoring(Connector aConnector)
        {
            myConnector = aConnector;
            mySMCSettings = aConnector.SMCSettings;
            mySpeed = new Speed(mySMCSettings);
            // The brake-way calculator takes a copy of the INIT and INIT2 data at construction;
            // INIT is built from the settings first (as Puffer does), since it is otherwise built
            // only when written to the controller. Settings changed later are not seen here.
            mySMCSettings.SetToInitStruct();
            myAccelerationBrakeWay = new ABWay(mySMCSettings.INIT, mySMCSettings.GetCopyOfINIT2Struct(false, false));
        }
        
        /// <summary>
        /// ist mindestens eine Überwachung Ein
        /// </summary>
        /// <param name="aSMCSettings"></param>
        /// <returns></returns>
        public static bool IsOn(SMCSettings aSMCSettings)
        {
            // An axis counts only when both its monitoring flag and the axis itself are on; A, B
            // and C also need Z2 on and mapped to that axis. With only AxisA monitored but Z2
            // mapped to B, the result is false.
            if ((aSMCSettings.AxisX.Monitoring.On && aSMCSettings.AxisX.On) ||
                (aSMCSettings.AxisY.Monitoring.On && aSMCSettings.AxisY.On) ||
                (aSMCSettings.AxisZ.Monitoring.On && aSMCSettings.AxisZ.On) ||
                (aSMCSettings.AxisA.Monitoring.On && aSMCSettings.AxisA.On && 
                aSMCSettings.Z2.On && aSMCSettings.Z2.Mode == Z2Mode.Z2ToA) ||
                (aSMCSettings.AxisB.Monitoring.On && aSMCSettings.AxisB.On && 
                aSMCSettings.Z2.On && aSMCSettings.Z2.Mode == Z2Mode.Z2ToB) ||
                (aSMCSettings.AxisC.Monitoring.On && aSMCSettings.AxisC.On && 
                aSMCSettings.Z2.On && aSMCSettings.Z2.Mode == Z2Mode.Z2ToC))
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// Eigenschaft IgnoreMonitoring
        /// </summary>
        public bool IgnoreMonitoring
        {
            // Read only by OutOfArea, and only after its restricted-area check, so setting it
            // skips the length and minimum-position checks but not the areas; CheckRestrictedArea
            // ignores it.
            get { return myIgnoreMonitoring; }
            set { myIgnoreMonitoring = value; }
        }

        /// <summary>
        /// letzter Sperrbereich, in dem eine Bewegung angehalten wurde, Null ist ok
        /// </summary>
        public RestrictedArea RestrictedArea
        {
            // Members of this class assign it only when they report a hit; a later check that
            // passes leaves the previous value in place.
            get;
            protected set;
        }

        /// <summary>
        /// liefert den Sperrbereich, in dem die Position steht, sonst null
        /// </summary>
        /// <param name="aGlobPosition"></param>
        /// <returns></returns>
        public RestrictedArea InRestrictedArea(GlobPosition aGlobPosition)
        {
            // Position is converted to millimetres once and compared with every enabled area in
            // settings order; unlike CheckRestrictedArea, no Allow exceptions or tolerances apply
            // here.
            double myLocationX = aGlobPosition.GetMMX(mySMCSettings);
            double myLocationY = aGlobPosition.GetMMY(mySMCSettings);

            foreach (RestrictedArea myRestrictedArea in mySMCSettings.RestrictedArea.Area)
            {
                // InArea returns false when the point is strictly inside, so the negation selects
                // the first area that contains the point; a point on a border does not match.
                if (myRestrictedArea.On && !InArea(myRestrictedArea, myLocationX, myLocationY))
                {
                    return myRestrictedArea;
                }
            }
            return null;
        }

        /// <summary>
        /// prüft, ob das Überfahren einer Grenze bei aktueller Geschwindigkeit
        /// um den Bremsweg überschritten wird, bestimmt durch
        /// aGlobPosition.
        /// </summary>
        /// <param name="aAxis"></param>
        /// <param name="aPlus"></param>
        /// <param name="aGlobPosition"></param>
        /// <param name="aRestrictedAreaExcept"></param>
        /// <param name="aSpeed"></param>
        /// <returns></returns>
        public bool CheckRestrictedArea(MoveAxis aAxis, bool aPlus, GlobPosition aGlobPosition, RestrictedAreaExcept aRestrictedAreaExcept, uint aSpeed)
        {
            // The first area that blocks the move ends the loop with false; later areas are not
            // examined.
            foreach (RestrictedArea myRestrictedArea in mySMCSettings.RestrictedArea.Area)
            {
                // An area is skipped for this move when ControlByte.IsOne reports its Allow value
                // among the aRestrictedAreaExcept flags.
                if (myRestrictedArea.On && !ControlByte.IsOne((int)aRestrictedAreaExcept, (int)myRestrictedArea.Allow))
                {
                    long myBrakeWay;
                    // A fresh DStruct per area with only one delta set makes ABWay compute the
                    // brake way of a move along that single axis.
                    DStruct myParameter = new DStruct();

                    switch (aAxis)
                    { 
                        case MoveAxis.X:
                            {
                                // Standing inside the area already blocks any X move, whichever
                                // direction aPlus gives.
                                if (!InArea(myRestrictedArea, aGlobPosition.GetMMX(mySMCSettings), aGlobPosition.GetMMY(mySMCSettings)))
                                {
                                    RestrictedArea = myRestrictedArea;
                                    return false;
                                }
                                
                                myParameter.DeltaX = 1; // nur die Achse X ist interessant
                                // The start/stop speed from the X settings is passed through
                                // Speed; the result is in steps, which the next line converts.
                                myBrakeWay = myAccelerationBrakeWay.GetBrakeWay(myParameter, 
                                    aSpeed, mySpeed.GetSpeed(AxisNumber.X, (float)mySMCSettings.AxisX.StartStopSpeed));
                                // Truncating to long and adding 1 rounds the millimetre value up
                                // in practice, e.g. 7.3 mm becomes 8 mm.
                                myBrakeWay = (long)(StepCalc.GetMMX(myConnector, (int)myBrakeWay)) + 1;

                                // InAreaX blocks the move when the remaining distance to the
                                // facing edge, less 1 mm, is no more than the brake way.
                                if (!InAreaX(myBrakeWay, myRestrictedArea, aGlobPosition.GetMMX(mySMCSettings), aGlobPosition.GetMMY(mySMCSettings), aPlus))
                                {
                                    RestrictedArea = myRestrictedArea;
                                    return false;
                                }
                                break;
                            }
                        case MoveAxis.Y:
                            {
                                if (!InArea(myRestrictedArea, aGlobPosition.GetMMX(mySMCSettings), aGlobPosition.GetMMY(mySMCSettings)))
                                {
                                    RestrictedArea = myRestrictedArea;
                                    return false;
                                }
                                
                                myParameter.DeltaY = 1;    // nur die Achse Y ist interessant
                                myBrakeWay = myAccelerationBrakeWay.GetBrakeWay(myParameter, 
                                    aSpeed, mySpeed.GetSpeed(AxisNumber.Y, (float)mySMCSettings.AxisY.StartStopSpeed));
                                // Same step-to-millimetre conversion and upward rounding as for X,
                                // using the Y axis scale.
                                myBrakeWay = (long)(StepCalc.GetMMY(myConnector, (int)myBrakeWay)) + 1;

                                if (!InAreaY(myBrakeWay, myRestrictedArea, aGlobPosition.GetMMX(mySMCSettings), aGlobPosition.GetMMY(mySMCSettings), aPlus))
                                {
                                    RestrictedArea = myRestrictedArea;
                                    return false;
                                }
                                break;
                            }
                        case MoveAxis.Z:
                            {
                                // Z has no brake-way test because areas are only X/Y rectangles; a
                                // Z move is blocked only while X/Y stands inside the area.
                                if (!InArea(myRestrictedArea, aGlobPosition.GetMMX(mySMCSettings), aGlobPosition.GetMMY(mySMCSettings)))
                                {
                                    RestrictedArea = myRestrictedArea;
                                    return false;
                                }
                                break;
                            }
                    }
                }
            }

            // Axes other than X, Y and Z match no case, so they are never blocked here.
            return true;
           
        }

        /// <summary>
        /// prüft, ob sich ein Punkt in einem RestrictedArea befindet
        /// </summary>
        /// <param name="aRestrictedArea"></param>
        /// <param name="aLocationX"></param>
        /// <param name="aLocationY"></param>
        /// <returns></returns>
        private bool InArea(RestrictedArea aRestrictedArea, double aLocationX, double aLocationY)
        {
            // Corners may be given in any order; the rectangle is normalised to min and max on
            // each axis before the test.
            double minX = aRestrictedArea.X1;
            if (aRestrictedArea.X2 < aRestrictedArea.X1)
            {
                minX = aRestrictedArea.X2;
            }
            double minY = aRestrictedArea.Y1;
            if (aRestrictedArea.Y2 < aRestrictedArea.Y1)
            {
                minY = aRestrictedArea.Y2;
            }
            double maxX = aRestrictedArea.X1;
            if (aRestrictedArea.X2 > aRestrictedArea.X1)
            {
                maxX = aRestrictedArea.X2;
            }
            double maxY = aRestrictedArea.Y1;
            if (aRestrictedArea.Y2 > aRestrictedArea.Y1)
            {
                maxY = aRestrictedArea.Y2;
            }
            // Strict comparisons mean a point exactly on an edge counts as outside: with X1=100,
            // X2=50, x=50 gives true.
            if (minX < aLocationX && maxX > aLocationX && minY < aLocationY && maxY > aLocationY)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Prüft die X-Achse
        /// </summary>
        /// <param name="aBrakeWay"></param>
        /// <param name="aRestrictedArea"></param>
        /// <param name="aLocationX"></param>
        /// <param name="aLocationY"></param>
        /// <param name="aPlus"></param>
        /// <returns></returns>
        private bool InAreaX(Int64 aBrakeWay, RestrictedArea aRestrictedArea, double aLocationX, double aLocationY, bool aPlus)
        {
            // A 1 mm margin subtracted from the distance to the edge, so the move stops one
            // millimetre earlier.
            int myAllowed = 1;

            // Plus
            // A               B
            // ----   ...     --------
            //      ^          |
            //  Stop|          |
            //      |          |
            //      |---------
            double minX = aRestrictedArea.X1; // linker Wert
            if (aRestrictedArea.X2 < aRestrictedArea.X1)
            {
                minX = aRestrictedArea.X2;
            }
            double minY = aRestrictedArea.Y1;
            if (aRestrictedArea.Y2 < aRestrictedArea.Y1)
            {
                minY = aRestrictedArea.Y2;
            }
            double maxY = aRestrictedArea.Y1;
            if (aRestrictedArea.Y2 > aRestrictedArea.Y1)
            {
                maxY = aRestrictedArea.Y2;
            }
            // With minX=100, x=90 and a brake way of 8: |100-90|-1 = 9, 9 > 8, allowed; a brake
            // way of 9 blocks. Math.Abs means the distance is unsigned.
            if ((int)(Math.Abs((float)minX - aLocationX) - myAllowed) <= aBrakeWay && aPlus)
            {
                // The Y band test is inclusive, unlike InArea, so a path running along the area's
                // top or bottom edge is also blocked.
                if (minY <= aLocationY && maxY >= aLocationY)
                {
                    return false;
                }
            }

            // Minus
            //      |               A-------|
            //      |               |Stop   |
            //      v               |       |
            //    B ------   ....   --------
            double maxX = aRestrictedArea.X1; // rechter Wert
            if (aRestrictedArea.X2 > aRestrictedArea.X1)
            {
                maxX = aRestrictedArea.X2;
            }
            // A move toward minus approaches the area from its right side, so the distance is
            // taken to maxX.
            if ((int)(Math.Abs((float)maxX - aLocationX) - myAllowed) <= aBrakeWay && aPlus == false)
            {
                if (minY <= aLocationY && maxY >= aLocationY)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Prüft die Y-Achse
        /// </summary>
        /// <param name="aBrakeWay"></param>
        /// <param name="aRestrictedArea"></param>
        /// <param name="aLocationX"></param>
        /// <param name="aLocationY"></param>
        /// <param name="aPlus"></param>
        /// <returns></returns>
        private bool InAreaY(Int64 aBrakeWay, RestrictedArea aRestrictedArea, double aLocationX, double aLocationY, bool aPlus)
        {
            // Same rule as InAreaX with the roles of X and Y swapped: Y distance to the facing
            // edge, X band inclusive.
            int myAllowed = 1;

            // Plus
            // A               B
            // ----   ...     --------
            //      ^          |
            //  Stop|          |
            //      |          |
            //      |---------
            double minY = aRestrictedArea.Y1; // unterer Wert
            if (aRestrictedArea.Y2 < aRestrictedArea.Y1)
            {
                minY = aRestrictedArea.Y2;
            }
            double minX = aRestrictedArea.X1;
            if (aRestrictedArea.X2 < aRestrictedArea.X1)
            {
                minX = aRestrictedArea.X2;
            }
            double maxX = aRestrictedArea.X1;
            if (aRestrictedArea.X2 > aRestrictedArea.X1)
            {
                maxX = aRestrictedArea.X2;
            }
            // A plus move in Y approaches from below, so the distance is measured to minY; e.g.
            // minY=40, y=30, brake way 9 blocks.
            if ((int)(Math.Abs((float)minY - aLocationY) - myAllowed) <= aBrakeWay && aPlus)
            {
                if (minX <= aLocationX && maxX >= aLocationX)
                {
                    return false;
                }
            }

            // Minus
            //      |               A-------|
            //      |               |Stop   |
            //      v               |       |
            //    B ------   ....   --------
            double maxY = aRestrictedArea.Y1; // oberer Wert
            if (aRestrictedArea.Y2 > aRestrictedArea.Y1)
            {
                maxY = aRestrictedArea.Y2;
            }
            // A minus move in Y approaches from above, so the distance is measured to maxY.
            if ((int)(Math.Abs((float)maxY - aLocationY) - myAllowed) <= aBrakeWay && aPlus == false)
            {
                if (minX <= aLocationX && maxX >= aLocationX)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// gibt die Achse zurück, die im Sperrbereich steht
        /// relativ zum Ursprung
        /// </summary>
        /// <param name="aGlobPosition"></param>
        /// <param name="aRestrictedAreaExcept"></param>
        /// <returns></returns>
        private MoveAxis InRestrictedArea(GlobPosition aGlobPosition, RestrictedAreaExcept aRestrictedAreaExcept)
        {
            // alle Sperrbereiche durchprüfen
            foreach (RestrictedArea myRestrictedArea in mySMCSettings.RestrictedArea.Area)
            {
                // Same Allow exception rule as in CheckRestrictedArea.
                if (myRestrictedArea.On && !ControlByte.IsOne((int)aRestrictedAreaExcept, (int)myRestrictedArea.Allow))
                {
                    // The corners are swapped as needed so that minX ≤ maxX and minY ≤ maxY.
                    double minX = myRestrictedArea.X1;
                    double maxX = myRestrictedArea.X2;
                    if (minX > maxX)
                    {
                        minX = myRestrictedArea.X2;
                        maxX = myRestrictedArea.X1;
                    }
                    double minY = myRestrictedArea.Y1;
                    double maxY = myRestrictedArea.Y2;
                    if (minY > maxY)
                    {
                        minY = myRestrictedArea.Y2;
                        maxY = myRestrictedArea.Y1;
                    }

                    // bestimmt die Position N relativ zu ABS
                    if ((maxX >= aGlobPosition.GetMMX(mySMCSettings) - mySMCSettings.AxisX.Monitoring.AreaMonitoringTolerance) &&
                        (minX <= aGlobPosition.GetMMX(mySMCSettings) - mySMCSettings.AxisX.Monitoring.AreaMonitoringTolerance) &&
                        (maxY >= aGlobPosition.GetMMY(mySMCSettings) - mySMCSettings.AxisY.Monitoring.AreaMonitoringTolerance) &&
                        (minY <= aGlobPosition.GetMMY(mySMCSettings) - mySMCSettings.AxisY.Monitoring.AreaMonitoringTolerance))
                    {
                        // The test above subtracts each axis's AreaMonitoringTolerance from the
                        // position and compares inclusively, so the window is shifted by the
                        // tolerance rather than widened. Any hit is reported as MoveAxis.X,
                        // whichever direction led into the area.
                        RestrictedArea = myRestrictedArea;
                        return MoveAxis.X;
                    }
                }
            }
            // None means no enabled, non-excepted area contains the shifted position.
            return MoveAxis.None;
        }

        /// <summary>
        /// gibt die Achse zurück, die vorher auf einem Sperrbereich draufstand
        /// relativ zum Ursprung
        /// </summary>
        /// <param name="aGlobPosition"></param>
        /// <param name="aRestrictedAreaExcept"></param>
        /// <returns></returns>
        public MoveAxis OutOfArea(GlobPosition aGlobPosition, RestrictedAreaExcept aRestrictedAreaExcept)
        {
            double myOffsetX = 0;
            double myOffsetY = 0;

            // Restricted areas are checked before IgnoreMonitoring, so they still apply while that
            // flag is set.
            MoveAxis myAxis = InRestrictedArea(aGlobPosition, aRestrictedAreaExcept);
            if (myAxis != MoveAxis.None)
            {
                return myAxis;
            }

			if (myIgnoreMonitoring)
			{
                return MoveAxis.None;
			}

            // With Z2 on, its X and Y offsets shorten the usable X and Y lengths.
            if (mySMCSettings.Z2.On)
            {
                myOffsetX = mySMCSettings.Z2.OffsetX;
                myOffsetY = mySMCSettings.Z2.OffsetY;
            }

            // bestimmt die Position N relativ zu ABS
            if (mySMCSettings.AxisX.Monitoring.On && mySMCSettings.AxisX.On &&
               (mySMCSettings.AxisX.Length - myOffsetX) < (aGlobPosition.GetMMX(mySMCSettings) - mySMCSettings.AxisX.Monitoring.AreaMonitoringTolerance)) 
            {
                // With Length 500, OffsetX 20 and tolerance 2, X is reported once the X position
                // exceeds 482 mm.
                return MoveAxis.X;
            }
            if (mySMCSettings.AxisY.Monitoring.On && mySMCSettings.AxisY.On &&
               (mySMCSettings.AxisY.Length - myOffsetY) < (aGlobPosition.GetMMY(mySMCSettings) - mySMCSettings.AxisY.Monitoring.AreaMonitoringTolerance))
            {
                return MoveAxis.Y;
            }
            // Z is truncated to int before comparing with MinPos, so -0.9 mm becomes 0 and passes
            // a MinPos of 0.
            if (mySMCSettings.AxisZ.Monitoring.On && mySMCSettings.AxisZ.On &&
                ((int)aGlobPosition.GetMMZ(mySMCSettings)) < mySMCSettings.AxisZ.Monitoring.MinPos)
            {
                return MoveAxis.Z;
            }
            // A, B and C are checked only when Z2 is on and mapped to that axis, and a violation
            // is reported as MoveAxis.Z2; the first failing check in X, Y, Z, A, B, C order wins.
            if (mySMCSettings.AxisA.Monitoring.On && mySMCSettings.AxisA.On &&                
                mySMCSettings.Z2.On && mySMCSettings.Z2.Mode == Z2Mode.Z2ToA &&
                ((int)aGlobPosition.GetMMA(mySMCSettings)) < mySMCSettings.AxisA.Monitoring.MinPos)
            {
                return MoveAxis.Z2;
            }
            if (mySMCSettings.AxisB.Monitoring.On && mySMCSettings.AxisB.On && 
                mySMCSettings.Z2.On && mySMCSettings.Z2.Mode == Z2Mode.Z2ToB &&
                ((int)aGlobPosition.GetMMB(mySMCSettings)) < mySMCSettings.AxisB.Monitoring.MinPos)
            {
                return MoveAxis.Z2;
            }
            if (mySMCSettings.AxisC.Monitoring.On && mySMCSettings.AxisC.On && 
                mySMCSettings.Z2.On && mySMCSettings.Z2.Mode == Z2Mode.Z2ToC &&
                ((int)aGlobPosition.GetMMC(mySMCSettings)) < mySMCSettings.AxisC.Monitoring.MinPos)
            {
                return MoveAxis.Z2;
            }
            // None means no monitored limit is exceeded and no area contains the position.
            return MoveAxis.None;
        }
    }
}
