/*
 * Stores route-processing options with their defaults, as a serializable class: route connection,
 * smoothing, intersect length, rounding, coverage and direction. It also converts coordinates
 * between two scales. GetFile multiplies X and Y by Unit times the matching Factor component, and
 * GetMM divides by the same product, so one undoes the other. Both change the passed polygon and
 * return that same instance, and neither touches Z.
 */
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System;

namespace De.Selmerex.PolygonRoute.Settings
{
    /// <summary>
    /// Summary description for Settings
    /// </summary>
    [Serializable()]
    public class RouteSettings
    {
        private bool myMakeRound = false;
        private bool myRouteOn = true;
        private bool myRouteConnectOn = true;
        private double myRouteConnectValue = 0.1;
        private bool mySmoothOn = true;
        /// <summary>
        /// Stored as a byte, so the smoothing tolerance is limited to 0 to 255 before
        /// GetSmoothFactor scales it.
        /// </summary>
        private byte mySmoothFactor = 15;
        private bool myIntersect;
        private int myIntersectType;
        private int myIntersectValue = 3;
        private double myUnit = 1;
        private PointD myFactor = new PointD(1d, 1d);

        public RouteSettings()
        {
        }

        /// <summary>
        /// Dieser Parameter ist entscheident für die    ///         
        /// Richtung, je nachedem von wo der Nutzer kommt benötigen die algorithmen ein Referenzierung
        /// </summary>
        public bool SynchronizeWithDirection
        {
            get
            {
                return synchronizeWithDirection;
            }

            set
            {
                synchronizeWithDirection = value;
            }
        }

        /// <summary>
        /// Backing field for SynchronizeWithDirection, defaulting to true.
        /// </summary>
        private bool synchronizeWithDirection = true;

        /// <summary>
        /// Defaults to 50 through the auto-property initializer.
        /// </summary>
        public byte Coverage
        {
            get;
            set;
        } = 50;

        public bool MakeRound
        {
            get
            {
                return myMakeRound;
            }

            set
            {
                myMakeRound = value;
            }
        }

        /// <summary>
        /// Parameter für den PolygonRoutenSchritt
        /// </summary>
        public bool RouteOn
        {
            get
            {
                return myRouteOn;
            }
            set
            {
                myRouteOn = value;
            }
        }

        public bool RouteConnectOn
        {
            get
            {
                return myRouteConnectOn;
            }
            set
            {
                myRouteConnectOn = value;
            }
        }

        public double RouteConnectValue
        {
            get
            {
                return myRouteConnectValue;
            }
            set
            {
                myRouteConnectValue = value;
            }
        }

        /// <summary>
        /// Parameter für den Glättungsschritt
        /// </summary>
        public bool SmoothOn
        {
            get
            {
                return mySmoothOn;
            }
            set
            {
                mySmoothOn = value;
            }
        }

        public byte SmoothFactor
        {
            get
            {
                return mySmoothFactor;
            }
            set
            {
                mySmoothFactor = value;
            }
        }

        /// <summary>
        /// Divides by 1000, so the default of 15 gives 0.015 and the largest byte, 255, gives
        /// 0.255.
        /// </summary>
        public double GetSmoothFactor()
        {
            return mySmoothFactor / 1000d;
        }

        public bool Intersect
        {
            get
            {
                return myIntersect;
            }
            set
            {
                myIntersect = value;
            }
        }

        /// <summary>
        /// Intersect.GetLength reads this value: 0 means half the tool diameter, 1 the full
        /// diameter, and any other value means IntersectValue.
        /// </summary>
        public int IntersectType
        {
            get
            {
                return myIntersectType;
            }
            set
            {
                myIntersectType = value;
            }
        }

        /// <summary>
        /// Length used when IntersectType is neither 0 nor 1. It is a whole number and defaults to
        /// 3.
        /// </summary>
        public int IntersectValue
        {
            get
            {
                return myIntersectValue;
            }
            set
            {
                myIntersectValue = value;
            }
        }

        /// <summary>
        /// Defaults to 0.1 through the auto-property initializer.
        /// </summary>
        public double CalculationResolution
        {
            get;
            set;
        } = 0.1;

        public double Unit
        {
            get
            {
                return myUnit;
            }
            set
            {
                myUnit = value;
            }
        }

        public PointD Factor
        {
            get
            {
                return myFactor;
            }
            set
            {
                myFactor = value;
            }
        }

        /// <summary>
        /// An auto-property with no initializer, so it starts at 0.
        /// </summary>
        public int Direction { get; set; }

        /// <summary>
        /// Divides one number by Unit times Factor.X. Example: Unit 1, Factor.X 2 turns 10 into 5.
        /// </summary>
        public float GetMMX(float aNumber)
        {
            aNumber /= (float)(myUnit * myFactor.X) ;
            return aNumber;
        }

        public float GetMMY(float aNumber)
        {
            aNumber /= (float)(myUnit * myFactor.Y) ;
            return aNumber;
        }

        /// <summary>
        /// Changes the argument in place. Example: Unit 0.5 with Factor (2,4) turns X 10 into 10
        /// and Y 10 into 5.
        /// </summary>
        public Polygon GetMM(Polygon aPolygon)
        {
            aPolygon.X /= (float)(myUnit * myFactor.X) ;
            aPolygon.Y /= (float)(myUnit * myFactor.Y) ;
            return aPolygon;
        }

        /// <summary>
        /// The inverse of GetMM. Intersect calls it before splitting segments and calls GetMM on
        /// the result before appending it.
        /// </summary>
        public Polygon GetFile(Polygon aPolygon)
        {
            aPolygon.X *= (float)(myUnit * myFactor.X);
            aPolygon.Y *= (float)(myUnit * myFactor.Y);
            return aPolygon;
        }
    }
}
