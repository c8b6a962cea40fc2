/*
 * Named value sets for a measuring instrument: the unit and scale of a reading, the measurement
 * function, the instrument's mode, and the start, interval and stop conditions of a logging run.
 */
namespace ELNETIA
{
    #region Enums
    #region EUNITENUM Enum
    public enum EUNITENUM
    {
        VDC,
        ADC,
        VAC,
        AAC,
        OHM,
        HZ,
        SEC,
    }
    #endregion

    #region ESCALEENUM Enum
    public enum ESCALEENUM
    {
        /// <summary>
        /// No values are given, so members count from 0 in declared order: FEMTO is 0, ZEROPOINT 5
        /// and TERA 9. Inserting or reordering members changes any stored or compared number.
        /// </summary>
        FEMTO,
        PICO,
        NANO,
        MICRO,
        MILLI,
        ZEROPOINT,
        KILO,
        MEGA,
        GIGA,
        TERA,
    }
    #endregion

    #region FUNCTIONS Enum
    public enum FUNCTIONS
    {
        VOLT_DC,
        VOLT_AC,
        CURR_DC,
        CURR_AC,
        RES,
        FRES,
        FREQUENCY,
        PERIOD,
        CONTINUITY,
        DIODE,
    }
    #endregion

    #region INSTR_MODE Enum
    public enum INSTR_MODE
    {
        SETTING,
        IDLE,
        LOGGING,
    }
    #endregion

    #region LOGGING_INTERVALCONDITION Enum
    public enum LOGGING_INTERVALCONDITION
    {
        MININUM,
        TIME_INTERVAL,
    }
    #endregion

    #region LOGGING_STARTCONDITION Enum
    public enum LOGGING_STARTCONDITION
    {
        BUTTON_START,
        TIME_START,
    }
    #endregion

    #region LOGGING_STOPCONDITION Enum
    public enum LOGGING_STOPCONDITION
    {
        BUTTON_STOP,
        TIME_STOP,
        SAMPLE_STOP,
    }
    #endregion
    #endregion
}
