using System;
using System.Collections.Generic;
using System.Reflection;
using De.Selmerex.SMC5D.Basics;
using System.Windows.Forms;
using System.Drawing;
//IMPORTANT!!  Attribute variables start with "my" to hide the class variables.
//              This is important to prevent that programmers of other part
//              of SMC5D accidentally use class variables and not class properties


namespace De.Selmerex.SMC5D.Settings
{
    [Serializable]
    public class AutoToolMonitoring  
    {
        private bool myOn;
        /// <summary>
        /// The Module is On or Off.
        /// </summary>
        public bool On 
        {
            get { return myOn; }
            set { myOn = value; }
        }

        private Input myInputPin = Input.Con2Pin6;
        /// <summary>
        /// The Monitoring Input Signal is From Hardware Pin 6 at Controller 2.
        /// </summary>
        public Input InputPin
        {
            get { return myInputPin; }
            set { myInputPin = value; }
        }

        private bool myInputPinInvert = true;
        /// <summary>
        /// The Monitoring Input Signal is INVERTED!
        /// </summary>
        public bool InputPinInvert
        {
            get { return myInputPinInvert; }
            set { myInputPinInvert = value; }
        }

        private string myMessage = "Waiting for a tool changer!";
        /// <summary>
        /// The Message that appears when you Jog, before a Tool is moving
        /// </summary>
        public string Message
        {
            get { return myMessage; }
            set { myMessage = value; }
        }


    }//AutoToolHoodMonitoring
    
    

    [Serializable]
    public class AutoToolOffset: ICloneable
    {
        //ATTENTION!!!!!!!!!!:  Do not order the variables Tx,X,Y,Z,V all by alphabet!!  Error with Autotool processing.

        /// <summary>
        /// Initialises the Object and sets the Y Axis on the side where the Changer stands.
        /// </summary>
        public AutoToolOffset()
        {
            //Initial position of Tool 1 is on the right in Y
             Y = 0;
        } //AutoToolOffset

        private double myX;
        private double myY;
        private double myZ;
        private double myA;
        private double myB;
        private bool myView = true;
        /// <summary>
        /// -1 marks an offset with no tool number assigned; ClearAutoToolOffset sets this same
        /// value.
        /// </summary>
        private int myTxx = -1;

        /// <summary>
        /// MemberwiseClone copies every field, which is enough here because all of them are value
        /// types.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        public bool View
        {
            get { return myView; }
            set { myView = value; }
        }

        public int Txx
        {
            get { return myTxx; }
            set { myTxx = value; }
        }

        public double X
        {
            get { return myX; }
            set { myX = value; }
        }

        public double Y
        {
            get { return myY; }
            set { myY = value; }
        }

        public double Z
        {
            get { return myZ; }
            set { myZ = value; }
        }

        public double A
        {
            get { return myA; }
            set { myA = value; }
        }

        public double B
        {
            get { return myB; }
            set { myB = value; }
        }

    }//AutoToolOffset

    [Serializable]
    public class AutoToolSettings 
    {
       /// <summary>
       /// A value type, so reading StartPosition returns a copy. To change one axis, read it,
       /// change the copy and assign the whole struct back.
       /// </summary>
       public struct ToolPosition
        {
            public decimal X;
            public decimal Y;
            public decimal Z;
            public decimal A;
            public decimal B;

            /// <summary>
            /// Aon and Bon tell whether A and B have stored start values; when false, GetPosition
            /// takes the machine's current A or B instead.
            /// </summary>
            public bool Aon;
            public bool Bon;
            public ToolPosition(decimal aX, decimal aY, decimal aZ, decimal aA,decimal aB, bool aAon, bool aBon)
            {
                X = aX;
                Y = aY;
                Z = aZ;
                A = aA;
                B = aB;
                Aon = aAon;
                Bon = aBon;
            }
        }

        private bool myOn;
        /// <summary>
        /// Indicates if the AutoTool-Module is On
        /// </summary>
        public bool On
        {
            get { return myOn; }
            set { myOn = value; }
        }

        private bool myShowTreeListAsAbsPositions;
        public bool ShowTreeListAsAbsPositions
        {
            get { return myShowTreeListAsAbsPositions; }
            set { myShowTreeListAsAbsPositions = value; }
        }

        /// <summary>
        /// The B value for tool 0 in real-world coordinates, used with XToB; the default is -60.
        /// </summary>
        private double myXToBOffset = -60;
        /// <summary>
        /// Genutzt beim XtoB - The offset Value for the 5th Axis
        /// with position Tool 0 in Real World Coordinates
        /// </summary>
        public double XToBOffset
        {
            get { return myXToBOffset; }
            set { myXToBOffset = value; }
        }

        /// <summary>
        /// Each entry holds an output, an inversion flag and a wait time, and the hood uses them in
        /// list order. The list starts empty.
        /// </summary>
        private List<OutputStatus> myOutputStatusList = new List<OutputStatus>();
        /// <summary>
        /// Gets the List of all Output-Statuses/Value-Pair are listed
        /// </summary>
        public List<OutputStatus> HoodOnOutputList
        {
            get { return myOutputStatusList; }
            set { myOutputStatusList = value; }
        }

        private bool myHoodOn;
        /// <summary>
        /// Tooloffset: Do you MachineSetting an Hood?
        /// </summary>
        public bool HoodOn
        {
            get { return myHoodOn; }
            set { myHoodOn = value; }
        }

        private bool myWhenMeasured;
        /// <summary>
        /// Tooloffset: Do you want to open the Hood only when you measure?
        /// </summary>
        public bool WhenMeasured
        {
            get { return myWhenMeasured; }
            set { myWhenMeasured = value; }
        }

        private Output myHoodOutput = Output.Con4Pin23;
        /// <summary>
        /// Tooloffset: Which Output/InputConnection for the Hood?
        /// </summary>
        public Output HoodOutput
        {
            get { return myHoodOutput; }
            set { myHoodOutput = value; }
        }

        private Input myHoodInput = Input.Con4Pin24;
        /// <summary>
        /// Tooloffset: Which Output/InputConnection for the Hood?
        /// </summary>
        public Input HoodInput
        {
            get { return myHoodInput; }
            set { myHoodInput = value; }
        }

        private bool myHoodInputInvert = false;
        /// <summary>
        /// Tooloffset: Do you MachineSetting an Hood?
        /// </summary>
        public bool HoodInputInvert
        {
            get { return myHoodInputInvert; }
            set { myHoodInputInvert = value; }
        }

        private bool myHoodInputOn = false;
        /// <summary>
        /// Has the hood an Input Message for sensor check?
        /// </summary>
        public bool HoodInputOn
        {
            get { return myHoodInputOn; }
            set { myHoodInputOn = value; }
        }

        private bool myHoodCloseAtEndOfManuallyChange = false;
        /// <summary>
        /// Did you want to close the hood at the and of the manually process?
        /// </summary>
        public bool HoodCloseAtEndOfManuallyChange
        {
            get { return myHoodCloseAtEndOfManuallyChange; }
            set { myHoodCloseAtEndOfManuallyChange = value; }
        }

        private bool myCheckSpindleStopped;
        /// <summary>
        /// True, the Spindle Stopped Sensor will be Checked.
        /// </summary>
        public bool CheckSpindleStopped
        {
            get { return myCheckSpindleStopped; }
            set { myCheckSpindleStopped = value; }
        }

        private Input mySpindleStoppedInput = Input.Con4Pin24;
        /// <summary>
        /// The Spindle Stopped Sensor Input Pin.
        /// </summary>
        public Input SpindleStoppedInput
        {
            get { return mySpindleStoppedInput; }
            set { mySpindleStoppedInput = value; }
        }

        private bool mySpindleStoppedInvert = false;
        /// <summary>
        /// If true the Spindle Stopped Sensor's Input will be inverted.
        /// </summary>
        public bool SpindleStoppedInvert
        {
            get { return mySpindleStoppedInvert; }
            set { mySpindleStoppedInvert = value; }
        }

        private bool myReference = false;
        /// <summary>
        /// Indicates if all Actions of this Module are related on absolute 0
        /// </summary>
        public bool Reference
        {
            get { return myReference; }
            set { myReference = value; }
        }

        private bool mySpeedReference = false;
        /// <summary>
        /// Indicates if all Actions of this Module are related on absolute 0
        /// </summary>
        public bool SpeedReference
        {
            get { return mySpeedReference; }
            set { mySpeedReference = value; }
        }

        /// <summary>
        /// Entries hold relative steps that the position methods add up in list order, so their
        /// order is their meaning. Without free places the position in the list also gives the tool
        /// number.
        /// </summary>
        private List<AutoToolOffset> myAutoToolOffsetList = new List<AutoToolOffset>();
        /// <summary>
        /// Contains the Offset Vector of all  Tools
        /// </summary>
        public List<AutoToolOffset> AutoToolOffset
        {
            get { return myAutoToolOffsetList; }
            set { myAutoToolOffsetList = value; }
        }
        

        /// <summary>
        /// Maps a tool number to its place in the offset list by searching Txx, so it works whether
        /// or not Txx values follow list order. With UseT0 the place equals the index, otherwise
        /// places count from 1: a match at index 2 gives 2 with T0 and 3 without. Returns -1 when
        /// no entry carries the number.
        /// </summary>
        public int GetPlaceNumber(int aTxx)
        {
            for (int i = 0; i < AutoToolOffset.Count; i++)
            {
                if (AutoToolOffset[i].Txx == aTxx)
                {
                    if(UseT0)
                    {
                        return i;
                    }
                    else
                    {

                        return i + 1;
                    }
                }
            }
            return -1;
        }

       /// <summary>
       /// Without free places the highest tool is just the entry count, so 5 entries give 5 even
       /// though Txx is ignored. With free places it is the largest Txx found, and -1 when the list
       /// is empty or every entry was cleared to -1.
       /// </summary>
       public int GetHighestTool()
       {
           int Highest = -1;
           if (!AutoToolChangeHavePlaces)
           {
               return AutoToolOffset.Count;
           }
           for (int i = 0; i < AutoToolOffset.Count; i++)
           {
               if (AutoToolOffset[i].Txx > Highest)
               {

                   Highest = AutoToolOffset[i].Txx ;
               }
           }
           return Highest;
       }

        /// <summary>
        /// Clearing only sets Txx back to -1 and keeps the entry, so list positions and the offsets
        /// summed by the position methods stay as they were. Every entry with that number is
        /// cleared, not just the first.
        /// </summary>
        public void ClearAutoToolOffset(int aTxx)
        {
            for (int i = 0; i < AutoToolOffset.Count; i++)
            {
                if (AutoToolOffset[i].Txx == aTxx)
                {
                    AutoToolOffset[i].Txx = -1;
                }
             }
        }

        /// <summary>
        /// Decides how tools are found. When true, lookups search by Txx; when false, the list
        /// index gives the tool.
        /// </summary>
        private bool myAutoToolChangeHavePlaces;
        public bool AutoToolChangeHavePlaces
        {
            get { return myAutoToolChangeHavePlaces; }
            set { myAutoToolChangeHavePlaces = value; }
        }

        /// <summary>
        /// Stores the position which is the start for the AutoTool-Offset calculation
        /// </summary>
        private ToolPosition myPosition = new ToolPosition(0,0,0,0,0,false,false);
            /// <summary>
            ///  Stores the position which is the start for the AutoTool-Offset calculation
            /// </summary>
        public ToolPosition StartPosition
        {
            get { return myPosition; }
            set { myPosition = value; }
        }

        /// <summary>
        /// When false, the calibration start in X is the machine's current X rather than
        /// StartPosition.X.
        /// </summary>
        private bool myXOn = true;
        /// <summary>
        /// If true the Start position of Tool Calibration is Changerposition
        /// </summary>
        public bool XOn
        {
            get { return myXOn; }
            set { myXOn = value; }

        }

        /// <summary>
        /// When false, the calibration start in Y is the machine's current Y rather than
        /// StartPosition.Y.
        /// </summary>
        private bool myYOn = true;
        /// <summary>
        ///  If true the Start position of Tool Calibration is Changerposition
        /// </summary>
        public bool YOn
        {
            get { return myYOn; }
            set { myYOn = value; }

        }

        
        
        
        
        /// <summary>
        /// Reports the put-off flag only while the module is on and at least one tool offset
        /// exists, so a leftover true from SetAfterEndPutOff never applies to a switched-off or
        /// empty changer. The AfterEndPutOff property returns the raw flag without these checks.
        /// </summary>
        public bool GetAfterEndPutOff()
        {
            if (On == false)
            {
                return false;
            }
            if (AutoToolOffset.Count == 0)
            {
                return false;
            }
            return myAfterEndPutOff;
        }
        /// <summary>
        /// Sets the AfterEndPutOff flag to the specified value.
        /// </summary>
        /// <param name="aPutOff"></param>
        public void SetAfterEndPutOff(bool aPutOff)
        {
            myAfterEndPutOff = aPutOff;
        }



        /// <summary>
        /// Gets the Position the machine has to move actually to calculate the new position
        /// </summary>
        /// <param name="aTxx">Actual Tool</param>
        /// <returns></returns>
        public ToolPosition GetPosition(int aTxx, Connector aConnector)
        {
            // Without T0 and without free places, tool 1 is list index 0, so the number is lowered
            // by one before indexing; tool 3 reads entries 0 to 2. Tool 0 is left as is and then
            // reads entry 0 like tool 1.
            if (UseT0 == false && aTxx > 0 && AutoToolChangeHavePlaces == false)
            {
                aTxx--;
            }
            //Setting default for local StartPos, else we just get the Pod StartPos
            ToolPosition po = new ToolPosition(StartPosition.X,StartPosition.Y,
                StartPosition.Z,StartPosition.A,StartPosition.B,StartPosition.Aon,StartPosition.Bon);

            //If the AutoTool has no pos for one axis it will take the current pos of the machine 
            //as additional offset
            if (XOn == false)
            {
                po.X = (decimal)aConnector.GlobPosition.GetMMX(aConnector.SMCSettings);
            }
            if (YOn == false)
            {
                po.Y = (decimal)aConnector.GlobPosition.GetMMY( aConnector.SMCSettings);
            }

            if (StartPosition.Aon == false)
            {
                po.A = (decimal)aConnector.GlobPosition.GetMMA(aConnector.SMCSettings);
            }

            if (StartPosition.Bon == false)
            {
                po.B = (decimal)aConnector.GlobPosition.GetMMB(aConnector.SMCSettings);
            }


            // Offsets are relative steps between neighbouring places, so a place's X, Y, A and B
            // are the sum of all entries up to it. Z comes only from the target's own entry.
            // Example: X offsets 10, 20, 30 and target index 2 give start X + 60.
            if (AutoToolChangeHavePlaces)
            {
                    ToolPosition ft = GetToolPosForFreePlaces(aTxx);
                    po.X += ft.X;
                    po.Y += ft.Y;
                    po.Z += ft.Z;
                    po.A += ft.A;
                    po.B += ft.B;
            }
            else
            {

                //Als Schleife, damit ich die Summe bilden kann!
                for (int t = 0; t <= aTxx; t++)
                {
                    AutoToolOffset ato = AutoToolOffset[t];
                    po.X += (decimal)ato.X;
                    po.Y += (decimal)ato.Y;
                    //Z-Wert muss immer nur für einen passen, da immer nur ein Tool aus MS ragt
                    if (t == aTxx)
                    {
                        po.Z += (decimal)ato.Z;
                    }
                    po.A += (decimal)ato.A;
                    po.B += (decimal)ato.B;
                }//for t
            }
            return po;
        }


        /// <summary>
        /// Walks the list in stored order and sums X, Y, A and B up to and including the first
        /// entry whose Txx matches, adding only that entry's Z. Example: X offsets 5, 5, 5 with the
        /// match at index 1 give X 10.
        /// </summary>
        public ToolPosition GetToolPosForFreePlaces(int aTxx)
        {
            ToolPosition po = new ToolPosition();

            for (int i = 0; i < AutoToolOffset.Count; i++)
            {
                AutoToolOffset ato = AutoToolOffset[i];
                    po.X += (decimal)ato.X;
                    po.Y += (decimal)ato.Y;
                    po.A += (decimal)ato.A;
                    po.B += (decimal)ato.B;
                    if (ato.Txx == aTxx)
                    {
                        po.Z += (decimal)ato.Z;
                        return po;
                    }
            }
            return po;
        }

        /// <summary>
        /// Gets the Position the machine has to move actually to calculate the new position
        /// </summary>
        /// <param name="aTxx">Actual Tool</param>
        /// <returns></returns>
        public ToolPosition GetPositionXToB(int aTxx)
        {
            if (UseT0 == false && aTxx > 0 && AutoToolChangeHavePlaces == false)
            {
                aTxx--;
            }
            ToolPosition po = new ToolPosition(StartPosition.X,StartPosition.Y,
                StartPosition.Z,StartPosition.A,StartPosition.B,StartPosition.Aon,StartPosition.Bon);

            if (AutoToolChangeHavePlaces)
            {
                    ToolPosition ft = GetToolPosForFreePlaces(aTxx);
                    po.B += ft.X; 
                    po.Y += ft.Y;
            }
            else
            {
                //Als Schleife, damit ich die Summe bilden kann!
                for (int t = 0; t <= aTxx; t++)
                {
                    AutoToolOffset ato = this.AutoToolOffset[t];
                    po.B += (decimal)ato.X;
                    po.Y += (decimal)ato.Y;
                }
            }
            return po;
        }

        /// <summary>
        /// Gibt True zurück, wenn das Tool  mit dieser Nummer zugewiesen und gemessen ist
        /// </summary>
        /// <param name="aTxx"></param>
        /// <returns></returns>
        public bool IsUsed(int aTxx)
        {
            AutoToolOffset au = null;
            if ((UseT0) &&
                (AutoToolOffset.Count > aTxx) &&
                (aTxx >= 0))
            {
                au = AutoToolOffset[aTxx];
            }
            else if ((AutoToolOffset.Count > aTxx - 1) && (aTxx > 0))
            {
                au = AutoToolOffset[aTxx - 1];
            }
            if (AutoToolChangeHavePlaces)
            {
                au = GetAutoToolOffsetForFreePlaces(aTxx);   
                   
            }
            if ((au != null)
                && (au.View))
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// Returns the first entry with a matching Txx, or null when none matches. IsUsed then
        /// treats null as not used.
        /// </summary>
        private AutoToolOffset GetAutoToolOffsetForFreePlaces(int aTxx)
        {
            for (int i = 0; i < AutoToolOffset.Count; i++)
            {
                if (AutoToolOffset[i].Txx == aTxx)
                {
                    return AutoToolOffset[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Shared by AfterEndPutOff, SetAfterEndPutOff and GetAfterEndPutOff; only the last one
        /// applies the module and list checks.
        /// </summary>
        private bool myAfterEndPutOff;


        private bool myXToB;
        /// <summary>
        /// Indicated if the XTOB Function should be used
        /// </summary>
        public bool XToB
        {
            get { return myXToB; }
            set { myXToB = value; }
        }

        private bool myBSpeed;
        /// <summary>
        /// Indicated if the Speed setting a
        /// </summary>
        public bool BSpeed
        {
            get { return myBSpeed; }
            set { myBSpeed = value; }
        }
        
        //FreePuff

        private bool myClampingDeviceOn;
        /// <summary>
        /// Gets or sets if Clamping device control is On
        /// </summary>
        public bool ClampingDeviceOn
        {
            get { return myClampingDeviceOn; }
            set { myClampingDeviceOn = value; }
        }

        /// <summary>
        /// Gets or sets how long we wait for clamping device movement to activate before considering it failed.
        /// </summary>
        public int ClampingDeviceCheckDelay { get; set; } = 1000; //Default manualy

        private Output myClampingDevice = Output.Con2Pin3;
        /// <summary>
        /// Gets or sets Output Pin for Clamping Device
        /// </summary>
        public Output ClampingDevice
        {
          get { return myClampingDevice; }
          set { myClampingDevice = value; }
        }

        private double myZTop;
        /// <summary>
        /// Gets or sets the ZTop Position the Spindel will take at the PutOff and PickUp we be the highest position
        /// </summary>
        public double ZTop
        {
            get { return myZTop; }
            set { myZTop = value; }
        }

        /// <summary>
        /// Default of 2 for the distance the spindle moves away from the clamping device.
        /// </summary>
        private double myWay = 2;
        /// <summary>
        /// Gets or sets the Way he want to take the Spindel away from the Clamping Device 
        /// </summary>
        public double Way
        {
            get { return myWay; }
            set { myWay = value; }
        }

        private bool myWayWithoutFreePuffOn;
        /// <summary>
        /// Gets or sets does it should take the way on if no freepuff is available
        /// </summary>
        public bool WayWithoutFreePuffOn
        {
            get { return myWayWithoutFreePuffOn; }
            set { myWayWithoutFreePuffOn = value; }
        }
        private double myWayWithoutFreePuff;
        /// <summary>
        /// Gets or sets the way which should be taken if no free puff is good
        /// </summary>
        public double WayWithoutFreePuff
        {
            get { return myWayWithoutFreePuff; }
            set { myWayWithoutFreePuff = value; }
        }

        /// <summary>
        /// Default of 10 for the X and Y move used to get the spindle free.
        /// </summary>
        private double myWayXY = 10;
        /// <summary>
        /// Gets or sets the way the Spindel should drive on the X and Y position to get away and unlock the bumps
        /// </summary>
        public double WayXY
        {
            get { return myWayXY; }
            set { myWayXY = value; }
        }

        private bool myWayInX;
        /// <summary>
        /// Gets or sets the direction of the ways and every direction can be switched on or of
        /// </summary>
        public bool WayInX
        {
            get { return myWayInX; }
            set { myWayInX = value; }
        }
        private bool myWayInY = false;
        /// <summary>
        /// Gets or sets the direction of the ways and every direction can be switched on or of
        /// </summary>
        public bool WayInY
        {
            get { return myWayInY; }
            set { myWayInY = value; }
        }

        private bool myWayInZ = true;
        /// <summary>
        /// Gets or sets the direction of the ways and every direction can be switched on or of
        /// </summary>
        public bool WayInZ
        {
            get { return myWayInZ; }
            set { myWayInZ = value; }
        }

        private short mySpindleWaitTime;
        /// <summary>
        /// the time the spindel has to wait after starting and waiting for the ack
        /// </summary>
        public short SpindleWaitTime
        {
            get { return mySpindleWaitTime; }
            set { mySpindleWaitTime = value; }
        }

        /// <summary>
        /// The colour is stored as a packed ARGB int and can be rebuilt with Color.FromArgb. The
        /// default is green.
        /// </summary>
        private int myBusyArgbColor = Color.Green.ToArgb();
        /// <summary>
        /// Color of the leds if a station is free
        /// </summary>
        public int BusyArgbColor
        {
            get { return myBusyArgbColor; }
            set { myBusyArgbColor = value; }
        }

        /// <summary>
        /// Packed ARGB int; the default is red.
        /// </summary>
        private int myFreeArgbColor = Color.Red.ToArgb();
        /// <summary>
        /// Free basic color for leds
        /// </summary>
        public int FreeArgbColor
        {
            get { return myFreeArgbColor; }
            set { myFreeArgbColor = value; }
        }

        /// <summary>
        /// Packed ARGB int; the default is transparent, so alpha is zero.
        /// </summary>
        private int myUnUsedArgbColor = Color.Transparent.ToArgb();
        /// <summary>
        /// Unused basic color for leds
        /// </summary>
        public int UnUsedArgbColor
        {
            get { return myUnUsedArgbColor; }
            set { myUnUsedArgbColor = value; }
        }

        private double mySpeed = 1;
        /// <summary>
        /// Gets or sets the speed code for the spindel for moving from and to the clamping device
        /// </summary>
        public double Speed
        {
            get { return mySpeed; }
            set { mySpeed = value; }
        }

        private double myPUSpeed = 10;
        public double PUSpeed
        {
            get { return myPUSpeed; }
            set { myPUSpeed = value; }
        }

        /// <summary>
        /// Default of 100.
        /// </summary>
        private int myWaitTime = 100;
        /// <summary>
        /// Gets or sets the wait time to open clamping device
        /// </summary>
        public int WaitTime
        {
            get { return myWaitTime; }
            set { myWaitTime = value; }
        }


        private bool myFreePuffPermanently;
        /// <summary>
        /// Gets or sets if the machine should fetch and putoff the spindel permanently
        /// </summary>
        public bool FreePuffPermanently
        {
            get { return myFreePuffPermanently; }
            set { myFreePuffPermanently = value; }
        }

        private bool myFreePuffOn = true;
        /// <summary>
        /// Gets or sets if the free puff uses is on
        /// </summary>
        public bool FreePuffOn
        {
            get { return myFreePuffOn; }
            set { myFreePuffOn = value; }
        }

        private bool myFreePuffFetchOn = true;
        /// <summary>
        /// Gets or sets if the FreePuff will be used on fetch
        /// </summary>
        public bool FreePuffFetchOn
        {
            get { return myFreePuffFetchOn; }
            set { myFreePuffFetchOn = value; }
        }
        private bool myFreePuffPutOffOn = true;
        /// <summary>
        /// Gets or sets if the FreePuff will be used on putoff
        /// </summary>
        public bool FreePuffPutOffOn
        {
            get { return myFreePuffPutOffOn; }
            set { myFreePuffPutOffOn = value; }
        }

        private bool myFreePuffMeasureToolOn = true;
        /// <summary>
        /// Gets or sets if the FreePuff will be used on measure tool
        /// </summary>
        public bool FreePuffMeasureToolOn
        {
            get { return myFreePuffMeasureToolOn; }
            set { myFreePuffMeasureToolOn = value; }
        }

        public bool FreePuffMeasureToolOnZUp { get; set; }

        private int myFreePuffSec;
        /// <summary>
        /// Gets or sets the time the FreePuff will be triggered
        /// </summary>
        public int FreePuffSec
        {
            get { return myFreePuffSec; }
            set { myFreePuffSec = value; }
        }

        /// <summary>
        /// Gets or sets if the free puff position is checked for clamping devices
        /// </summary>
        public bool CheckControllerPosition { get; set; }


        

        private Output myFreePuffPin = Output.Con2Pin4;
        /// <summary>
        /// Gets or sets the pin for the connector for the Free puff
        /// </summary>
        public Output FreePuffPin
        {
            get { return myFreePuffPin; }
            set { myFreePuffPin = value; }
        }


        private AutoToolMonitoring myHoodMonitoringSettings = new AutoToolMonitoring();
        /// <summary>
        /// Settings for the hood status Monitoring
        /// </summary>
        public AutoToolMonitoring AutoToolHoodMonitoring
        {
            get { return myHoodMonitoringSettings; }
            set { myHoodMonitoringSettings = value; }
        }

        public bool RelaySpindleCheckOn
        {
            get { return myRelaySpindleCheckOn; }
            set { myRelaySpindleCheckOn = value; }
        }

        public bool RelaySpindleCheckOff
        {
            get { return myRelaySpindleCheckOff; }
            set { myRelaySpindleCheckOff = value; }
        }

        public bool AllowMeasuringOutside
        {
            get { return myAllowMeasuringOutside; }
            set { myAllowMeasuringOutside = value; }
        }


        /// <summary>
        /// These fields back the properties declared above them.
        /// </summary>
        private bool myRelaySpindleCheckOn;
        private bool myRelaySpindleCheckOff;
        private bool myAllowMeasuringOutside;

        private Input myRelaySpindelCheck = Input.Con3Pin12;
        public Input RelaySpindelCheck
        {
            get { return myRelaySpindelCheck; }
            set { myRelaySpindelCheck = value; }
        }

        private bool myRelaySpindelCheckInvert = false;
        public bool RelaySpindelCheckInvert
        {
            get { return myRelaySpindelCheckInvert; }
            set { myRelaySpindelCheckInvert = value; }
        }

        public bool AfterEndPutOff
        {
            get { return myAfterEndPutOff; }
            set { myAfterEndPutOff = value; }
        }

        /// <summary>
        /// Changes every mapping from tool number to list position, in GetPlaceNumber, GetPosition,
        /// GetPositionXToB and IsUsed.
        /// </summary>
        private bool myUseT0;
        /// <summary>
        /// Indicates if the Changer uses T0
        /// </summary>
        public bool UseT0
        {
            get { return myUseT0; }
            set { myUseT0 = value; }
        }


        /// <summary>
        /// A struct returned by copy; change a copy and assign it back to MoveAfterScanUP or
        /// MoveAfterAutoToolUp.
        /// </summary>
        public struct MoveAfter
        {
            public double X;
            public double Y;
            public double Z1;
            public double X2;
            public double Y3;

        }


        private MoveAfter myMoveAfterScanUP;
        /// <summary>
        /// Gets  the way the Machine moves after locking the spindle
        /// </summary>
        public MoveAfter MoveAfterScanUP
        {
            get { return myMoveAfterScanUP; }
            set { myMoveAfterScanUP = value; }
        }

        public bool MoveXYAfterEnd
        {
            get { return myMoveXYAfterEnd; }
            set { myMoveXYAfterEnd = value; }
        }

        public double MoveXAfterEnd
        {
            get { return myMoveXAfterEnd; }
            set { myMoveXAfterEnd = value; }
        }

        public double MoveYAfterEnd
        {
            get { return myMoveYAfterEnd; }
            set { myMoveYAfterEnd = value; }
        }

        public bool ZeroMoveAtTheEndOfProcess
        {
            get { return myZeroMoveAtTheEndOfProcess; }
            set { myZeroMoveAtTheEndOfProcess = value; }
        }

        private bool myMoveXYAfterEnd;
        private double myMoveXAfterEnd;
        private double myMoveYAfterEnd;
        private bool myZeroMoveAtTheEndOfProcess;

        private MoveAfter myMoveAfterAutoToolUp;
        /// <summary>
        /// Gets the position the machine moves to after GoHome in AutoTool X; Y
        /// </summary>
        public MoveAfter MoveAfterAutoToolUp
        {
            get { return myMoveAfterAutoToolUp; }
            set { myMoveAfterAutoToolUp = value; }
        }

        /// <summary>
        /// Activate or deactivate and in between the various methods for aligning the machine.
        /// </summary>
        public int CloseClampingDeviceVersion { get; set; }

        private bool myCloseAfterPutOffs;

        public bool CloseAfterPutOffs
        {
            get { return myCloseAfterPutOffs; }
            set { myCloseAfterPutOffs = value; }
        }

        private bool myCheckToolExcluded;
        public bool CheckToolExcluded
        {
            get { return myCheckToolExcluded; }
            set { myCheckToolExcluded = value; }
        }

        private double myMinZ = 0;
        public double MinZ
        {
            get { return myMinZ; }
            set { myMinZ = value; }
        }


        private bool myMoveToFirstTool = false;
        public bool MoveToFirstTool
        {
            get { return myMoveToFirstTool; }
            set { myMoveToFirstTool = value; }
        }
    } //AutoTool-Module

    /// <summary>
    /// One hood output step, with its pin, inversion and wait time.
    /// </summary>
    public class OutputStatus
    {
        private Output myOutput;
        public Output Output
        {
            get { return myOutput; }
            set { myOutput = value; }
        }

        private bool myInvert;
        public bool Invert
        {
            get { return myInvert; }
            set { myInvert = value; }
        }

        /// <summary>
        /// Default wait of 1000.
        /// </summary>
        private int myWait = 1000;

        public int Wait
        {
            get { return myWait; }
            set { myWait = value; }
        }




    }
}//namespace
