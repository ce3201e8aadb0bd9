/*
 * Declares a fixed table of keypad functions. Each entry is a static FunctionType built from a
 * hexadecimal code and one of the group constants. The codes run from 0x00 to 0x32 without gaps.
 * The Functions array then collects every entry in code order, so position in the array and code
 * agree. Callers read these shared static values directly; nothing in the class holds per-instance
 * state.
 */
namespace De.Selmerex.NorraRia.SMC5D.Keypad
{
    public class C_Function
    {
        /// <summary>
        /// The constructor does nothing, because every member is static or const and an instance
        /// carries no data of its own.
        /// </summary>
        public C_Function()
        {
        }

        /// <summary>
        /// Group values are zero-based while the names count from one, so C_Group1 is 0 and
        /// C_Group5 is 4; pass these constants rather than bare numbers to keep the two from being
        /// mixed up.
        /// </summary>
        public const int C_Group1 = 0;
        public const int C_Group2 = 1;
        public const int C_Group3 = 2;
        public const int C_Group4 = 3;
        public const int C_Group5 = 4;

        /// <summary>
        /// At 100, MacroStart lies above the largest code in this table, 0x32 (50), so the two
        /// number ranges do not overlap.
        /// </summary>
        public const int MacroStart = 100;

        /// <summary>
        /// The first constructor argument is the code and the second a group constant; codes
        /// increase by one with each declaration, starting here at 0x00.
        /// </summary>
        public static readonly Functions.FunctionType Reference = new Functions.FunctionType(0x00, C_Group2); // "Reference";
        public static readonly Functions.FunctionType Abort = new Functions.FunctionType(0x01, C_Group2);
        public static readonly Functions.FunctionType PauseJob = new Functions.FunctionType(0x02, C_Group2); // "Pause job";
        /// <summary>
        /// Axis jog entries for X, Y, Z, A and B, plus the diagonal moves and speed selections, all
        /// use C_Group1.
        /// </summary>
        public static readonly Functions.FunctionType MoveXPlus = new Functions.FunctionType(0x03, C_Group1); // "Move X Plus";
        public static readonly Functions.FunctionType MoveXMinus = new Functions.FunctionType(0x04, C_Group1); // "Move X Minus";
        public static readonly Functions.FunctionType MoveYPlus = new Functions.FunctionType(0x05, C_Group1); // "Move Y Plus";
        public static readonly Functions.FunctionType MoveYMinus = new Functions.FunctionType(0x06, C_Group1); // "Move Y Minus";
        public static readonly Functions.FunctionType MoveZPlus = new Functions.FunctionType(0x07, C_Group1); // "Move Z Plus";
        public static readonly Functions.FunctionType MoveZMinus = new Functions.FunctionType(0x08, C_Group1); // "Move Z Minus";
        public static readonly Functions.FunctionType MoveSpeed = new Functions.FunctionType(0x09, C_Group1); // "Move Speed";
        /// <summary>
        /// The on/off toggles for spindle, pump and relays 3 and 4 all share C_Group3, although
        /// their codes (0x0A, 0x0B, 0x13, 0x14) are not adjacent.
        /// </summary>
        public static readonly Functions.FunctionType SpindleOnOff = new Functions.FunctionType(0x0A, C_Group3); // "Spindle On/Off";
        public static readonly Functions.FunctionType PumpOnOff = new Functions.FunctionType(0x0B, C_Group3); // "Pump On/Off";
        public static readonly Functions.FunctionType MoveAPlus = new Functions.FunctionType(0x0C, C_Group1); // "Move A Plus";
        public static readonly Functions.FunctionType MoveAMinus = new Functions.FunctionType(0x0D, C_Group1); // "Move A Minus";
        /// <summary>
        /// StartJob takes code 0x0E between the A-axis moves and the diagonal moves, yet it belongs
        /// to C_Group2 with the other job-control entries, so group membership cannot be inferred
        /// from code ranges.
        /// </summary>
        public static readonly Functions.FunctionType StartJob = new Functions.FunctionType(0x0E, C_Group2);
        /// <summary>
        /// The four diagonal moves occupy 0x0F to 0x12 and each combines one X direction with one Y
        /// direction.
        /// </summary>
        public static readonly Functions.FunctionType MoveXPlusYPlus = new Functions.FunctionType(0x0F, C_Group1); // "Move X Plus Y Plus";
        public static readonly Functions.FunctionType MoveXMinusYMinus = new Functions.FunctionType(0x10, C_Group1); // "Move X Minus Y Minus";
        public static readonly Functions.FunctionType MoveXPlusYMinus = new Functions.FunctionType(0x11, C_Group1); // "Move X Plus Y Minus";
        public static readonly Functions.FunctionType MoveXMinusYPlus = new Functions.FunctionType(0x12, C_Group1); // "Move X Minus Y Plus";
        public static readonly Functions.FunctionType Relay3_OnOff = new Functions.FunctionType(0x13, C_Group3); // "Relay 3 On/Off";
        public static readonly Functions.FunctionType Relay4_OnOff = new Functions.FunctionType(0x14, C_Group3); // "Relay 4 On/Off";
        /// <summary>
        /// MoveSpeed1 to MoveSpeed3 take 0x15 to 0x17, while MoveSpeed0 comes later at 0x1F, so the
        /// numeric order of the codes does not follow the speed number.
        /// </summary>
        public static readonly Functions.FunctionType MoveSpeed1 = new Functions.FunctionType(0x15, C_Group1); // "Move Speed 1";
        public static readonly Functions.FunctionType MoveSpeed2 = new Functions.FunctionType(0x16, C_Group1); // "Move Speed 2";
        public static readonly Functions.FunctionType MoveSpeed3 = new Functions.FunctionType(0x17, C_Group1); // "Move Speed 3";
        public static readonly Functions.FunctionType MoveZeroPoint = new Functions.FunctionType(0x18, C_Group2); // "Move zero Point";
        public static readonly Functions.FunctionType SetZeroPoint = new Functions.FunctionType(0x19, C_Group2); // "Set Zero Point";
        public static readonly Functions.FunctionType MoveParkPoint = new Functions.FunctionType(0x1A, C_Group2); // "Move Park Point";
        public static readonly Functions.FunctionType SetParkPoint = new Functions.FunctionType(0x1B, C_Group2); // "Set Park Point";
        /// <summary>
        /// These two spindle speed steps are the only entries in C_Group4.
        /// </summary>
        public static readonly Functions.FunctionType SpindleSpeedPlus = new Functions.FunctionType(0x1C, C_Group4); // "Spindle Speed +";
        public static readonly Functions.FunctionType SpindleSpeedMinus = new Functions.FunctionType(0x1D, C_Group4); // "Spindle Speed -";
        public static readonly Functions.FunctionType SetXYZeroPoint = new Functions.FunctionType(0x1E, C_Group2); // "Set XY Zero Point";
        public static readonly Functions.FunctionType MoveSpeed0 = new Functions.FunctionType(0x1F, C_Group1); // "Move Speed 0";
        /// <summary>
        /// JobContinue at 0x20 sits in C_Group2 next to PauseJob and StartJob in purpose but not in
        /// code.
        /// </summary>
        public static readonly Functions.FunctionType JobContinue = new Functions.FunctionType(0x20, C_Group2); // "Continue "
        public static readonly Functions.FunctionType SetXZeroPoint = new Functions.FunctionType(0x21, C_Group2); // "Set x Zero Point";        
        public static readonly Functions.FunctionType SetYZeroPoint = new Functions.FunctionType(0x22, C_Group2); // "Set y Zero Point";        
        public static readonly Functions.FunctionType SetZZeroPoint = new Functions.FunctionType(0x23, C_Group2); // "Set z Zero Point";        
        public static readonly Functions.FunctionType MeasureToolLength = new Functions.FunctionType(0x24, C_Group2); // "Measure tool length";
        public static readonly Functions.FunctionType MoveBPlus = new Functions.FunctionType(0x25, C_Group1); // "Move B Plus";
        public static readonly Functions.FunctionType MoveBMinus = new Functions.FunctionType(0x26, C_Group1); // "Move B Minus";

        /// <summary>
        /// From 0x27 on, the probing and measuring entries are all placed in C_Group2 along with
        /// the zero and park point entries.
        /// </summary>
        public static readonly Functions.FunctionType MeasureZHeightPer3DTouch = new Functions.FunctionType(0x27, C_Group2); // "MeasureZHeightPer3DTouch";
        public static readonly Functions.FunctionType MeasureZHeightPerBlockSwitch = new Functions.FunctionType(0x28, C_Group2); // "MeasureZHeightPerBlockSwitch";
        public static readonly Functions.FunctionType MeasureCornerOutsideXYZPer3DTouch = new Functions.FunctionType(0x29, C_Group2); // "MeasureCornerOutsideXYZPer3DTouch";

        /// <summary>
        /// The three laser-based zero point settings take the consecutive codes 0x2A to 0x2C.
        /// </summary>
        public static readonly Functions.FunctionType SetXZeroPointPerLaser = new Functions.FunctionType(0x2A, C_Group2); // "SetXZeroPointPerLaser";
        public static readonly Functions.FunctionType SetYZeroPointPerLaser = new Functions.FunctionType(0x2B, C_Group2); // "SetYZeroPointPerLaser";
        public static readonly Functions.FunctionType SetXYZeroPointPerLaser = new Functions.FunctionType(0x2C, C_Group2); // "SetXYZeroPointPerLaser";

        public static readonly Functions.FunctionType RotateAndCornerPer3DTouch = new Functions.FunctionType(0x2D, C_Group2); // "RotateAndCornerPer3DTouch";

        public static readonly Functions.FunctionType MeasureCornerInsideXYZPer3DTouch = new Functions.FunctionType(0x2E, C_Group2); // "MeasureCornerInsideXYZPer3DTouch";
        public static readonly Functions.FunctionType BoreholePer3DTouch = new Functions.FunctionType(0x2F, C_Group2); // "BoreHolePer3DTouch";

        /// <summary>
        /// The final three entries end the table at 0x32, which gives 51 codes in total, 0x00
        /// through 0x32.
        /// </summary>
        public static readonly Functions.FunctionType CircleCenterOutside = new Functions.FunctionType(0x30, C_Group2); // "CircleCenterOutside";
        public static readonly Functions.FunctionType SurfaceCenteringOutside = new Functions.FunctionType(0x31, C_Group2); // "SurfaceCenteringOutside";
        public static readonly Functions.FunctionType SurfaceCenteringInside = new Functions.FunctionType(0x32, C_Group2); // "SurfaceCenteringInside";

        /// <summary>
        /// Static readonly fields are initialised in textual order, so this array must stay below
        /// the entries it lists; placed above them, it would be filled with nulls. Its order
        /// matches the codes, so Functions[0x0B] is PumpOnOff and Functions[0x0E] is StartJob. A
        /// new entry must take the next free code and be appended at the end to keep index and code
        /// aligned.
        /// </summary>
        public static readonly Functions.FunctionType[] Functions =
            new Functions.FunctionType[]
            {
            Reference,
            Abort,
            PauseJob,
            MoveXPlus,
            MoveXMinus,
            MoveYPlus,
            MoveYMinus,
            MoveZPlus,
            MoveZMinus,
            MoveSpeed,
            SpindleOnOff,
            PumpOnOff, // 0B
            MoveAPlus,
            MoveAMinus,
            StartJob, // 0E
            MoveXPlusYPlus,
            MoveXMinusYMinus,
            MoveXPlusYMinus,
            MoveXMinusYPlus,
            Relay3_OnOff,
            Relay4_OnOff,
            MoveSpeed1,
            MoveSpeed2,
            MoveSpeed3,
            MoveZeroPoint,
            SetZeroPoint,
            MoveParkPoint,
            SetParkPoint,
            SpindleSpeedPlus,
            SpindleSpeedMinus,
            SetXYZeroPoint,
            MoveSpeed0,
            JobContinue,
            SetXZeroPoint,
            SetYZeroPoint,
            SetZZeroPoint,
            MeasureToolLength,
            MoveBPlus,
            MoveBMinus,
            MeasureZHeightPer3DTouch,
            MeasureZHeightPerBlockSwitch,
            MeasureCornerOutsideXYZPer3DTouch,
            SetXZeroPointPerLaser,
            SetYZeroPointPerLaser,
            SetXYZeroPointPerLaser,
            RotateAndCornerPer3DTouch,
            MeasureCornerInsideXYZPer3DTouch,
            BoreholePer3DTouch,
            CircleCenterOutside,
            SurfaceCenteringOutside,
            SurfaceCenteringInside
            };

    }
}
