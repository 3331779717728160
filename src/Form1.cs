/*
 * Declares the fields of the main Windows Forms window, but none of its methods. These fields hold
 * fixed limits and status byte values; flags, counters and numbers for serial communication,
 * filtering, orientation angles, unit conversion and sensor ranges; OLE DB handles; and the
 * controls, timers and background workers of its tab pages. Static fields are shared by every
 * Form1 instance, while instance fields belong to one window. Apart from constants, each
 * initialiser here sets false or 0, which the runtime gives anyway. So every number starts at
 * zero, every flag at false and every reference at null until assigned elsewhere.
 */
using System.Net.Mime;
using System.ComponentModel;
using System.Diagnostics;  
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.OleDb; 


namespace IMU_SDK_TABBED
{
    public partial class Form1 : Form
    {
        #region IMU_SDK_Constants

        /// <summary>
        /// Private const, so only Form1 can read it, and its text is fixed when the code is
        /// compiled. Note the two trailing periods when matching or displaying it.
        /// </summary>
        private const string COMMS_SUCCESSFUL = "Communication Successful..";
        /// <summary>
        /// A single limit for command retries, so every use reads the same value. Changing this
        /// number changes all of them at once.
        /// </summary>
        private const int MAX_COMMAND_RETRIES = 2;
        /// <summary>
        /// Public static and not const, so any class can assign it, and one value is shared by all
        /// Form1 instances. It stays 0 until something sets it, so a buffer or loop sized from it
        /// before then has length zero.
        /// </summary>
        public static int intIMU_FRAME_SIZE_IN_BYTES;
        /// <summary>
        /// The string size is held apart from the byte size, so each must be set on its own. Like
        /// the byte size, it starts at zero.
        /// </summary>
        public static int intIMU_FRAME_STRING_SIZE;
        /// <summary>
        /// Public const values are copied into the code that references them when that code is
        /// compiled. Another assembly keeps the old 64 until it is rebuilt.
        /// </summary>
        public const int MAX_BUFFER_SIZE = 64;
        /// <summary>
        /// At 256 it is four times MAX_BUFFER_SIZE, and it is copied into callers the same way.
        /// </summary>
        public const int MAX_ERROR_BUFFER_SIZE = 256;

        /// <summary>
        /// An int holding 119, the same value as the three IMU_ byte constants below. Comparing one
        /// of those bytes with it widens the byte to int, so 119 == 119 holds.
        /// </summary>
        public const int IMU_GOOD_STATUS = 119;
        /// <summary>
        /// The three IMU_ status bytes all hold 119, so a test on the value alone cannot tell those
        /// three apart. As byte constants they must stay within 0 to 255.
        /// </summary>
        public const byte IMU_1775_Status = 119;
        public const byte IMU_1750_Status = 119;
        public const byte IMU_1725_Status = 119;
        /// <summary>
        /// The DSP1760_ values are 4, 5 and 7. IRS_Status is also 7, so a received 7 matches both
        /// DSP1760_3_Status and IRS_Status.
        /// </summary>
        public const byte DSP1760_1_Status = 4;
        public const byte DSP1760_2_Status = 5;
        public const byte DSP1760_3_Status = 7;
        public const byte IRS_Status = 7;
        /// <summary>
        /// The DSP1760U_ set repeats 4, 5 and 7 exactly. Changing one set does not change the
        /// other.
        /// </summary>
        public const byte DSP1760U_1_Status = 4;
        public const byte DSP1760U_2_Status = 5;
        public const byte DSP1760U_3_Status = 7;

        /// <summary>
        /// Equal to MAX_COMMAND_RETRIES at 2 but typed byte. Comparing it with an int counter
        /// promotes it to int.
        /// </summary>
        public const byte MAX_CRC_ERROR_REJECTION_COUNT = 2;
        #endregion


        #region IMU_SDK_Variables

        /// <summary>
        /// The explicit false here matches the default that a bool field gets anyway.
        /// </summary>
        private bool blnSensorStarted = false;
        /// <summary>
        /// Both sample sizes are 10 but are separate constants, so either can be changed without
        /// the other.
        /// </summary>
        private const int sampleSize = 10;
        private const int MagTempSampleSize = 10;

        /// <summary>
        /// A flag that starts false.
        /// </summary>
        private bool blnSettingsTabChanged = false;
        /// <summary>
        /// The name is used as spelled. The counter starts at 0 and belongs to this window only.
        /// </summary>
        private int intConnectionRetrys = 0;

        /// <summary>
        /// A flag that starts false.
        /// </summary>
        private bool blnTimerStopped = false;
        #endregion

        #region IMU_SDK_Strucures_Instances
        // Structure instances
        public Form1.zConfigTabFieldChangedStruct zConfigTabFieldChanged;
       
        /// <summary>
        /// Static, so one copy is shared by every Form1 and can be reached from static members.
        /// Changes made through one window are seen by all.
        /// </summary>
        private static IMU.ztagConfigValuesStruct g_zConfigValues;
        /// <summary>
        /// Static float, 0 until assigned and shared across instances.
        /// </summary>
        private static float rTestFiltStringCounts;

        /// <summary>
        /// Public flags, so code outside Form1 can read or switch zoom and playback mode. Both
        /// start false.
        /// </summary>
        public bool blnZoomingEnabled = false;
        public bool blnPlaybackEnabled = false;
        /// <summary>
        /// Private and starting false.
        /// </summary>
        private bool blnToolTipsDisplayed = false;
        /// <summary>
        /// No initialiser, so it starts false.
        /// </summary>
        public bool bFiltTypeSaved;
        /// <summary>
        /// These four coefficients start at 0.0. Any value multiplied by one before it is set comes
        /// out zero, e.g. 2.5 × drMetersUnitCoeff = 0.
        /// </summary>
        private double drMetersUnitCoeff;
        private double drFeetUnitCoeff;
        private double drDeltaRadCoeff;
        private double drDeltaDegCoeff;

        /// <summary>
        /// No access modifier, so private. 1048576 equals 1024 × 1024.
        /// </summary>
        const int int_COM_PORTS_READ_BUFFER = 1048576;
        #endregion

        #region ProcessingData

        /// <summary>
        /// Four flags with explicit false, the same as the default.
        /// </summary>
        bool bGyroEo0Parse = false;
        bool bGyroEo1Parse = false;
        bool bGyroEo2Parse = false;
        bool bGyroSelfTestParse = false;

        /// <summary>
        /// Static, unlike the angle fields below, so these two starting values are shared by all
        /// windows and outlive any one of them.
        /// </summary>
        private static double rollInit;
        private static double pitchInit;
        /// <summary>
        /// The nine angle doubles come in three groups (plain, New, Real), each covering pitch,
        /// roll and yaw. All start at 0.0.
        /// </summary>
        private double PitchAngle;
        private double RollAngle;
        private double YawAngle;

        private double NewPitchAngle;
        private double NewRollAngle;
        private double NewYawAngle;

        private double RealPitchAngle;
        private double RealRollAngle;
        private double RealYawAngle;

        /// <summary>
        /// Three doubles starting at 0.0.
        /// </summary>
        private double aX;
        private double aY;
        private double aZ;

        #endregion
        /// <summary>
        /// Static and, with no modifier, private. Both are shared across windows and start at 0.
        /// </summary>
        static float rAConversion;
        static float rDataRate;
        /// <summary>
        /// Twelve public floats: a minimum and a maximum for each of three accel axes and three
        /// gyro axes. All start at 0, so until set a check like min &lt;= v &lt;= max passes only
        /// for v == 0.
        /// </summary>
        public float rAccelXMinValue;
        public float rAccelYMinValue;
        public float rAccelZMinValue;
        public float rAccelXMaxValue;
        public float rAccelYMaxValue;
        public float rAccelZMaxValue;
        public float rGyroXMinValue;
        public float rGyroYMinValue;
        public float rGyroZMinValue;
        public float rGyroXMaxValue;
        public float rGyroYMaxValue;
        public float rGyroZMaxValue;

        #region DatabaseVariables

        /// <summary>
        /// Instance flag, false until assigned.
        /// </summary>
        bool bConversionResult;
        /// <summary>
        /// Two private consts declared in one statement. Both are 0.
        /// </summary>
        private const int OriginX = 0, OriginY = 0;

        /// <summary>
        /// comPort starts null and iBaudRate starts 0, so opening a port from them needs both
        /// assigned first.
        /// </summary>
        string comPort;
        public int iBaudRate;
        /// <summary>
        /// Fields rather than locals, so one reader, connection and command live across method
        /// calls. An OleDbDataReader is forward-only, and while it is open its connection can do
        /// nothing else but close.
        /// </summary>
        OleDbDataReader dr;
        OleDbConnection myTestConnection;
        OleDbCommand myTestCommand;

        /// <summary>
        /// Shared dialog result. Its default is DialogResult.None until a dialog sets it.
        /// </summary>
        DialogResult result;
        /// <summary>
        /// Starts false.
        /// </summary>
        bool bRevBFormat = false;
        #endregion

        
        /// <summary>
        /// Components added to this container are disposed when the container is disposed.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Two separate SerialPort fields, sPort and serialPort1, which hold separate objects
        /// unless set to the same one. SerialPort raises DataReceived on a secondary thread, so
        /// form controls must not be touched directly from that handler.
        /// </summary>
        private System.IO.Ports.SerialPort sPort;
        /// <summary>
        /// A BackgroundWorker runs DoWork on a thread-pool thread. When created on the UI thread,
        /// it raises ProgressChanged and RunWorkerCompleted back on that thread.
        /// </summary>
        private BackgroundWorker btProcessIMUFrames;
        /// <summary>
        /// System.Windows.Forms.Timer raises Tick on the UI thread. Handlers may update controls,
        /// but a slow handler freezes the window, and ticks cannot overlap.
        /// </summary>
        private System.Windows.Forms.Timer tmrParserTimer;
        private System.Windows.Forms.Timer tmrReadSerialPort;
        private System.Windows.Forms.Timer tmrSensorsTimeElapsed;
        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException if this worker is already busy.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        /// <summary>
        /// Ticks on the UI thread like the other Forms timers.
        /// </summary>
        private System.Windows.Forms.Timer tmrProcessStatus;
        /// <summary>
        /// Public, so other classes can configure or open this port directly.
        /// </summary>
        public System.IO.Ports.SerialPort serialPort1;
        /// <summary>
        /// File dialogs that are reused rather than created per call.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Ticks on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timerHeartBeat;
        private FontDialog fontDialog1;
        /// <summary>
        /// Despite the tb prefix, this is a TabPage. The prefix is also used for TextBoxes, a
        /// TabControl and TrackBars in this class.
        /// </summary>
        private TabPage tbHelpTab;
        /// <summary>
        /// Two more workers. Each can run only one operation at a time, since RunWorkerAsync throws
        /// while the worker is busy.
        /// </summary>
        private BackgroundWorker backgroundWorkerDiags;
        private BackgroundWorker backgroundWorkerParser;
        private TabPage tbSensors;
        
        /// <summary>
        /// Five link labels.
        /// </summary>
        private LinkLabel linkLabel2;
        private LinkLabel linkHWDocHTML;
        private LinkLabel linkLabel1;
        private LinkLabel linkLabelHwICD;
        private LinkLabel linkLabelICD;
        /// <summary>
        /// Private TextBox.
        /// </summary>
        private TextBox tbSensorStatus;

        /// <summary>
        /// Public, so code outside Form1 can write sensor values here. Any such write must be made
        /// on the UI thread.
        /// </summary>
        public TextBox tbSensorAccelZ;
        public TextBox tbSensorAccelY;
        public TextBox tbSensorAccelX;
   
       
        /// <summary>
        /// Public gyro TextBoxes, under the same UI-thread rule as the accel ones.
        /// </summary>
        public TextBox tbSensorGyroZ;
        public TextBox tbSensorGyroY;
        public TextBox tbSensorGyroX;
        private Panel panel1;
        /// <summary>
        /// When nothing is selected, a ComboBox has SelectedIndex -1 and SelectedItem null.
        /// </summary>
        private ComboBox comboBoxPointsRemoved;
        private Label label133;
        private Label label134;
        private Label label135;
        private GroupBox gbSensorPageControl;

        /// <summary>
        /// Start and stop buttons for the sensors page.
        /// </summary>
        private Button btnSensorStart;
        private Button btnSensorsStop;
        /// <summary>
        /// Public Chart from System.Windows.Forms.DataVisualization.Charting.
        /// </summary>
        public Chart AccelSensorChart;
        
        private Label label154;
        private Label label155;
        private Label label156;
        private Label label151;
        private Label label152;
        private Label label153;
        
        private Label lblGyros;
        private TabPage tabPageSettings;
        private Button btnCfgSave;
        private Button btnCfgLoad;
        private GroupBox gbGyroFilterCoeffs;
        private Label label185;
        private Label label186;
        /// <summary>
        /// The tbg set holds 20 TextBoxes: 12 named B with indices 00 through 32, and 8 named A
        /// whose second digit is only 1 or 2, so there is no A with second digit 0. The tb set from
        /// tbB31 on has the same shape.
        /// </summary>
        private TextBox tbgB31;
        private TextBox tbgB32;
        private Label label187;
        private TextBox tbgB11;
        private Label label188;
        private Label label189;
        private TextBox tbgB01;
        private Label label190;
        private TextBox tbgB21;
        private Label label191;
        private Label label192;
        private TextBox tbgB22;
        private TextBox tbgB02;
        private TextBox tbgB12;
        private Label label193;
        private TextBox tbgA31;
        private Label label194;
        private TextBox tbgA32;
        private Label label195;
        private TextBox tbgB30;
        private Label label196;
        private TextBox tbgA12;
        private Label label197;
        private TextBox tbgA21;
        private Label label198;
        private TextBox tbgA02;
        private Label label199;
        private TextBox tbgA22;
        private Label label200;
        private TextBox tbgA01;
        private Label label201;
        private TextBox tbgA11;
        private Label label202;
        private TextBox tbgB20;
        private Label label203;
        private TextBox tbgB00;
        private Label label204;
        private TextBox tbgB10;
        private Label label148;
        private Label label150;
        /// <summary>
        /// Same index pattern as the tbg set: B00 to B32 plus A01 to A32 without any A?0.
        /// </summary>
        private TextBox tbB31;
        private TextBox tbB32;
        private Label label179;
        private TextBox tbB11;
        private Label label180;
        private Label label181;
        private TextBox tbB01;
        private Label label182;
        private TextBox tbB21;
        private Label label183;
        private Label label184;
        private TextBox tbB22;
        private TextBox tbB02;
        private TextBox tbB12;
        private Label label145;
        private TextBox tbA31;
        private Label label146;
        private TextBox tbA32;
        private Label label147;
        private TextBox tbB30;
        private Label label136;
        private TextBox tbA12;
        private Label label137;
        private TextBox tbA21;
        private Label label138;
        private TextBox tbA02;
        private Label label139;
        private TextBox tbA22;
        private Label label140;
        private TextBox tbA01;
        private Label label141;
        private TextBox tbA11;
        private Label label142;
        private TextBox tbB20;
        private Label label143;
        private TextBox tbB00;
        private Label label144;
        private TextBox tbB10;
        /// <summary>
        /// A ProgressBar throws ArgumentOutOfRangeException if Value is set outside
        /// Minimum..Maximum.
        /// </summary>
        private ProgressBar pbConfigProgress;
        /// <summary>
        /// A RichTextBox, so text here can carry formatting, unlike the plain TextBoxes.
        /// </summary>
        private RichTextBox tbConfigInfo;
        private Label lblImuConfiguration;
        /// <summary>
        /// Each ComboBox here reports SelectedIndex -1 until a choice is made.
        /// </summary>
        private ComboBox cbFiltEnable;
        private Label label35;
        private ComboBox cbFilterTypeAcccels;
        private ComboBox cbFilterTypeGyro;
        private Label label33;
        private Label label34;
        private Label label31;
        private Label label30;
        private ComboBox cbTemperatureUnits;
        private ComboBox cbOutputFormat;
        private Label label29;
        private ComboBox cbMsync;
        private ComboBox cbLinUnits;
        private ComboBox cbLinFormat;
        private ComboBox cbRotUnits;
        private ComboBox cbRotFormat;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label24;
        /// <summary>
        /// Same -1 rule when empty.
        /// </summary>
        private ComboBox cbDataRate;
        private GroupBox gbSettingsUnits;
        private GroupBox gbSettingsSampling;
        private ComboBox cbCfgFilttypeSelect;
        private Label label219;
        private GroupBox gbSettingsPageControls;
        private Label label206;
        private Label label213;
        private Label label218;
        private Label label211;
        private Label label207;
        /// <summary>
        /// Filter orders come from ComboBoxes, while cutoff, stop frequency and stop gain come from
        /// TextBoxes as text. Any numeric use needs parsing that fails on empty or non-numeric
        /// input.
        /// </summary>
        private ComboBox cbFilterOrderChebyAccel;
        private TextBox tbAccelStopFreqCheby;
        private TextBox tbAccelCutoffButter;
        private TextBox tbAccelStopGainCheby;
        private Label lblSettingsAccelChebyFilterOrder;
        private ComboBox cbCfgFiltOrderButterAccel;
        private Label lblSettingsAccelButterFilterOrder;
        private GroupBox gbSemiCustomFillters;
        private Label lblSettingsGyroChebyFilterOrder;
        private Label lblGyroStopGain;
        private Label lblGyroStopFreq;
        private Label label217;
        private Label label208;
        /// <summary>
        /// The gyro filter inputs mirror the accel ones: order in ComboBoxes, frequencies and gain
        /// as text.
        /// </summary>
        private TextBox tbGyroStopFreqCheby;
        private Label lblSettingsGyroButterFilterOrder;
        private TextBox tbGyroStopGainCheby;
        private Label label209;
        private ComboBox cbCfgFiltOrderButterGyro;
        private ComboBox cbFilterOrderChebyGyro;
        private TextBox tbGyroCutoffButter;
        private TabPage tabPageDiagGyro;
        private Label label172;
        /// <summary>
        /// The MagComp and PhaseComp boxes each form a 3 × 4 grid, _i_j with i from 0 to 2 and j
        /// from 0 to 3, giving 24 boxes in all.
        /// </summary>
        private TextBox tbEob_PhaseComp_2_3;
        private TextBox tbEob_PhaseComp_1_3;
        private TextBox tbEob_PhaseComp_0_3;
        private TextBox tbEob_MagComp_2_3;
        private TextBox tbEob_MagComp_1_3;
        private TextBox tbEob_MagComp_0_3;
        private TextBox tbEob_MagComp_2_2;
        private TextBox tbEob_MagComp_1_2;
        private TextBox tbEob_MagComp_0_2;
        private TextBox tbEob_MagComp_2_1;
        private TextBox tbEob_MagComp_1_1;
        private TextBox tbEob_MagComp_0_1;
        /// <summary>
        /// RichTextBox.
        /// </summary>
        private RichTextBox tbGyroDiagsEob;
        private TextBox tbEob_PhaseComp_2_2;
        private TextBox tbEob_PhaseComp_1_2;
        private TextBox tbEob_PhaseComp_0_2;
        private TextBox tbEob_PhaseComp_2_1;
        private TextBox tbEob_PhaseComp_1_1;
        private TextBox tbEob_PhaseComp_0_1;
        /// <summary>
        /// Version and revision shown in separate TextBoxes.
        /// </summary>
        private TextBox tbGcbVersion;
        private TextBox tbGcbRevision;
        /// <summary>
        /// Serial-number boxes come in pairs (OcSerNum and SerNum) for each index 0 to 2.
        /// </summary>
        private TextBox tbEob_OcSerNum_2;
        private TextBox tbEob_SerNum_2;
        private TextBox tbEob_OcSerNum_1;
        private TextBox tbEob_SerNum_1;
        private TextBox tbEob_OcSerNum_0;
        private TextBox tbEob_SerNum_0;
        /// <summary>
        /// StartupTime boxes form a 3 × 3 grid, StartupTimek_i with k and i each from 0 to 2,
        /// giving nine.
        /// </summary>
        private TextBox tbEob_StartupTime2_2;
        private TextBox tbEob_StartupTime1_2;
        private TextBox tbEob_StartupTime2_1;
        private TextBox tbEob_StartupTime1_1;
        private TextBox tbEob_StartupTime2_0;
        private TextBox tbEob_StartupTime1_0;
        private TextBox tbEob_StartupTime0_2;
        private TextBox tbEob_StartupTime0_1;
        private TextBox tbEob_StartupTime0_0;
        /// <summary>
        /// InitLaser, InitMod, InitFreq and PiRate each have one box per index 0 to 2.
        /// </summary>
        private TextBox tbEob_InitLaser_2;
        private TextBox tbEob_InitMod_2;
        private TextBox tbEob_InitFreq_2;
        private TextBox tbEob_PiRate_2;
        private TextBox tbEob_PhaseComp_2_0;
        private TextBox tbEob_MagComp_2_0;
        private TextBox tbEob_InitLaser_1;
        private TextBox tbEob_InitMod_1;
        private TextBox tbEob_InitFreq_1;
        private TextBox tbEob_PiRate_1;
        private TextBox tbEob_PhaseComp_1_0;
        private TextBox tbEob_MagComp_1_0;
        private TextBox tbEob_InitLaser_0;
        private TextBox tbEob_InitMod_0;
        private TextBox tbEob_InitFreq_0;
        private TextBox tbEob_PiRate_0;
        private TextBox tbEob_PhaseComp_0_0;
        private TextBox tbEob_MagComp_0_0;
        /// <summary>
        /// sldTemp, NEG_SUPPLY, POS_SUPPLY and sldBack each have one box per index 0 to 2, giving
        /// twelve.
        /// </summary>
        private TextBox tbEob_sldTemp_2;
        private TextBox tbEob_NEG_SUPPLY_2;
        private TextBox tbEob_POS_SUPPLY_2;
        private TextBox tbEob_sldBack_2;
        private TextBox tbEob_sldTemp_1;
        private TextBox tbEob_NEG_SUPPLY_1;
        private TextBox tbEob_POS_SUPPLY_1;
        private TextBox tbEob_sldBack_1;
        private TextBox tbEob_sldTemp_0;
        private TextBox tbEob_NEG_SUPPLY_0;
        private TextBox tbEob_POS_SUPPLY_0;
        private TextBox tbEob_sldBack_0;
        /// <summary>
        /// The numbers in these label names do not follow the layout, so a label is found by its
        /// field name alone.
        /// </summary>
        private Label label173;
        private Label label174;
        private Label label169;
        private Label label170;
        private Label label171;
        private Label label166;
        private Label label167;
        private Label label168;
        private Label label8;
        private Label label9;
        private Label label165;
        private Label label63;
        private Label label64;
        private Label label65;
        private Label label60;
        private Label label61;
        private Label label62;
        private Label lblGcbVersion;
        private Label lblGcbRevision;
        private Label lblGyroEoBoardDiags;
        private Label label109;
        private Label label110;
        private Label label107;
        private Label label108;
        private Label label105;
        private Label label106;
        private Label label104;
        private Label label103;
        private Label label102;
        private Label label96;
        private Label label97;
        private Label label98;
        private Label label99;
        private Label label100;
        private Label label101;
        private Label label90;
        private Label label91;
        private Label label92;
        private Label label93;
        private Label label94;
        private Label label95;
        private Label label88;
        private Label label89;
        private Label label84;
        private Label label85;
        private Label label86;
        private Label label87;
        private Label label72;
        private Label label73;
        private Label label74;
        private Label label75;
        private Label label76;
        private Label label77;
        private Label label78;
        private Label label79;
        private Label label80;
        private Label label81;
        private Label label82;
        private Label label83;
        private GroupBox gbGyroDiagGyroX;
        private GroupBox gbGyroDiagGyroY;
        /// <summary>
        /// A TabPage.
        /// </summary>
        private TabPage tabPageDiags;
        private GroupBox gbDiagsSampling;
        private TextBox tbDiagFilttypeGyro;
        private Label label19;
        private Label lblDiagsFiltTypeAccel;
        private Label label38;
        private TextBox tbDiagFilttypeAccel;
        /// <summary>
        /// Read-only-style display boxes for rate, units and format. Values shown here are text,
        /// not numbers.
        /// </summary>
        private TextBox tbDiagDataRate;
        private TextBox tbTemp4;
        private TextBox tbLinearUnits;
        private TextBox tbLinearFomat;
        private TextBox tbRotationalUnits;
        private TextBox tbRotationalFomat;
        private TextBox tbTemp3;
        private TextBox tbTemp2;
        private TextBox tbTemp1;
        /// <summary>
        /// Three voltage boxes and four temperature boxes.
        /// </summary>
        private TextBox tbVoltage3;
        private TextBox tbVoltage2;
        private TextBox tbVoltage1;
        private Label lblImuDiags;
        /// <summary>
        /// Same Minimum..Maximum rule for Value as the other ProgressBars.
        /// </summary>
        private ProgressBar pbImuDiagsProgress;
        
        private Label label39;
        private Label label22;
        private Label label20;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label12;
        private Label label13;
        private Label label14;
        private GroupBox gbDiagsUnits;
        private Label label23;
        private Label label21;
        private GroupBox gbDiagSensors;
        /// <summary>
        /// The one TabControl in this class. Nine TabPage fields are declared here, several of them
        /// with the tb prefix.
        /// </summary>
        private TabControl tbIMUAlInOne;
        /// <summary>
        /// Ticks on the UI thread, so chart updates made in its handler need no marshalling.
        /// </summary>
        private System.Windows.Forms.Timer chartUpdateTimer;
        /// <summary>
        /// Public, like AccelSensorChart, and open to writes from other classes on the UI thread.
        /// </summary>
        public Chart GyroSensorChart;
        /// <summary>
        /// Public ComboBoxes, so other classes can read or set the visible-point count and
        /// update-interval choices.
        /// </summary>
        public ComboBox comboBoxVisiblePoints;
        public ComboBox comboBoxUpdateInterval;
        /// <summary>
        /// Zoom-range controls: two From/To ComboBoxes, three CheckBoxes and a reset button.
        /// </summary>
        private Panel panel2;
        private CheckBox checkBoxInside;
        private Label label3;
        private CheckBox checkBoxShowMargin;
        private ComboBox comboBoxTo;
        private ComboBox comboBoxFrom;
        private CheckBox checkBoxZoomUI;
        private Label label2;
        private Label label1;
        private Button buttonResetZoom;

        /// <summary>
        /// Public TextBox.
        /// </summary>
        public TextBox tbSensorSerialNumber;
        private Label label4;
        /// <summary>
        /// Six enable CheckBoxes, one per gyro and accel axis.
        /// </summary>
        private CheckBox cbSensorGyroZEnabled;
        private CheckBox cbSensorGyroYEnabled;
        private CheckBox cbSensorGyroXEnabled;
        private CheckBox cbSensorAccelZEnabled;
        private CheckBox cbSensorAccelYEnabled;
        private CheckBox cbSensorAccelXEnabled;
        private Label label164;
        private Label label112;
        private Label label160;

        private Label label113;
        /// <summary>
        /// Supplies help text for controls it is attached to.
        /// </summary>
        private HelpProvider helpProvider1;

        private Label label114;
        /// <summary>
        /// The about page has its own serial-number box, separate from tbSensorSerialNumber.
        /// </summary>
        private TextBox tbAboutSerialNumber;
        private GroupBox gbDeviceInformation;
        private PictureBox pictureBox2;

        private Label label118;
        private Label label119;
        private Label label120;
        private Label label124;
        private Label label123;
        private Label label122;
        private Label label5;
        /// <summary>
        /// Offset and raw magnetometer boxes, three axes each.
        /// </summary>
        private TextBox tbDiagMagOffsetZ;
        private Label label162;
        private TextBox tbDiagMagOffsetY;
        private Label label163;
        private TextBox tbDiagMagOffsetX;
        private TextBox tbDiagMagY;
        private Label label125;
        private Label label126;
        private Label label127;
        private TextBox tbDiagMagZ;
        private Label label161;
        private TextBox tbDiagMagX;
        private Panel pnlBanner;
        private PictureBox pictureBox3;
        /// <summary>
        /// Four download buttons.
        /// </summary>
        private Button bttn1750Download;
        
        private Button bttn1725Download;
        private Button bttn1775Download;
        private Button bttn1760DspDownload;
        private TextBox textBox1;
        private GroupBox gbSensorAccels;
        private CheckBox cbSensorAccelExpand;

        private Label label221;
        private Label label233;
        /// <summary>
        /// Four help PictureBoxes, one per download button.
        /// </summary>
        private PictureBox pbDSP1760Help;
        private Label label234;
        private Label label235;
        private Label label236;
        private PictureBox pb1775Help;
        private PictureBox pb1750Help;
        private PictureBox pb1725Help;
        /// <summary>
        /// RichTextBox.
        /// </summary>
        private RichTextBox tbAboutStatus;
        private GroupBox gbSensorsFileControl;
        private Label label237;
        private GroupBox gbSensorsMessages;
        private TextBox tbSensorMessages;

        private GroupBox gbSensorsGyroChart;

        private CheckBox checkboxSensorsGyroChart;

        private GroupBox gbSettingsFileControls; 
        /// <summary>
        /// Elapsed-time display for the settings page.
        /// </summary>
        private TextBox tbSettingsTimeElapsed; 
        private Label label177;
        /// <summary>
        /// RadioButtons that share a parent container uncheck one another automatically, so one
        /// start button can act on whichever option is checked.
        /// </summary>
        private Button btnSettingsStart;
        private RadioButton rbSettingsReset;
        private RadioButton rbSettingsSave;
        private RadioButton rbSettingsRead;
        private Label label240;
        private Label label178; 
        private TextBox tbSettingsLoadFileLocation;
        private TextBox tbSettingsSaveFileLocation; 
        private GroupBox gpDiagFileControl;
        private Label label36;

        private Label label37; 
        /// <summary>
        /// Paths are held as text, so an empty box means no file has been chosen.
        /// </summary>
        private TextBox tbDiagsBITLogFile;
        private TextBox tbDiagsLogFile;
        private Button btnDiagsBITLogFileSelect;
        private Button btnDiagsLogFileSelect;
        private GroupBox gpDiagsPageControl;
        /// <summary>
        /// The diagnostics start button shares its page with two report RadioButtons.
        /// </summary>
        private Button btnStartDiagnostics;
        private RadioButton rbDiagsRunDiagsReport;
        private RadioButton rbDiagsRunBITReport;
        
        private GroupBox gbSettingsMessages;
        private TextBox tbSettingsMessageBox;

        private GroupBox gpDiagMessages;
        private Label label11;
        /// <summary>
        /// Public, so other classes can post diagnostics status here.
        /// </summary>
        public TextBox tbDiagsStatus;
 
        private Label lblAccelEnable;
        
       
        private TabPage tabDiagReport;
        private Label label223;

        private Label label224;

        /// <summary>
        /// Two more RadioButtons, for load and save to file.
        /// </summary>
        private Button btnSettingsSaveToFile;
        private RadioButton rbSettingsLoadConfigToFile;
        private RadioButton rbSettingsSaveConfigToFile;
        private GroupBox gbAxes;
        
        private Label label309;
        /// <summary>
        /// Nine axis boxes: X, Y and Z each with indices 0 to 2.
        /// </summary>
        private TextBox tbAxis_Y_1;
        private Label label310;
        private TextBox tbAxis_X_2;
        private Label label311;
        private TextBox tbAxis_Y_0;
        private Label label312;
        private TextBox tbAxis_Y_2;
        private Label label313;
        private TextBox tbAxis_X_0;
        private Label label314;
        private TextBox tbAxis_X_1;
        private Label label315;
        private TextBox tbAxis_Z_2;
        private Label label316;
        private TextBox tbAxis_Z_0;
        private Label label317;
        private TextBox tbAxis_Z_1;
        private GroupBox gpDiagMfgGyro;

        /// <summary>
        /// Nine tbFA_G boxes (X, Y and Z with 1 to 3), followed by two scalar boxes.
        /// </summary>
        private TextBox tbFA_G_X1;
        private Label label330;
        private Label label331;
        private Label label332;
        private Label label333;
        private TextBox tbFA_G_Z3;
        private Label label334;
        private TextBox tbFA_G_Z2;
        private Label label335;
        private TextBox tbFA_G_Y3;
        private Label label336;
        private TextBox tbFA_G_Y2;
        private Label label337;
        private TextBox tbFA_G_Y1;
        private Label label338;
        private TextBox tbFA_G_Z1;
        private Label label339;
        private TextBox tbFA_G_X3;
        private Label label340;
        private TextBox tbFA_G_X2;
        private TextBox tbGyroGo;
        private TextBox tbGyroGsf;
        private Label label341;
        /// <summary>
        /// Results group made of panels, labels and value boxes.
        /// </summary>
        private GroupBox gbDiagDiagnosticsResults;
        private Panel panel6;
        private Label label246;
        private Label label247;
        private Label label248;
        private Label label249;
        private Panel panel7;
        private Label label250;
        private Label label255;
        private Label label256;
        private Label label257;
        private Panel panel8;
        private Label label258;
        private Label label259;
        private Label label260;
        private Label label261;
        /// <summary>
        /// Four ICB values: temperature and three voltages.
        /// </summary>
        private TextBox tbICB_TEMP;
        private TextBox tbICB_VOLT_1_2;
        private TextBox tbICB_VOLT_3_3;
        private TextBox tbICB_VOLT_5_0;
        private Label label263;
        private Label label264;
        private Label label265;
        private Label label266;
        private Label label267;
        private Label label268;
        private Label label269;
        private Label label270;

        /// <summary>
        /// Four GCB values with the same layout as the ICB ones.
        /// </summary>
        private TextBox tbGCB_TEMP;
        private TextBox tbGCB_VOLT_1_2;
        private TextBox tbGCB_VOLT_3_3;
        private TextBox tbGCB_VOLT_5_0;
        private Label label271;
        private Label label272;
        private Label label273;

        /// <summary>
        /// Each axis has a positive-voltage, negative-voltage and temperature box.
        /// </summary>
        private TextBox tbGyroZ_Volt_P;
        private TextBox tbGyroZ_Volt_N;
        private TextBox tbAccelZ_TEMP;
        private TextBox tbGyroY_Volt_P;
        private TextBox tbGyroY_Volt_N;
        private TextBox tbAccelY_TEMP;
        private Label label274;
        private Label label275;
        private Label label276;
        private Label label277;
        private Label label278;
        private TextBox tbGyroX_Volt_P;
        private TextBox tbGyroX_Volt_N;
        private TextBox tbAccelX_TEMP;
        private Label label281;
        private Label label282;
        private Label label283;
        /// <summary>
        /// Sits beside tbSelectTestFiltFileName, which holds the chosen path.
        /// </summary>
        private RadioButton rbTestFilter;
        private Label label132;
        /// <summary>
        /// The indicator PictureBoxes are public, so other classes can change their images. Such
        /// changes must run on the UI thread.
        /// </summary>
        public PictureBox pbGyroX_Flash;
        public TextBox tbDiagMessages;
        public PictureBox pbGyroZ_PHASE;

        public PictureBox pbGyroZ_MOD;
        public PictureBox pbGyroY_PHASE;
        public PictureBox pbGyroY_MOD;
        public PictureBox pbGyroX_PHASE;
        public PictureBox pbGyroX_MOD;
        public PictureBox pbGyroZ_Laser;
        public PictureBox pbGyroY_Laser;
        public PictureBox pbGyroX_Laser;
        public PictureBox pbGyroZ_Flash;
        public PictureBox pbGyroY_Flash;
        public PictureBox pbAccelZ_TEMP;
        public PictureBox pbAccelY_TEMP;
        public PictureBox pbAccelX_TEMP;
        public PictureBox pbGyroZ_Volt_N;
        public PictureBox pbGyroZ_Volt_P;
        public PictureBox pbGyroZ_Temp_EOB;
        public PictureBox pbGyroY_Volt_N;
        public PictureBox pbGyroY_Volt_P;
        public PictureBox pbGyroY_Temp_EOB;
        public PictureBox pbGyroX_Volt_N;
        public PictureBox pbGyroX_Volt_P;
        public PictureBox pbGyroX_Temp_EOB;
        /// <summary>
        /// The ICB and GCB indicators are public as well.
        /// </summary>
        public PictureBox pbICB_SOFT_RESOURCE;

        public PictureBox pbMSYNC;
        public PictureBox pbGCB_FPGA;
        public PictureBox pbGCB_VOLT_5_0;
        public PictureBox pbGCB_VOLT_3_3;
        public PictureBox pbGCB_VOLT_1_2;
        public PictureBox pbGCB_TEMP;
        public PictureBox pbGCB_Fpga_Flash;

        public PictureBox pbGCB_Dsp_Flash;
        public PictureBox pbICB_AUX_SPORT;
        public PictureBox pbICB_HI_SPORT;
        public PictureBox pbICB_FPGA;
        public PictureBox pbICB_VOLT_5_0;
        public PictureBox pbICB_VOLT_3_3;
        public PictureBox pbICB_VOLT_1_2;
        public PictureBox pbICB_TEMP;
        public PictureBox pbICB_Fpga_Flash;
        public PictureBox pbICB_Dsp_Flash;
        /// <summary>
        /// Port and baud choices. Each reports SelectedIndex -1 until chosen.
        /// </summary>
        private ComboBox cbConfigComPort;
        private Label label241;
        private ComboBox cbConfigBaudRate;
        private Label label242;
        /// <summary>
        /// Playback button on the sensors page.
        /// </summary>
        private Button btnSensorsPlayback;
        private Panel panel10;
        private TextBox textBox3;
        private Panel panelAccelFiltCoef;
        private TextBox textBox2;
        private Panel panelSettingsSemiBanner;
        private TextBox tbSettingSemiAccel;
        private TextBox textBox4;
        /// <summary>
        /// Despite the tb prefix, a TabPage.
        /// </summary>
        private TabPage tbHighSpeedReader;
        /// <summary>
        /// Two logging-enable CheckBoxes.
        /// </summary>
        private CheckBox cbLoggingSensorEnable;
        private CheckBox cbLoggingCommsStatusEnable;
        public TextBox txbStatusBox;
        private GroupBox gbLoggingPageControls;
        /// <summary>
        /// RadioButton with its file path box and its buttons.
        /// </summary>
        private RadioButton rbLoggingBinaryFile;
        private TextBox tbLoggingSaveBinaryFile;
        private Button btnLoggingSaveFile;
        private Button btnLoggingStart;
        private Button btnLoggingStop;
        private GroupBox gbLoggingComms;
        /// <summary>
        /// Public status, sequence, checksum and hex boxes that other classes can write to on the
        /// UI thread.
        /// </summary>
        public TextBox tbStatus;
        private Label lblStatus;
        public TextBox tbSeqNumber;
        private Label lblSeqNumber;
        /// <summary>
        /// Public counters shown as text, so a running count must be kept elsewhere and formatted
        /// here.
        /// </summary>
        public TextBox tbDCSeqErrors;
        private Label label229;
        private Label lblHexOutPut;
        public TextBox tbCheckSum;
        private Label lblCheckSum;
        public TextBox tbHexOutPut;
        private Label label230;
        public TextBox tbDCCrcFailures;
        private Label label10;

        private GroupBox gbLoggingFileControls;
        private Label lblStartConvert;
        /// <summary>
        /// Convert controls and the binary and CSV paths.
        /// </summary>
        private Button btnDCConvertLogFile;
        private Button btnOpenBinaryFile;
        private Label lblBinaryFile;
        private TextBox tbHSReaderBinaryConvertFile;
        private TextBox tblParsedCsvFile;
        private Label lblHsrCsvFile;
        private Button btnOpenCsvFile;
        private GroupBox gbLoggingMessages;
        private TextBox tbLoggingMessages;
        private GroupBox gpLoggingSensorData;
        /// <summary>
        /// Ten public PictureBoxes: pictureBox4 plus one status box for each of three axes of mag,
        /// gyro and accel.
        /// </summary>
        public PictureBox pictureBox4;
        public PictureBox pbMagZStatus;
        public PictureBox pbMagYStatus;
        public PictureBox pbMagXStatus;
        public PictureBox pbGyroZStatus;
        public PictureBox pbGyroYStatus;
        public PictureBox pbGyroXStatus;
        public PictureBox pbAccelZStatus;
        public PictureBox pbAccelYStatus;
        public PictureBox pbAccelXStatus;
        /// <summary>
        /// Public units boxes, one per shown channel plus temperature.
        /// </summary>
        public TextBox tbTemperatureUnits;
        public TextBox tbLoggingMagZUnits;
        public TextBox tbLoggingMagYUnits;
        public TextBox tbLoggingMagXUnits;
        public TextBox tbGyroZUnits;
        public TextBox tbGyroYUnits;
        public TextBox tbGyroXUnits;
        public TextBox tbAccelZUnits;
        public TextBox tbAccelYUnits;
        public TextBox tbAccelXUnits;
        private Label label245;
        private Label lblLoggingMagX;
        private Label lblLoggingMagY;
        private Label lblLoggingMagZ;
        public TextBox tbLoggingMagZ;
        public TextBox tbLoggingMagY;
        public TextBox tbLoggingMagX;
        public TextBox tbAccelX;
        private Label lblAccelX;
        private Label lblAccelY;
        private Label lblAccelZ;
        private Label lblGyroX;
        private Label lblGyroY;
        private Label lblGyroZ;
        public TextBox tbGyroZ;
        public TextBox tbGyroY;
        public TextBox tbGyroX;
        public TextBox tbTemperature;
        public TextBox tbAccelZ;
        public TextBox tbAccelY;
        /// <summary>
        /// Separate from the record elapsed-time box below.
        /// </summary>
        private TextBox tbLoggingTimeElapsed;
        private Label lblLoggingTimeElapsed;
        private Panel panelSettingSamplingFilters;
        private Panel panelSettingUnitsComm;
        /// <summary>
        /// A TabPage.
        /// </summary>
        private TabPage tabPageInstallation;
        private Label lblInstallZSensor;
        private Label lblInstallYSensor;
        private Label lblInstallXSensor;
        private Label lblInstallZUser;
        private Label lblInstallYUser;
        private Label lblInstallXUser;
        private Button btnInstallClear;
        private Button btnInstallSsave;
        private Panel panel15;
        /// <summary>
        /// Rotation matrix shown as text in one TextBox.
        /// </summary>
        private TextBox tbRotationalMatrix;
        private PictureBox pbInstallAxes;
        private PictureBox pbInstallPlane;
        private Label lblInstallEqualSensor;
        private Label lblInstallEqualUser;
        private Panel panelInstallRotMatrix;
        /// <summary>
        /// Public PictureBox.
        /// </summary>
        public PictureBox pbDiagsGCBComms;
        
        private Label label50;
        
        private Panel panelSettingsSemiAccels;
        private Panel panelSettingAccelFiltCoef;
        /// <summary>
        /// Nine public labels and nine public TextBoxes, interleaved by axis X, Y and Z with
        /// indices 1 to 3. One label is named lblInstallSensorAxis_z_1 with a lowercase z.
        /// </summary>
        public Label lblInstallSensorAxis_Z_3;
        public TextBox tbInstallSensorAxis_Y_2;
        public Label lblInstallSensorAxis_Y_3;
        public TextBox tbInstallSensorAxis_Z_1;
        public Label lblInstallSensorAxis_X_3;
        public TextBox tbInstallSensorAxis_X_2;
        public Label lblInstallSensorAxis_Z_2;
        public TextBox tbInstallSensorAxis_Z_2;
        public Label lblInstallSensorAxis_Y_2;
        public Label lblInstallSensorAxis_X_2;
        public TextBox tbInstallSensorAxis_X_1;
        public TextBox tbInstallSensorAxis_Y_3;
        public Label lblInstallSensorAxis_X_1;
        public TextBox tbInstallSensorAxis_Y_1;
        public TextBox tbInstallSensorAxis_X_3;
        public Label lblInstallSensorAxis_z_1;
        public Label lblInstallSensorAxis_Y_1;
        public TextBox tbInstallSensorAxis_Z_3;
        /// <summary>
        /// Message box for the installation page.
        /// </summary>
        private TextBox tbInstallationMessages;
        private Label lblSettingsUnitsComms;
        private Label lblSettingsSampling;
        private Label lblSettingDigFiltering;
        private Label lblSettingsUnits;
        private Panel panelDiagsAccelSensors;
        private Panel panelLoggingSensorAccel;
        private PictureBox pbInstallSensorBracketRight;
        private PictureBox pictureBox6;
        private PictureBox pbInstallSensorBracketLeft;
        private PictureBox pbLeftbracketTransform;
        private PictureBox pbRightbracketUser;
        private PictureBox pbLeftbracketUser;
        private PictureBox pictureBox5;
        private GroupBox gpDiagMfgAccel;
        private Label label318;
        private TextBox tbFA_A_Y1;
        private Label label319;
        private Label label320;
        private Label label321;
        private TextBox tbFA_A_Z3;
        private Label label322;
        private TextBox tbFA_A_Z2;
        private Label label323;
        private TextBox tbFA_A_Y3;
        private Label label324;
        private TextBox tbFA_A_Y2;
        private Label label325;
        private Label label326;
        private TextBox tbFA_A_Z1;
        private Label label327;
        private TextBox tbFA_A_X3;
        private Label label328;
        private TextBox tbFA_A_X2;
        private Label label329;
        private TextBox tbFA_A_X1;
        private TextBox tbAccelAo;
        private TextBox tbAccelAsf;
        private Label lblSettingsGyroChebyStopfreqHz;
        private Label lblSettingsGyroButterCutoffHz;
        private Label lblSettingsAccelChebyStopfreqHz;
        private Label lblSettingsAcccelButterCutoffHz;
        /// <summary>
        /// Main title label.
        /// </summary>
        private Label lblMainName;
        private Button btnSensorsEnableZoom;

        private GroupBox gbInstallMessages;
        private GroupBox gbSettingsBottomSpace;
        private GroupBox gbLoggingBottomSpace;
        private Label lblInstallationMain;
        private Label lblSensorsMain;
        /// <summary>
        /// A Process holds operating-system handles and implements IDisposable.
        /// </summary>
        private System.Diagnostics.Process process1;
        
        /// <summary>
        /// Three more UI-thread timers for settings, logging and recording.
        /// </summary>
        private System.Windows.Forms.Timer timerSettingsElapsedTime;
        private System.Windows.Forms.Timer timerLoggingElapsed;
        private Label label42;
        private Label label18;
        private Label lbltestFilterFileLocation2;
        /// <summary>
        /// Path for the test-filter file, held as text.
        /// </summary>
        private TextBox tbSelectTestFiltFileName;
        private RichTextBox tbInstallDeviceInfo;
        
        private Label lblLiveStreamStart;
        /// <summary>
        /// Live stream start and stop buttons.
        /// </summary>
        private Button btnLoggingLiveStreamStart;
        private Button btnLoggingLiveStreamStop;
        private Label lblRecordData;
        private Label lblCovertBinary;
        private Label lblLoggingRecordStart;
        private Label lblLoggingRecordSave;
        private Label lblLoggingRecordSelect;
        /// <summary>
        /// Size and elapsed time shown as text.
        /// </summary>
        private TextBox tblConvertFileSize;
        private TextBox tblConvertTimeElapsed;
        private Label lbllConvertFileSie;
        private Label lblConvertTimeElapsed;
        private TextBox tbLoggingFileSize;
        private Label label222;
        /// <summary>
        /// Public ProgressBar and axis ComboBox, under the same Minimum..Maximum and -1 rules as
        /// the others.
        /// </summary>
        public ProgressBar progressBarLoggingParse;
        public ComboBox comboBoxAxis;
        private GroupBox gbGyroDiagGyroZ;
        /// <summary>
        /// Its own timer and box, separate from tbLoggingTimeElapsed.
        /// </summary>
        private TextBox tbLoggingTimeElapsedRecord;
        private Label lblLoggingTimeElapsedRecord;
        private System.Windows.Forms.Timer timerLoggingElapsedRecord;
        private GroupBox gbInstallPageControls;
        private Button btnInstallStart;
        /// <summary>
        /// Folder picker for logging.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialogLogging;
        private Button btnViewGyroDiags;
        private Panel panelSettingDigFilters;
        private Panel panelSettingCommunications;
        private Panel panelSettingsAccelBanner;
        
        private GroupBox gbSensorViewControls;
        private TextBox tbSensorTimeElapsed;
        private Label lblSensorTimeElapsed;
        private GroupBox groupBox1;
        /// <summary>
        /// TrackBars, each paired with an enable CheckBox. Setting Value outside Minimum..Maximum
        /// (0 and 10 unless set) throws ArgumentOutOfRangeException.
        /// </summary>
        private TrackBar tbGyroScale;
        private CheckBox cbGyroScaleEnabled;
        private Label label6;
        private CheckBox cbAccelScaleEnabled;
        private TrackBar tbAccelScale;
        private Label label7;
        private GroupBox gbSensorMags;
        private CheckBox cbMagScaleEnabled;
        private TrackBar tbMagScale;
        private Label label40;
        private Label label41;
        /// <summary>
        /// Public Chart like the others, with three public axis boxes and three enable CheckBoxes.
        /// </summary>
        public Chart MagSensorChart;
        private CheckBox checkBox5;
        public TextBox tbMagSensorX;
        public TextBox tbMagSensorZ;
        public TextBox tbMagSensorY;
        private CheckBox cbMagZEnabled;
        private CheckBox cbMagXEnabled;
        private Label label43;
        private CheckBox cbMagYEnabled;
        private Label label44;
        private Label label45;
        private GroupBox gbSensorTemp;
        private Label label47;
        /// <summary>
        /// Public Chart with one public value box.
        /// </summary>
        public Chart TempSensorChart;
        private CheckBox checkBox10;
        public TextBox tbTempSensor;
        private CheckBox cbTempEnabled;
        private Label label48;
        /// <summary>
        /// A TabPage.
        /// </summary>
        private TabPage tbImuMain;
        private Panel panel9;
        private Label lblAccelData;
        private Label lblDashHeave;
        private Label lblDashSurge;
        private Button btnDashReset;
        /// <summary>
        /// Public dashboard boxes mixed with private ones.
        /// </summary>
        public TextBox tbDashHeading;
        private Label lblDashHeaveUnits;
        private Label lblDashSwayUnits;
        private Label lblDashDegreeRoll;
        private Label lblDashPitchUnit;
        private Splitter splitter1;
        private Label lblDashSurgeUnits;
        private Label lblDashYawUnit;
        private Panel panel14;
        private Label lblAttitude;
        private Label label216;
        private GroupBox gbMainStatus;
        private Button btnIMUstatus;
        /// <summary>
        /// tbYaw and tbPitch are private but tbRoll is public, so only roll can be written from
        /// outside Form1.
        /// </summary>
        private TextBox tbYaw;
        private TextBox tbPitch;
        public TextBox tbRoll;
        private Label label215;
        private Label label111;
        private Label lblDashboard;
        private Label label121;
        private TextBox tbDashStatus;
        public TextBox tbDashAccelY;
        private Label lblDashSway;
        private TextBox tbDashAccelZ;
        public TextBox tbDashAccelX;
        private Label lblHorizonIndicator;
        private PictureBox pictureBox1;
        /// <summary>
        /// Connect button for the main page.
        /// </summary>
        private Button btnMainSerialConnect;
        private GroupBox gbDashBoardMessages;
        private TextBox TbMessageBoxDash;

        

        private Label lblDashRollUnit;
        /// <summary>
        /// Playback controls with their own ProgressBar, under the same Value range rule.
        /// </summary>
        private Button btnNextData;
        private Button btnExitPlayback;
        private Label label32;
        private ProgressBar PlaybackProgress;
        private Label lblEndData;
        private Label label46;
        private Label label51;
        private Label label49;
        private Label label52;

        
    }
}
