/*
 * Declares the operations a controller connection offers. These include connecting, job start,
 * stop and data upload, manual and reference moves, relay and PWM outputs, and SD and flash
 * access. It also reads and writes the packed configuration structs from Defines_Enums.
 * Configuration writes return bool, reads return the struct itself, and READ_DATA returns a
 * nullable ReadData.
 */
using System;

namespace De.Selmerex.SMC5D.Core
{

    interface IPic32
    {
        Settings.SMC SMCType { get; }
        event Commands.Pic32Delegate Pic32Command;
        int GetSize();
        int BufferCounter { get; }

        #region basic communication
        /// <summary>
        /// One overload takes a log file path and log level, the other takes no arguments, and both
        /// return bool.
        /// </summary>
        bool CONNECT(string aLogFile, byte aLogLevel);
        bool CONNECT();
        void DIS_CONNECT();
        void SET_UPDATE_MODE(uint aNumberOfBytes);
        bool WRITE_UPDATE_DATA_LINE(byte[] aBytes);
        void WriteLineToPicTester(string aText);
        #endregion basic communication

        void ESC();
        void REBOOT();
        void RESET_INSPECTION_TIME(bool aResetMainCounter);
        void START();
        void START(string aFile);
        void STOP();
        void WAIT(int aTime);
        void STOP_JOB();
        void STOP_MEASURE();
        void MANUAL_MOVE(DOPISZ_DANE aDOPISZ_DANE);
        void MANUAL_MOVE_STEP(DOPISZ_DANE aDOPISZ_DANE);
        ReadData? READ_DATA();


        ReadSD READ_SD_DIR_FILES();
        bool WRITE_FILE_TO_SD(string aFileName, uint aSize, byte[] aBytes);
        void INIT_WRITE_DATA();
        bool WRITE_DATA(byte[] aBytes, int aSizeBuffer, int aNumberOfStructsInPuffer, string aDeltaSum);
        void WRITE_END_COMMAND();
        void RESET_DATA();
        /// <summary>
        /// Both moves take the same JAZDA_NA_I_OD_LACZNIKA block and a bool choosing toward or away
        /// from the switch.
        /// </summary>
        void REFERENCE_MOVE(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA, bool aToSwitch);
        void MOVE_TO_FROM_SWITCH(JAZDA_NA_I_OD_LACZNIKA aJAZDA_NA_I_OD_LACZNIKA, bool aToSwitch);
        void CHANGE_SPEED(DOPISZ_DANE aDOPISZ_DANE);
        void LOCK_SPEED(bool aLock, byte aPercent);
        uint JobSpeed { get; }
        bool IS_SPEED_LOCK();
        void CONTINUE_JOB();
        bool WRITE_INIT_HANDWHEEL(INIT_HANDWHEEL aINIT_HANDWHEEL);
        bool WRITE_INIT_JOYSTICK(INIT_JOYSTICK aINIT_JOYSTICK);
        bool WRITE_INIT(INIT aINIT);
        bool WRITE_INIT2(INIT2 aINIT2);
        bool WRITE_INIT2_LAN(INIT2 aINIT2);
        INIT READ_INIT();
        bool WRITE_INIT_REFERENCJA_WEJSCIA(INIT_REFERENCE aINIT);
        INIT_REFERENCE READ_INIT_REFERENCJA_WEJSCIA();
        /// <summary>
        /// SET_RELAY comes with and without a PWM output byte, and each variant names a target
        /// Module.
        /// </summary>
        void SET_RELAY(uint aOut, byte aPWMOut, De.Selmerex.SMC5D.Basics.Module aModule);
        void SET_RELAY(uint aOut, De.Selmerex.SMC5D.Basics.Module aModule);
        void SET_PWM(byte aPWMOut, byte aNumber);
        void CHANGE_PWM(byte aNumber);
        /// <summary>
        /// aXYZABCounter is a Counter flag set, so several axes go in one call, e.g. Counter.X |
        /// Counter.Z = 0x5.
        /// </summary>
        void SET_COUNTER(INIT aINIT, Counter aXYZABCounter);
        void WRITE_FLASH(byte[] aBytes);
        byte[] READ_FLASH();
        bool WRITE_INIT_LASER(INIT_LASER aINIT);
        Read_Backlash_Status READ_BACKLASH_STATUS();
        INIT_LASER READ_INIT_LASER();
        LASER_ODCZYTAJ_DANE READ_LASER_ONLINE();
        void LASEROn_Off(Boolean aOn);

        bool IsUSB { get; }
        /// <summary>
        /// IsConnected takes an already read ReadData or LASER_ODCZYTAJ_DANE value, such as one
        /// returned by READ_DATA or READ_LASER_ONLINE.
        /// </summary>
        bool IsConnected(ReadData aODCZYTAJ_DANE);
        bool IsConnected(LASER_ODCZYTAJ_DANE aLASER_ODCZYTAJ_DANE);

        void JEDEN_KROK();
        void READ_DEBUG_JOB_DATA();
        void CONTINUE_DEBUG_JOB();
        void JustXY(JUST_XY aJUST_XY);

        void BLOCK_INIT_OUTPUTS_ON();
        void BLOCK_INIT_OUTPUTS_OFF();

        bool SET_UPGRADE_MODE(byte[] aKey);

        /// <summary>
        /// Takes one TestCommands code per call.
        /// </summary>
        void SET_TEST_CON2(TestCommands aTestCommand);

        void SET_LCOUNTER(uint aIndex);

        void SET_RELAY_PERMANENTLY(uint aOut, bool aOn, De.Selmerex.SMC5D.Basics.Module aModule);

        void GLOBAL_PERMANENTLY_RELAYS_RESET(uint aOut);

        void ACTIVATION_WITH_DUMMY_COMMAND();

        void SET_LATHE(LATHE aLATHE);
    }

}
