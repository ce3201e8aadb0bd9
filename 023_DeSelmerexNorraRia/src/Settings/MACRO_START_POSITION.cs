/*
 * Events or points at which a macro can be started, each with a fixed numeric value.
 */
namespace De.Selmerex.NorraRia.Settings
{
    public enum MACRO_START_POSITION
    {     
        /// <summary>
        /// Values are explicit and not contiguous: 4, 14 and 15 are skipped and none is 0, so
        /// default(MACRO_START_POSITION), or a cast from an unlisted number, yields a value with no
        /// named member.
        /// </summary>
        AT_THE_BEGINNING_JOB = 1,
        AT_THE_END_JOB = 2,
        AFTER_PROCESSING_JOB = 3,
        AT_THE_END_REFERENCE = 5,
        AUTO_TOOL_FETCH = 6,
        AUTO_TOOL_PUTOFF = 7,
        AT_THE_CONTINUE_JOB = 8,
        AT_M995 = 9,
        AT_M996 = 10,
        AT_M997 = 11,
        AT_M998 = 12,
        AT_THE_PAUSE = 13,
        AT_MOVE_TO_MEASURE_POSITION = 16,
        AT_MOVE_FROM_MEASURE_POSITION = 17,
        AT_PROGRAMM_START = 18,
        INSTEAD_SPINDLE_ON_OFF = 19,
        INSTEAD_PUMP_ON_OFF = 20,
        BUTTON_ON_OFF = 21,
        INSTEAD_CLAMPING_DEVICE = 22,
        INSTEAD_TOOL_LENGTH_MEASURE_DLG = 23,
        BUTTON2_ON_OFF = 24,
        BUTTON3_ON_OFF = 25,
        BUTTON4_ON_OFF = 26,
        BUTTON5_ON_OFF = 27,
        BUTTON6_ON_OFF = 28,
        BUTTON7_ON_OFF = 29,
        BUTTON8_ON_OFF = 30,
        AFTER_AUTO_TOOL_CHANGE = 31,
        INSTEAD_MOVE_TO_PARKPOSITION = 32,
        HANDWHEEL_EMERGENCY_STOP = 33,
        AFTER_MANUALLY_FILE_OPEN = 34,
        BEVORE_REFERENCE_MOVE = 35
    }
}
