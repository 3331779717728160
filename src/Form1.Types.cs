using System;
using System.IO.Ports;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace IMU_SDK_TABBED
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The underlying value is a position, not the rate. IMU_DR_100 is 5 and IMU_DR_5000 is 11,
        /// so read the rate from the name or the comment, never from the integer.
        /// </summary>
        public enum DataRateEnum                        
        {
            IMU_DR_1 = 0,            // 1 sample/second
            IMU_DR_5 = 1,            // 5 samples/second
            IMU_DR_10 = 2,           // 10 samples/second
            IMU_DR_25 = 3,           // 25 samples/second
            IMU_DR_50 = 4,           // 50 samples/second
            IMU_DR_100 = 5,          // 100 samples/second
            IMU_DR_250 = 6,          // 250 samples/second
            IMU_DR_500 = 7,          // 500 samples/second
            IMU_DR_750 = 8,          // 750 samples/second
            IMU_DR_1000 = 9,         // 1000 samples/second
            IMU_DR_3500 = 10,        // 3500 samples/second
            IMU_DR_5000 = 11         // 5000 samples/second
        }

        /// <summary>
        /// Only IMU_1775 has an explicit value. The rest count up from it, so IRS is 6 and
        /// DSP1760U_3 is 9. Inserting a member renumbers every member after it.
        /// </summary>
        public enum DeviceTypeEnum
        {
            IMU_1775 = 0,          // 1775 IMU device type
            IMU_1750,               // 1750 IMU device type
            IMU_1725,               // 1725 IMU device type
			DSP1760_1,               // DSP 1760 IMU device type
            DSP1760_2,               // DSP 1760 IMU device type
            DSP1760_3,                // DSP 1760 IMU device type
			IRS,               // IRS Device type
			DSP1760U_1,               // DSP 1760U IMU device type
            DSP1760U_2,               // DSP 1760U IMU device type
            DSP1760U_3,                // DSP 1760U IMU device type
            VG440CB_1P = IMU_1775, G_350N = IMU_1775, ADIS16485 = IMU_1775
        }

        /// <summary>
        /// These integers must match the process exit codes. Done through UnknownReply continue
        /// upward from UnknownError = 9.
        /// </summary>
        public enum ExitCode                  //Used to pass the exit code from FOG_Loader_API.exe
        {
            Success = 0,
            InvalidTargetName = 1,
            InvalidSectionName = 2,
            InvalidFileName = 3,
            InvalidPort = 4,
            InvalidBaud = 5,
            NACK = 6,
            RestartRequired = 7,
            PortClosed = 8,
            UnknownError = 9,
            Done = 10,
            Error = 11,
            TimedOut = 12,
            UnknownReply = 13
        }

        /// <summary>
        /// The values 0 to 2 are explicit, so stored or sent integers keep their meaning even if
        /// the members are reordered.
        /// </summary>
        public enum FilterTypeEnum                  
        {
            CHEBY = 0,              // Chebychev filter
            BUTTER = 1,             // butter filter
            AVERAGER = 2            // Simple average filter
        }

        /// <summary>
        /// For header characters (currently <i>!!!<i>)
        /// when the last bit (chunk of <i>!</i>) is found changing to
        /// "READ" and also ready to process packets.
        /// </summary>
        public enum ImuFindHeaderEnum
        {
            SM_HEADER_BYTE_1 = 0,   // found first byte
            SM_HEADER_BYTE_2 = 1,   // Found second byte
            SM_HEADER_BYTE_3 = 2,   // found third byte
            /// <summary>
            /// Value 3 is skipped. Code that advances the state by adding one to SM_HEADER_BYTE_3
            /// does not land on SM_IDLE.
            /// </summary>
            SM_IDLE = 4,            // update packet
        }

        private enum OptionalFields
        {
            txtPolicy = 0,
            txtRemarks = 1,
        }

        /// <summary>
        /// Implicit values 0, 1, 2. Hunting is 0, so it is also the default of an uninitialised
        /// PortState.
        /// </summary>
        public enum PortState
        {
            Hunting = 0,       // Booted, not found sync
            TryingToSync,      // Found start of packet, can't resync
            Syncd              // Sync'd up 
        }

        /// <summary>
        /// Values are implicit (IMU_DIAGS is 3), so reordering or inserting members shifts any
        /// stored or compared integer.
        /// </summary>
        public enum SerialReadTypeEnum
        {
            IMU_SENSORS = 0,        // Reading IMU accelerometers and gyros
            IMU_HORIZON,            // Not used at this time 2176ir1
            IMU_LOGGING,            // Reading IMU logging 2466ir1, 2561ir1
            IMU_DIAGS,               // Reading IMU Diagnostics
        }

        /// <summary>
        /// Created this structure to remember previous
        /// values so that we don't have to resend a command
        /// to a unit.
        /// </summary>
        public struct zConfigSettingsStruct
        {
            public string strDataRate;
            public string strOutputFormat;
            public string strTempUnits;
            public string strRotFmt;
            public string strRotUnits;
            public string strLinFmt;
            public string strLinUnits;
            public string strFiltTypeAccel;
            public string strFiltTypeGyro;
            public string strFiltEnable;
            public string strMsync;
            public string strComPort;
            public string strBaudRate;
            public string strFilttypeSelect;
        }

        /// <summary>
        /// Marked when a value has changed, meaning it must be sent
        /// to the UUT
        /// </summary>
        public struct zConfigTabFieldChangedStruct
        {
            public bool blnDataRate;
            public bool blnOutputFormat;
            public bool blnTempUnits;
            public bool blnRotFmt;
            public bool blnRotUnits;
            public bool blnLinFmt;
            public bool blnLinUnits;
            public bool blnFiltTypeAccel;
            public bool blnFiltTypeGyro;
            public bool blnFiltType;
            public bool blnFiltEnable;
            public bool blnMsync;
            public bool blnBaudRate;
        }

        /// <summary>
        /// The float members hold values after conversion. The header and the CRC are kept as
        /// strings.
        /// </summary>
        public struct zFrameStruct
        {
            public string strheader;             // Reads ! ! ! 
            public UInt16 ui16Status;            // 2 bytes
            /// <summary>
            /// Two bytes, so the sequence number runs 0 to 65535 and incrementing past that wraps
            /// to 0.
            /// </summary>
            public UInt16 ui16SeqNumber;         // 2 bytes
            public float rAccelXValue;
            public float rAccelYValue;
            public float rAccelZValue;
            public float rAccelXTempValue;
            public float rAccelYTempValue;
            public float rAccelZTempValue;
            public float rAccelXRateOfChange;
            public float rAccelYRateOfChange;
            public float rAccelZRateOfChange;
            public float rGyroData;
            public float rGyroTemp;
            public float rMagData1;
            public float rMagData2;               // 3 byte
            public float rMagData3;               // 3 byte
            public string strFrameCRC;
        }

        public struct zGyroDeviceStruct
        {
            public string strGCBSn;           //$GCB_SN
            public string strGcbFlashDsp;     //$GCB_FLASH_DSP
            public string strGcbFlashFpga;     //$GCB_FLASH_FPGA
            public string strGcbFlashAdc;     //$GCB_FLASH_ADC
            public string strGcb3_3V_Supply;     //$GCB_3.3V_SUPPLY
            public string strGcb5V_Supply;     //$GCB_5V_SUPPLY
            public string strGcbEobPosSupply;     //$GCB_EOB_POS_SUPPLY
            public string strGcbEobNegSupply;     //$GCB_EOB_NEG_SUPPLY
            public string strGcbTemp;     //$GCB_TEMP
    
            public string strEo0Sn;           //$EO0_SN
            public string strEo0OcSn;     //$EO0_OC_SN
            public string strEo0Flash;     //$EO0_FLASH
            public string strEo0SLDBackMonitor;     //$EO0_SLD_BACK_MONITOR
            public string strEo0SLDPosSupply;     //$EO0_SLD_POS_SUPPLY
            public string strEo0SLDNegSupply;     //$EO0_SLD_NEG_SUPPLY
            public string strEo0SLDTemp;     //$EO0_SLD_TEMP
            public string strEo0CalTabeTempRange;     //$EO0_CAL_TABLE_TEMP_RANGE
            public string strEo0StartupTimes;     //$EO0_STARTUP_TIMES
            public string strEo0MagComp;     //$EO0_MAG_COMP
            public string strEo0PhaseComp;     //$EO0_PHASE_COMP
            public string strEo0PiRate_Sf;     //$EO0_PI_RATE_SF
            public string strEo0InitFreq;     //$EO0_INIT_FREQ
            public string strEo0InitMod;     //$EO0_INIT_MOD
            public string strEo0InitLaser;     //$EO0_INIT_LASER
    
            public string strEo1Sn;           //$EO1_SN
            public string strEo1OcSn;     //$EO1_OC_SN
            public string strEo1Flash;     //$EO1_FLASH
            public string strEo1SLDBackMonitor;     //$EO1_SLD_BACK_MONITOR
            public string strEo1SLDPosSupply;     //$EO1_SLD_POS_SUPPLY
            public string strEo1SLDNegSupply;     //$EO1_SLD_NEG_SUPPLY
            public string strEo1SLDTemp;     //$EO1_SLD_TEMP
            public string strEo1CalTabeTempRange;     //$EO1_CAL_TABLE_TEMP_RANGE
            public string strEo1StartupTimes;     //$EO1_STARTUP_TIMES
            public string strEo1MagComp;     //$EO1_MAG_COMP
            public string strEo1PhaseComp;     //$EO1_PHASE_COMP
            public string strEo1PiRate_Sf;     //$EO1_PI_RATE_SF
            public string strEo1InitFreq;     //$EO1_INIT_FREQ
            public string strEo1InitMod;     //$EO1_INIT_MOD
            public string strEo1InitLaser;     //$EO1_INIT_LASER
    
            public string strEo2Sn;           //$EO2_SN
            public string strEo2OcSn;     //$EO2_OC_SN
            public string strEo2Flash;     //$EO2_FLASH
            public string strEo2SLDBackMonitor;     //$EO2_SLD_BACK_MONITOR
            public string strEo2SLDPosSupply;     //$EO2_SLD_POS_SUPPLY
            public string strEo2SLDNegSupply;     //$EO2_SLD_NEG_SUPPLY
            public string strEo2SLDTemp;     //$EO2_SLD_TEMP
            public string strEo2CalTabeTempRange;     //$EO2_CAL_TABLE_TEMP_RANGE
            public string strEo2StartupTimes;     //$EO2_STARTUP_TIMES
            public string strEo2MagComp;     //$EO2_MAG_COMP
            public string strEo2PhaseComp;     //$EO2_PHASE_COMP
            public string strEo2PiRate_Sf;     //$EO2_PI_RATE_SF
            public string strEo2InitFreq;     //$EO2_INIT_FREQ
            public string strEo2InitMod;     //$EO2_INIT_MOD
            public string strEo2InitLaser;    //$EO2_INIT_LASER
		}
        public static byte[] bUnitStatus = new byte[] { IMU_1775_Status, IMU_1750_Status, IMU_1725_Status,
            DSP1760_1_Status, DSP1760_2_Status, DSP1760_3_Status, IRS_Status, DSP1760U_1_Status, DSP1760U_2_Status, DSP1760U_3_Status };
        /// <summary>
        /// Static struct, so its string fields start null, not empty. Assigning it to a local and
        /// editing the local leaves this copy unchanged.
        /// </summary>
        public static zGyroDeviceStruct strGyroDevice = new zGyroDeviceStruct(); 
        public struct zSerialDeviceStruct
        {        
            /// <summary>
            /// Defaults to IMU_1775 (value 0) in a new struct, even before any device has been
            /// identified.
            /// </summary>
            public DeviceTypeEnum eDevicetype;                // Type of device being used (1725/1750/1775/1760/1760U)
            public string strDeviceType ;
            public string zUnitGen;
            public SerialPort spUUTComPort;                    // UUT Serial Port
            public string strUUTSerialNumber;                  // UUT Serial number
            /// <summary>
            /// Defaults to false. It stays false until set, even after spUUTComPort is assigned.
            /// </summary>
            public bool blnComPortInitialized;                 // Serial Port is initialized 
            public bool blnComPortvalid;                       // Determine if com port is valid
            public bool blnDeviceInfoPresent;                  // Determine if we have already set device info in serial port
            public bool blnIsConfigurationRead;                // Configuration initialized
            public bool blnIsDiagConfigured;                   // Para (selftest 8, diagnostics ...) has been done
            public bool blnIsLoggingRunning;                   // Logging on UUT is running
            public bool blnIsRecordLoggingRunning;             // PC is running the logging
            public bool blnIsDataEventHandlerConnected;        // Data event handler is connected
            public string IMUAsciiFileName;                    // File name for ASCII file
            public string IMUBinaryFileName;                   // File name for Binary file
            public string IMUDiagFileName;                     // File name for parse file output
            public string IMUDiagBITFileName;                  // File name for parse file output
            public string IMUParseBinaryFileName;              // File name for parse file output
            public string IMUParseCsvFileName;                 // File name for paserInput CSV from UUT
            public string IMUTestFiltFileName;                 // FilterResponse CSV from UUT
            /// <summary>
            /// Null until a file is opened. Writing before that throws a NullReferenceException.
            /// </summary>
            public BinaryWriter IMUBinaryFileHandle;           // Binary file handle
            public StreamWriter IMUDiagFileHandle;             // Diagnostics file handle
            public StreamWriter IMUDiagLogsFileHandle;         // Diagnostics logs file handle
            public bool blnBinaryCollectionEnabled;            // Enable Binary file Collection
            public bool blnAsciiCollectionEnabled;             // Enable ASCII file Collection
            public ImuFindHeaderEnum eTagState;                // Tells what header is found
            public zSerialPortStatsStruct zDeviceStats;        // Stats collected
            /// <summary>
            /// Null until allocated. A default zSerialDeviceStruct has no buffer.
            /// </summary>
            public byte[] uiByteArray;                         // Used to collect short frames only
            public int intTotalFrameCount;                     // Number of frames collected
            public int intSeqNumberByte;                       // Number being expected
            public bool bSynchronized;                         // TRUE when first packet found
            /// <summary>
            /// One byte, so the received number runs 0 to 255 and then repeats.
            /// </summary>
            public byte uiByteSequenceNum;                     // Sequence # being received
            public bool bHeaderFound;                          // TRUE when header is found
            public string strRevVersion;                       // Revision number
            /// <summary>
            /// Valid range is 1 to 4. Zero, the struct default, matches none of the listed runs.
            /// </summary>
            public int intRunNum;                              // Logging number 1-4:  1.2466, 2.2561, 3.2466, 4.2561
            public byte uiByteFormatType;                      // Format type: 0xA=A, 0xB-B, C=0xc
            public bool blnFirstDataPacket;                    // Meaning we are starting a new collection
            public bool blnIsBITFrame;                         // Meaning we are starting a BIT Frame
            /// <summary>
            /// Byte arithmetic wraps in the default unchecked context. Incrementing from 255 gives
            /// 0, so a sequence compare must treat 255 followed by 0 as in order.
            /// </summary>
            public byte ui8ExpectedSeq;                        // Expecting next Sequence number
            public string strBITErrorString;                   // String for BIT results
            public byte ui8Status;                             // Hold Status for first packet to be returned
            public zConfigSettingsStruct zConfigSettings;      // Reading status registers
        }

        /// <summary>
        /// Collect port stats
        /// </summary>
        public struct zSerialPortStatsStruct            
        {
            public int intUUTValidFrames;                  // Number of valid frames
            public int intUUTInvalidFrames;                // Number of Invalid frames
            public int intUUTCrcErrors;                    // Number of CRC Errors
            public int intUUTSeqNumberErrors;              // Number of Sequence Errors
            public int intUUTTempErrors;                   // Number of Temperature Errors
            public int intUUTMagErrors;                    // of Magnetic errors
            public int intUUTStatusErrors;                 // Number of Status Errors
            public bool blnUUTValidDevice;                 // True if valid device
        }

        /// <summary>
        /// These are static, so every Form1 instance shares one value of each field.
        /// </summary>
        private static string szCommand = string.Empty;
        private static StringBuilder sb = new StringBuilder();
        private static bool bLogString = false;
        private static string strFileName = string.Empty;
        private static string szTime = string.Empty;
        private static string szFileName = string.Empty;
        private static string strDiagReadString = string.Empty;
        private static string strReadMultiString = string.Empty;
        private static bool bDiagGyroCollection = false;
        private static bool bInitialized = false;
        private static bool bGyroDiagsVisible = false;
        /// <summary>
        /// Starts in Hunting, so no frame is treated as synchronised until the state is moved on.
        /// </summary>
        private static PortState SerialState = PortState.Hunting;
        private static int DataToGet = 72;

        private static double yawInit = 0;
        private static bool firstTime = true;

        
        /// <summary>
        /// Static struct: new leaves every string, array, SerialPort and writer null and every flag
        /// false. Reading zImuDevice into a local copies it, so changes to the copy never reach
        /// this field. Write nested fields such as zImuDevice.zDeviceStats.intUUTValidFrames
        /// through the field itself.
        /// </summary>
        public static zSerialDeviceStruct zImuDevice = new zSerialDeviceStruct();
        private static int iAverageCount = 0;
        private static float rGConversion = 0.0F;
        private static int iDownSampleCount = 0;
        private static bool bImuStatus = false;
        private static bool bImuConnected = false;
    }

    /// <summary>
    /// Complete queries and commands end in \r. Names ending in _SET, and any constant ending in a
    /// comma, are prefixes only: the caller appends the value and the \r.
    /// </summary>
    class Globals
    {
        // Application Version
        public const string APPLICATION_VERSION = ": 2.00";

        // Application Revision
        public const string APPLICATION_REVISION = ": B";

        // Commands for 1750/1775/1725
        public const string COMMAND_SET_OUTPUTFMT_A = "=outputfmt,a\r";
        public const string COMMAND_SET_OUTPUTFMT_B = "=outputfmt,b\r";
        public const string COMMAND_SET_OUTPUTFMT_C = "=outputfmt,c\r";
        /// <summary>
        /// Prefix only. For example, "=outputfmt," + "a" + "\r" builds the same string as
        /// COMMAND_SET_OUTPUTFMT_A.
        /// </summary>
        public const string COMMAND_SET_OUTPUTFMT = "=outputfmt,";
        public const string COMMAND_GET_OUTPUTFMT = "?outputfmt\r";

        public const string COMMAND_DEBUG_ON = "=debug,1\r";
        public const string COMMAND_DEBUG_OFF = "=debug,0\r";
        public const string COMMAND_CONFIG_ON = "=config,1\r";
        public const string COMMAND_CONFIG_OFF = "=config,0\r";
        public const string COMMAND_HALT = "=halt\r";
        public const string COMMAND_START = "=start\r";
        public const string COMMAND_SOFTWARE_VER = "?ws\r";
        public const string COMMAND_RESET_CONFIG = "=rstcfg\r";
        public const string COMMAND_RESTART = "=restart,hard\r";
        public const string COMMAND_VOLT = "?volt\r";
        public const string COMMAND_TEMP = "?temp\r";
        public const string COMMAND_MAG = "?mag\r";
        public const string COMMAND_LOGS = "?logs\r";
        public const string COMMAND_BAUD_RATE = "?baud\r";
        /// <summary>
        /// No terminator. Append the baud value and \r before sending.
        /// </summary>
        public const string COMMAND_BAUD_RATE_SET = "=baud,";

        public const string COMMAND_SELFTEST = "?selftest\r";

        public const string COMMAND_FA_G = "?fa,g\r";                          // Warning, not to be used with IMU type 1775
        public const string COMMAND_FA_A = "?fa,a\r";                          // Warning, not to be used wiht IMU type 1775

        public const string COMMAND_AXES = "?axes\r";
        public const string COMMAND_AXES_SET = "=axes,";

        public const string COMMAND_FILTENABLE = "?filten\r";
        public const string COMMAND_FILTENABLE_SET = "=filten,";

        public const string COMMAND_FILTYPE_G = "?filttype,g\r";
        public const string COMMAND_FILTYPE_A = "?filttype,a\r";
        public const string COMMAND_FILTYPE_G_SET = "=filttype,g,";                                // not for "1775"
        public const string COMMAND_FILTYPE_A_SET = "=filttype,a,";

        public const string COMMAND_AO = "?ao\r";
        public const string COMMAND_GO = "?go\r";
        public const string COMMAND_ASF = "?asf\r";                            // scale factor reading
        public const string COMMAND_GSF = "?gsf\r";                            // gyro scaling factor

        public const string COMMAND_ROTFMT = "?rotfmt\r";                      // not used by new IMU types1775
        public const string COMMAND_ROTUNITS = "?rotunits\r";                  // not used by new IMU types1775
        public const string COMMAND_ROTFMT_SET = "=rotfmt,";                   // not used by new IMU types1775
        public const string COMMAND_ROTUNITS_SET = "=rotunits,";               // not used by new IMU types1775

        public const string COMMAND_LINFMT = "?linfmt\r";                      // not used by new IMU types 1775
        public const string COMMAND_LINUNITS = "?linunits\r";                  // not used by new IMU types 1775
        public const string COMMAND_LINFMT_SET = "=linfmt,";                   // not used by new IMU types 1775
        public const string COMMAND_LINUNITS_SET = "=linunits,";               // not used by new IMU types 1775

        public const string COMMAND_DR = "?dr\r";
        public const string COMMAND_DR_SET = "=dr,";

        public const string COMMAND_TTG = "=ttg\r";
        public const string COMMAND_TTI = "=tti\r";
        public const string COMMAND_STATUS = "?status\r";

        public const string COMMAND_GET_SERIAL_NO = "?is\r";                   // Not used wiht IMU 1775
        public const string COMMAND_MSYNC = "?msync\r";                        // not used wiht IMU 1775
        public const string COMMAND_MSYNC_SET = "=msync,";                     // not used with IMU 1775

        public const string COMMAND_TEMP_UNITS = "?tempunits\r";               // not used with IMU 1775
        public const string COMMAND_TEMP_UNITS_SET = "=tempunits,";            // not used with IMU 1775

        public const string COMMAND_LF_CR = "\r\n";
        /// <summary>
        /// The only query here that ends in \r\n rather than \r alone.
        /// </summary>
        public const string COMMAND_TESTFILT = "?testfilt\r\n";

        public const string COMMAND_1775_FILTCOEFFS_A = "?fc20,a\r";           //Used with 1775
        public const string COMMAND_1775_FILTCOEFFS_G = "?fc20,g\r";           //Used with 1775
        /// <summary>
        /// The 1775 forms use fc20, while the 1750/1725 forms below use fc. Sending the wrong
        /// family's prefix gives a different command.
        /// </summary>
        public const string COMMAND_1775_SET_FILTCOEFFS_A = "=fc20,a,";        //Used with 1775
        public const string COMMAND_1775_SET_FILTCOEFFS_G = "=fc20,g,";        //Used with 1775
        public const string COMMAND_FILTCOEFFS_A = "?fc,a\r";                  //Used with 1750, 1725
        public const string COMMAND_FILTCOEFFS_G = "?fc,g\r";                  //Used with 1750, 1725
        public const string COMMAND_SET_FILTCOEFFS_A = "=fc,a,";               //Used with 1750, 1725
        public const string COMMAND_SET_FILTCOEFFS_G = "=fc,g,";               //Used with 1750, 1725

        public const string COMMAND_BIT = "?bit\r";
        public const string COMMAND_BIT_2 = "?bit,2\r";                        //Not used by 1775, 1750, 1725

        // units
        public const string STR_ROT_UNITS_RATE_DEGREES = "Degrees/Sec";
        public const string STR_ROT_UNITS_RATE_RADIANS = "Radians/Sec";
        public const string STR_ROT_UNITS_DELTA_DEGREES = "Degrees";
        public const string STR_ROT_UNITS_DELTA_RADIANS = "Radians";
        public const string STR_LIN_UNITS_DELTA_METERS = "Meters/Sec";
        public const string STR_LIN_UNITS_DELTA_FEET = "Feet/Sec";
        public const string STR_LIN_UNITS_ACCEL = "g's";
        public const string STR_TEMPERATURE_UNITS_CELSIUS = "C";
        public const string STR_TEMPERATURE_UNITS_FARENHEIGHT = "F";
        /// <summary>
        /// Gyro-only maximum; MAX_TESTFILT_SIZE is exactly twice this (2 x 65555 = 131110). Both
        /// are whole numbers that float holds exactly.
        /// </summary>
        public const float MAX_TESTFILT_GYRO_ONLY_SIZE = 65555.0F;
        public const float MAX_TESTFILT_SIZE = 131110.0F;

        /// <summary>
        /// The sign is negative, so converting flips the sign of the reading: 0.5 g x -9.80655
        /// gives -4.903275 m/s².
        /// </summary>
        public const float G_TO_METERS_PER_SECOND = -9.80655F;
        /// <summary>
        /// Example: 2 m x 3.28084 = 6.56168 ft.
        /// </summary>
        public const float METERS_TO_FEET = 3.28084F;                          // constant to convert meters to feet
        /// <summary>
        /// This is 180/pi rounded to six figures. Example: 1.5 rad x 57.2958 = 85.9437 degrees.
        /// </summary>
        public const float RAD_TO_DEG = 57.2958F;                              // define to convert radians to degrees

        public const int DEFAULT_SCALING_DR = 50;

        /// <summary>
        /// Private, so it cannot be seen outside Globals. Its numbering agrees with Form1.ExitCode
        /// only up to PortClosed = 8. From UnknownError on, each value here is one higher, e.g.
        /// TimedOut is 13 here and 12 in Form1.ExitCode. Map between the two by name, not by
        /// casting the integer.
        /// </summary>
        private enum ExitCode
        {
            Success = 0,
            InvalidTargetName = 1,
            InvalidSectionName = 2,
            InvalidFileName = 3,
            InvalidPort = 4,
            InvalidBaud = 5,
            NACK = 6,
            RestartRequired = 7,
            PortClosed = 8,
            UnknownError = 10,
            Done = 11,
            Error = 12,
            TimedOut = 13
        }
    }
    }
