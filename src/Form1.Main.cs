/*
 * Connects a Windows Forms front end to an inertial sensor unit over a serial port, charts its
 * readings, and writes capture and diagnostic files. The constructor creates a document folder
 * under the user's Documents folder, sets defaults for charts and controls, and takes the port and
 * baud rate from AutoDetect. Received bytes go to MonitorSP_DataReceived, which can copy each raw
 * byte to a binary file and then passes it to GetBinaryFramedData. That method uses bFindImuHeader
 * to find a header, collects a frame of the length the header's format byte selects, checks CRC
 * and sequence number, and returns accepted frames as a hex string and raw bytes for
 * ProcessImuFrame. Framing state is shared through zImuDevice and the static frame size field, so
 * the header must be matched before the frame length applies.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms.DataVisualization.Charting;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Imaging;
using System.Resources;
using System.Linq.Expressions;
using System.Runtime.Remoting;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;


namespace IMU_SDK_TABBED
{
    public partial class Form1 : Form
    {
        //================================================================================
        #region Start of Main Execution Code
        //   Start of Main Execution Code
        //================================================================================

        //Start of variable declarations

        public string MAIN_DORBEDOR_FILE_PATH = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\dorbedor\\";

        /// <summary>
        /// Application documents go under the user's Documents folder in a "dorbedor" subfolder;
        /// the constructor creates it if it is absent.
        /// </summary>
        private Point pointSemiCustomFilterLocation = new Point(34, 648);

        /// <summary>
        /// Blocks the calling thread for the given time. When called on the UI thread, the form
        /// stops repainting and responding until it returns.
        /// </summary>
        private void Sleep(int iMilliSeconds)
        {
            Thread.Sleep(iMilliSeconds);
        }
        
        /// <summary>
        /// Chart sample buffers. The gyro and accelerometer arrays are sampleSize long. The
        /// temperature and magnetometer arrays share MagTempSampleSize with dtTempMagDateSeries, so
        /// each index in them can be paired with a timestamp at the same position.
        /// </summary>
        public float[] rAccelDataSeriesX = new float[sampleSize];
        public float[] rAccelDataSeriesY = new float[sampleSize];
        public float[] rAccelDataSeriesZ = new float[sampleSize];
        public float[] rGyroDataSeriesX = new float[sampleSize];
        public float[] rGyroDataSeriesY = new float[sampleSize];
        public float[] rGyroDataSeriesZ = new float[sampleSize];
        public float[] rTemperatureDataSeries = new float[MagTempSampleSize];
        public float[] rMagnetometerXDataSeries = new float[MagTempSampleSize];
        public float[] rMagnetometerYDataSeries = new float[MagTempSampleSize];
        public float[] rMagnetometerZDataSeries = new float[MagTempSampleSize];
        public DateTime[] dtTempMagDateSeries = new DateTime[MagTempSampleSize];


        /// <summary>
        /// Counts CRC mismatches found by GetBinaryFramedData, but only after
        /// intLoggingMessageCount has passed MAX_CRC_ERROR_REJECTION_COUNT.
        /// </summary>
        public int intImuCrcError
        {
            get;
            set;
        }

        /// <summary>
        /// Counts sequence-number mismatches, but only once at least one valid frame has been
        /// accepted.
        /// </summary>
        public int intImuSeqNumError
        {
            get;
            set;
        }

        /// <summary>
        /// Incremented for every completed non-BIT frame, whether or not its CRC matches. It is the
        /// start-up counter that decides when CRC errors begin to be counted.
        /// </summary>
        public int intLoggingMessageCount
        {
            get;
            set;
        }

        bool blnAllowTabChanged = true;

        /// <summary>
        /// Set back to 1 every time MonitorSP_DataReceived runs, even when no bytes are waiting.
        /// </summary>
        int intConnectionWatchdog = 1;

        public bool bGoodValues = true;
        public double drChebyConstant = 0.5450;
        public double drButterConstant = 0.5000;
        public string strPrevFilterTypeGyro = "";
        public string strPrevFilterTypeAccel = "";
        public string strCurrentHex = "defaultCurrent";
        public string strLastHeartBeatHex = "defaultLast";

        private string zDeviceType = "";
        private string prevFiltSelect = "";
        private string prevFilterTypeAccel = "";
        private string prevFilterTypeGyro = "";
        private Point ptBoule = new Point(-37, -616);
        private Point ptHeading = new Point(-888, 225);
        private Point ptRotation = new Point(225, 225);

        /// <summary>
        /// The port list is read once, when the form object is built. Ports attached after that are
        /// not in this array.
        /// </summary>
        string[] ports = SerialPort.GetPortNames();

        /// <summary>
        /// Working copies of the instrument images. The constructor makes one colour in the bezel,
        /// heading and wings images transparent, so they can be drawn over the horizon in
        /// pictureBox1_Paint.
        /// </summary>
        Bitmap bmpHorizon = new Bitmap(Properties.Resources.horizon);
        Bitmap bmpBezel = new Bitmap(Properties.Resources.bezel);
        Bitmap bmpHeading = new Bitmap(Properties.Resources.heading);
        Bitmap bmpWings = new Bitmap(Properties.Resources.wings);

        /// <summary>
        /// Passes straight through to zImuDevice.ui8Status, so reads and writes always reflect the
        /// device structure and no separate copy is kept here.
        /// </summary>
        public byte ui8StatusValue
        {
            get
            {
                return zImuDevice.ui8Status;
            }
            
            set
            {
                zImuDevice.ui8Status = value;
            }
        }

        SerialPort port = new SerialPort();
        string mySelectQuery = "";
        string ConStr = "";
        string strOutputFormat = "A";
        double drDataRate = 1000;
        string zPlaybackDeviceType = "";

        public bool blnTempUnitsIs100
        {
            get;
            set;
        }

        public TimeSpan tsMainFormElapsedTime = new TimeSpan(0, 0, 0, 0, 0);
        private TimeSpan tsTimeSpan1000ms = new TimeSpan(0, 0, 0, 0, 1000);

        /// <summary>
        /// The gyro, accelerometer and magnetometer zoom tables each hold eleven values in
        /// ascending order, so an index from 0 to 10 picks one scale step.
        /// </summary>
        double[] rgGyroZoom =
        {
            0.00001,0.0001,  .01,  .05, .075,
                 .1, .166, .233,  .3,  .5,
            1
        };
        double drRateDegCoeff = 2865.0;
        double drRateRadCoeff = 50.0;
        double drGyroCoeff = 1;

        double[] rgAccelZoom =
        {
            .015, .1, .25, 1.1, 1.5, 2.0, 3.0, 4.0, 5.0, 10.0, 25.0
        };
        double drGUnitCoeff = 1;
        double drAccelCoeff = 1;

        double[] rgMagZoom =
        {
            .05, .1, .2, .4, .6, .75, .9, 1.05, 1.25, 2, 5
        };
        /// <summary>
        /// Starting chart limits for each sensor, symmetric about zero.
        /// </summary>
        double drGyroMax = 1, drGyroMin = -1;
        double drAccelMax = 1, drAccelMin = -1;
        double drMagMax = 1, drMagMin = -1;

        public Form1()
        {
            // Must run first, because every control touched below is created inside it.
            InitializeComponent();

            // Disable the chart scale controls
            cbGyroScaleEnabled.Checked = false;
            cbAccelScaleEnabled.Checked = false;
            cbMagScaleEnabled.Checked = false;

            // The scale check boxes and track bars start unchecked and disabled. Their positions
            // are preset to 6, 4 and 6, so those steps are already selected when the controls are
            // enabled.
            cbGyroScaleEnabled.Enabled = false;
            cbAccelScaleEnabled.Enabled = false;
            cbMagScaleEnabled.Enabled = false;

            tbGyroScale.Enabled = false;
            tbAccelScale.Enabled = false;
            tbMagScale.Enabled = false;

            tbGyroScale.Value = 6;
            tbAccelScale.Value = 4;
            tbMagScale.Value = 6;

            //****************************
            // LOAD DEFAULT FILE PATH
            //****************************

            string zDirPath = MAIN_DORBEDOR_FILE_PATH;
            // CreateDirectory also creates any missing parent folders. The folder has to exist
            // before the diagnostic and capture paths built from MAIN_DORBEDOR_FILE_PATH can be
            // opened for writing.
            if (!Directory.Exists(zDirPath))
            {
                Directory.CreateDirectory(zDirPath);
            }

            //****************************
            // INITIALIZE CONFIG SETTINGS 
            //****************************

            strImuBITString = "";

            // Clears the ASCII and binary collection flags, so the receive handler writes nothing
            // to a file until a capture is set up.
            SetIMUDeviceInit();
            // The frame length starts at the largest record size. bFindImuHeader replaces it with
            // the exact length once a format byte is matched.
            intIMU_FRAME_SIZE_IN_BYTES = IMU.RECORD_MAX_SIZE;
            intIMU_FRAME_STRING_SIZE = 112;

            Color zBackColor = Color.FromArgb(164, 10, 6);
            pnlBanner.BackColor = zBackColor;
            lblMainName.Text = "DORBEDOR FOG/IMU Interface Software";

            InitConfigStruct(false);

            // Makes yellow or black pixels transparent, so the layered instrument images show
            // through each other.
            bmpBezel.MakeTransparent(Color.Yellow);
            bmpHeading.MakeTransparent(Color.Black);
            bmpWings.MakeTransparent(Color.Yellow);
            // Attaches the paint handler before Invalidate, so the first repaint that Invalidate
            // requests already draws the instrument.
            pictureBox1.Paint += new PaintEventHandler(this.pictureBox1_Paint);
            pictureBox1.Invalidate();

            // The port name and baud rate come from static members of AutoDetect, while the port
            // object comes from the instance just created.
            AutoDetect ad = new AutoDetect();
            comPort = AutoDetect.portFound;
            iBaudRate = AutoDetect.baudFound;
            zImuDevice.spUUTComPort = ad.port;

            // Both results are required. A null port name or a zero baud rate leaves the red
            // "Cannot Connect" message on the dashboard instead of filling in the port settings.
            // The data rate string "1000" matches the drDataRate default.
            if(comPort != null && iBaudRate != 0)
            {
                TbMessageBoxDash.Clear();
                SetComboBoxPortsInit();          
                zImuDevice.zConfigSettings.strBaudRate = iBaudRate.ToString();
                zImuDevice.zConfigSettings.strDataRate = "1000";
            }
            else
            {
                TbMessageBoxDash.Clear();
                TbMessageBoxDash.Text = "Please Check Comms: Cannot Connect to Device";
                TbMessageBoxDash.ForeColor = System.Drawing.Color.Red;
            }

            //Remove the tab controls that are specific to the GYRO Diags tab and the DIAG_REPORT tab
            tbIMUAlInOne.TabPages.Remove(tabPageDiagGyro);
            tbIMUAlInOne.TabPages.Remove(tabDiagReport);
            // These flags record that the GYRO diagnostics and report tabs were just removed from
            // the tab control.
            bGyroDiagsVisible = false;
            zImuDevice.blnIsDiagConfigured = false;

            blnToolTipsDisplayed = false;
            SetLoggingMagVisibilty(false);

            eSerialPortReadType = SerialReadTypeEnum.IMU_SENSORS;
            // While this flag is false, MonitorSP_DataReceived writes at most one byte per read to
            // the capture file and then stops before parsing.
            zImuDevice.blnIsDataEventHandlerConnected = false;

            ProcessToolTips();


            //----------------------
            // Graph Controls Init
            //----------------------
            System.DateTime mainDate = System.DateTime.Now;

            // Seeds each chart with one point at the current time and value 0. X values are OLE
            // Automation dates, so the time axis has a starting value.
            AccelSensorChart.Series[0].Points.AddXY(mainDate.ToOADate(), 0);
            GyroSensorChart.Series[0].Points.AddXY(mainDate.ToOADate(), 0);
            MagSensorChart.Series[0].Points.AddXY(mainDate.ToOADate(), 0);
            TempSensorChart.Series[0].Points.AddXY(mainDate.ToOADate(), 0);

            // A near-zero range of plus or minus 1e-12 around zero. The seeded zero point sits in
            // the middle until real limits are applied.
            AccelSensorChart.ChartAreas["Default"].AxisY.Maximum = .000000000001;
            AccelSensorChart.ChartAreas["Default"].AxisY.Minimum = -.000000000001;

            GyroSensorChart.ChartAreas["Default"].AxisY.Maximum = .000000000001;
            GyroSensorChart.ChartAreas["Default"].AxisY.Minimum = -.000000000001;

            MagSensorChart.ChartAreas["Default"].AxisY.Maximum = .000000000001;
            MagSensorChart.ChartAreas["Default"].AxisY.Minimum = -.000000000001;

            TempSensorChart.ChartAreas["Default"].AxisY.Maximum = 100;
            TempSensorChart.ChartAreas["Default"].AxisY.Minimum = 0;

            intPictureBoxErrorCount = 0;

            // Sets only the interval to 500 ms; the timer is not started here.
            tmrProcessStatus.Interval = 500;

            rbTestFilter.Enabled = false;

            // Default these buttons to disabled
            rbSettingsReset.Enabled = false;
            rbSettingsSave.Enabled = false;

            gbSettingsFileControls.Enabled = false;
            gbSettingsSampling.Enabled = false;
            gbSettingsUnits.Enabled = false;

            // Playback Controls
            btnNextData.Visible = false;
            btnExitPlayback.Visible = false;
            label32.Visible = false;
            PlaybackProgress.Visible = false;
            lblEndData.Visible = false;
        }

        /// <summary>
        /// Creates a separate ToolTip object for each Chebyshev and Butterworth entry box on the
        /// gyro and accelerometer panels. Each call creates new ToolTip objects.
        /// </summary>
        private void ProcessToolTips()
        {
            //
            // Gyro Tool Tips
            //

            // Chebyshev Stop Gain
            ToolTip stopGain = new ToolTip();
            stopGain.SetToolTip(this.tbGyroStopGainCheby, "Stop Gain is a unitless ratio, typical values should be 0.1 to 0.001");

            // Chebyshev Stop Frequency
            ToolTip stopFreq = new ToolTip();
            stopFreq.SetToolTip(this.tbGyroStopFreqCheby, "Stop Freq typical values should be 0-3000 Hz");

            // Butterworth
            ToolTip butterCutoff = new ToolTip();
            butterCutoff.SetToolTip(this.tbGyroCutoffButter, "Filter Cuttoff typical values should be 0 to 2500 Hz");


            //
            // Accel Tool Tips
            //

            // Chebyshev Stop Gain
            ToolTip accelStopGain = new ToolTip();
            accelStopGain.SetToolTip(this.tbAccelStopGainCheby, "Stop Gain typical values should be 0.1 to 0.001");

            // Chebyshev Stop Frequency
            ToolTip accelStopFreq = new ToolTip();
            accelStopFreq.SetToolTip(this.tbAccelStopFreqCheby, "Stop Freq typical values should be 0-3000 Hz");

            // Butterworth
            ToolTip accelButterCutoff = new ToolTip();
            accelButterCutoff.SetToolTip(this.tbAccelCutoffButter, "Filter Cuttoff typical values should be 0 to 2500 Hz");
        }

        /// <summary>
        /// Closes the current port only once the form is initialised and the port is open, then
        /// replaces it with a new SerialPort. The new port uses 921600 baud, no parity, 8 data
        /// bits, 1 stop bit and a 1000 ms read timeout. The frame buffer is reallocated at
        /// RECORD_MAX_SIZE, so any record format fits.
        /// </summary>
        private void cbComPortBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (bInitialized && zImuDevice.spUUTComPort.IsOpen)
            {
                zImuDevice.spUUTComPort.Close();
            }

            zImuDevice.spUUTComPort = new SerialPort();
            zImuDevice.spUUTComPort.BaudRate = 921600;
            zImuDevice.spUUTComPort.Parity = Parity.None;
            zImuDevice.spUUTComPort.DataBits = 8;
            zImuDevice.spUUTComPort.StopBits = StopBits.One;
            zImuDevice.spUUTComPort.ReadTimeout = 1000;
            zImuDevice.spUUTComPort.ReadBufferSize = int_COM_PORTS_READ_BUFFER;
            zImuDevice.uiByteArray = new byte[IMU.RECORD_MAX_SIZE];
        }

        /// <summary>
        /// WriteLine sends the text followed by the port's NewLine sequence. On failure, Invoke
        /// appends the error on the status box's own thread, so this method can be called off the
        /// UI thread, and a message box then shows the error.
        /// </summary>
        public void WriteSerialData(SerialPort spSerialPort, string szMsg)
        {
            try
            {
                spSerialPort.WriteLine(szMsg);

            }
            catch (Exception ex)
            {

                txbStatusBox.Invoke((EventHandler)delegate
                {
                    txbStatusBox.AppendText(ex.Message);
                });

                MessageBox.Show("WriteSerialData: " + ex.Message, ex.Message);
            }
        }

        /// <summary>
        /// Sets the valid flag, zeroes the CRC, frame, sequence and status counters, and makes 0
        /// the expected sequence number. It also clears the header and sync flags and returns the
        /// header search to SM_IDLE, so the next byte starts a new header search.
        /// </summary>
        public static void SetDeviceStatsInit(zSerialDeviceStruct zImuDevice)
        {
            zImuDevice.zDeviceStats.blnUUTValidDevice = true;
            zImuDevice.zDeviceStats.intUUTCrcErrors = 0;
            zImuDevice.zDeviceStats.intUUTInvalidFrames = 0;
            zImuDevice.zDeviceStats.intUUTSeqNumberErrors = 0;
            zImuDevice.zDeviceStats.intUUTStatusErrors = 0;
            zImuDevice.zDeviceStats.intUUTValidFrames = 0;
            zImuDevice.uiByteSequenceNum = 0;
            zImuDevice.bHeaderFound = false;
            zImuDevice.bSynchronized = false;
            zImuDevice.eTagState = ImuFindHeaderEnum.SM_IDLE;
        }

        // Set port file collection to false for initialization.
        public void SetIMUDeviceInit()
        {
            zImuDevice.blnAsciiCollectionEnabled = false;
            zImuDevice.blnBinaryCollectionEnabled = false;
            zImuDevice.blnDeviceInfoPresent = false;
        }

        /// <summary>
        /// Errors from closing the current port are ignored. If the combo box has items, the first
        /// one becomes the port name; an empty list keeps the previous name. The line settings
        /// below match those in cbComPortBox_SelectedIndexChanged.
        /// </summary>
        public void SetComPortInit(ComboBox cbComboBox)
        {
            try
            {
                if (zImuDevice.spUUTComPort.IsOpen)
                {
                    zImuDevice.spUUTComPort.Close();
                }
            }
            catch
            {
            }

            if (cbComboBox.Items.Count > 0)
                zImuDevice.spUUTComPort.PortName = cbComboBox.Items[0].ToString();

            zImuDevice.spUUTComPort.BaudRate = 921600;
            zImuDevice.spUUTComPort.Parity = Parity.None;
            zImuDevice.spUUTComPort.DataBits = 8;
            zImuDevice.spUUTComPort.StopBits = StopBits.One;
            zImuDevice.spUUTComPort.ReadTimeout = 1000;
            zImuDevice.spUUTComPort.ReadBufferSize = int_COM_PORTS_READ_BUFFER;

            zImuDevice.uiByteArray = new byte[IMU.RECORD_MAX_SIZE];
        }

        //
        // Used to open/create a binary file and pass its handle to the data capture logic.
        //
        public bool SetFileCollectionInit(string strFilename, bool blnIsBinary)
        {
            // Only binary capture opens a file here. The writer and its path are stored in
            // zImuDevice, where MonitorSP_DataReceived picks them up.
            if (blnIsBinary)
            {
                // Create truncates an existing file, so no older bytes remain past the new data.
                System.IO.BinaryWriter zDataFileAdd = new BinaryWriter(new FileStream(strFilename, FileMode.Create));

                zImuDevice.IMUBinaryFileName = strFilename;
                zImuDevice.IMUBinaryFileHandle = zDataFileAdd;
            }

            // Returns true whenever it does not throw. Errors from FileStream, such as a bad path,
            // reach the caller as exceptions.
            return(true);
        }


        /// <summary>
        /// Opens two writers in append mode: the report file at strFilename and the BIT log at
        /// zImuDevice.IMUDiagBITFileName. It returns true only when neither file existed before.
        /// For example, if the report exists but the log does not, it returns false.
        /// </summary>
        public bool SetDiagsFileCollectionInit(string strFilename)
        {
            bool blnIsNewFile = true;

            if (File.Exists(strFilename))
            {
                blnIsNewFile = false;
            }

            // Reports file
            StreamWriter ascFileHandle = new StreamWriter(strFilename, true);
            zImuDevice.IMUAsciiFileName = strFilename;
            zImuDevice.IMUDiagFileHandle = ascFileHandle;

            // The second path comes from the device structure, so SetDeviceFileNames must run
            // before this method.
            strFilename = zImuDevice.IMUDiagBITFileName;

            if (File.Exists(strFilename))
            {
                blnIsNewFile = false;
            }

            // Logs file
            StreamWriter logsFileHandle = new StreamWriter(strFilename, true);
            // After this line IMUAsciiFileName holds the BIT log path rather than the report path.
            zImuDevice.IMUAsciiFileName = strFilename;
            zImuDevice.IMUDiagLogsFileHandle = logsFileHandle;

            return(blnIsNewFile);
        }

        //
        // Serial port read event handler for binary mode.
        // 
        public void MonitorSP_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // The sender is the port that raised DataReceived. The SerialPort class raises this
            // event on a secondary thread, not the UI thread.
            System.IO.Ports.SerialPort zPort = (System.IO.Ports.SerialPort)sender;
            byte[] ui8ReadBuffer = new byte[1048577];
            byte[] zImuFrame = new byte[48];
            int bytecount = 0;
            int intDataByte = 0;
            int intBytesInBuffer = 0;
            bool blnIsFullFrame = false;
            string frameString = null;

            intConnectionWatchdog = 1;

            // Reads only the bytes waiting at this moment. Bytes that arrive later raise another
            // DataReceived event.
            intBytesInBuffer = zPort.BytesToRead;

            if (intBytesInBuffer > 0)
            {
                try
                {
                    //Save the data in the Buffer.
                    bytecount = zPort.Read(ui8ReadBuffer, 0, intBytesInBuffer);

                    // Each byte is written to the binary capture before the connection check. A
                    // capture therefore holds raw bytes in arrival order, including those that
                    // never form a valid frame.
                    for (intDataByte = 0; intDataByte <= (bytecount - 1); intDataByte++)
                    {
                        if (zImuDevice.blnBinaryCollectionEnabled && (zImuDevice.IMUBinaryFileHandle != null))
                        {
                            zImuDevice.IMUBinaryFileHandle.Write(ui8ReadBuffer[intDataByte]);
                        }

                        // Leaving the loop here drops the rest of this read from both parsing and
                        // the capture file.
                        if (!zImuDevice.blnIsDataEventHandlerConnected)
                        {
                            break;
                        }

                        //handle data byte processing here.
                        GetBinaryFramedData(ui8ReadBuffer[intDataByte], ref zImuDevice, ref frameString, ref blnIsFullFrame, ref zImuFrame, this);

                        if (frameString != null)
                        {
                            if (blnIsFullFrame)
                            {
                                // Passes the hex string, the format byte found in the header, and
                                // the copied raw bytes. Clearing the flag prevents the same frame
                                // from being handled twice.
                                ProcessImuFrame(frameString, zImuDevice.uiByteFormatType, zImuFrame);
                                blnIsFullFrame = false;
                                Application.DoEvents();
                            }
                            Application.DoEvents();
                        } 
                    }
                }
                catch (Exception ex)
                {
                    //
                    // This is a communications event handler exception.
                    // It can result from several cases:  COM port goes away, COM
                    // port hardware faults.
                    //
                    zImuDevice.zDeviceStats.intUUTInvalidFrames = zImuDevice.zDeviceStats.intUUTInvalidFrames + 1;
                }
            }

            // Pauses the event thread for 1 ms after each read event.
            System.Threading.Thread.Sleep(1);
        }

        // Each call to this function receives a single byte.
        public static void GetBinaryFramedData(byte uiDataByte, 
            ref zSerialDeviceStruct zSerialDevice, 
            ref string frameString, 
            ref bool blnIsFullFrame, 
            ref byte[] zFullFrameByteBuffer, Form1 form1Object)
        {
            // Builds a new CRC object for every byte, because the method is static and keeps all
            // its state in zSerialDevice.
            CRC crc = new CRC();
            bool blnCrcComparedGood = true;
            
            try
            {
                // bFindImuHeader sees a byte only while no header is found, so a header-like
                // pattern inside a frame cannot change the frame size or format.
                if (!zSerialDevice.bSynchronized && !zSerialDevice.bHeaderFound && bFindImuHeader(uiDataByte, ref zSerialDevice))
                {
                    zSerialDevice.bHeaderFound = true;

                    zSerialDevice.uiByteArray[0] = 0xFE;
                    zSerialDevice.uiByteArray[1] = 0x81;
                    zSerialDevice.uiByteArray[2] = 0xFF;

                    // The BIT formats 0xAA and 0xAB are stored with 0x00 as the third byte and are
                    // marked as BIT frames, so the CRC and sequence checks below are skipped.
                    // bFindImuHeader accepts either 0x00 or 0xFF in that position for every
                    // format.
                    if (zSerialDevice.uiByteFormatType == 0xAA || 
                        zSerialDevice.uiByteFormatType == 0xAB)
                    {
                        zSerialDevice.uiByteArray[2] = 0x00;
                        zSerialDevice.uiByteArray[3] = zSerialDevice.uiByteFormatType;
                        zSerialDevice.intTotalFrameCount = 3;
                        zSerialDevice.blnIsBITFrame = true;
                    }
                    else
                    {
                        zSerialDevice.uiByteArray[2] = 0xFF;
                        zSerialDevice.uiByteArray[3] = zSerialDevice.uiByteFormatType;
                        zSerialDevice.intTotalFrameCount = 3;
                    }
                }

                // Every byte is stored, including bytes seen during the header search. This is why
                // the header is rebuilt at fixed positions once it is matched.
                zSerialDevice.uiByteArray[zSerialDevice.intTotalFrameCount] = uiDataByte;
                zSerialDevice.intTotalFrameCount = zSerialDevice.intTotalFrameCount + 1;

                // Look for frame end while looking for sync on the frame.  
                if ((!zSerialDevice.bSynchronized & zSerialDevice.bHeaderFound & (intIMU_FRAME_SIZE_IN_BYTES == zSerialDevice.intTotalFrameCount)) ||
                    (zSerialDevice.bSynchronized & (intIMU_FRAME_SIZE_IN_BYTES == zSerialDevice.intTotalFrameCount)))
                {
                    zSerialDevice.bSynchronized = true;
                }
                else
                {
                    //
                    // This ensures a slide overrun does not occur if a abort aborted
                    // processing has happended after first SYNC.
                    //
                    zSerialDevice.intTotalFrameCount = zSerialDevice.intTotalFrameCount % intIMU_FRAME_SIZE_IN_BYTES;
                }

                // If data frame completed then forward frame for further processing.
                if (zSerialDevice.bSynchronized & (intIMU_FRAME_SIZE_IN_BYTES == zSerialDevice.intTotalFrameCount))
                {
                    // bSynchronized is set and cleared in the same call, so each frame starts a
                    // new header search from SM_IDLE.
                    zSerialDevice.intTotalFrameCount = 0;
                    zSerialDevice.bSynchronized = false;
                    zSerialDevice.bHeaderFound = false;

                    //
                    // COMPUTE CRC AND STORE RESULTS
                    //
                    if (!zSerialDevice.blnIsBITFrame)
                    {
                        // The CRC covers every byte except the last four. The received CRC is read
                        // from those four bytes in host byte order, and the computed value is
                        // byte-reversed before the two are compared.
                        uint zCalcedCrcValue = 0;
                        byte[] zIncomingCrcValue = new byte[4];
                        byte[] zCrcBuffer = new byte[intIMU_FRAME_SIZE_IN_BYTES - 4];

                        // Copy received CRC value
                        System.Array.Copy(zSerialDevice.uiByteArray, intIMU_FRAME_SIZE_IN_BYTES - 4, zIncomingCrcValue, 0, 4);

                        // Copy data to compute its CRC value
                        System.Array.Copy(zSerialDevice.uiByteArray, 0, zCrcBuffer, 0, intIMU_FRAME_SIZE_IN_BYTES - 4);

                        // Convert from hex to numeric value
                        uint uiIncomingCrcValue = BitConverter.ToUInt32(zIncomingCrcValue, 0);

                        // Compute CRC on incoming data buffer
                        zCalcedCrcValue = crc.ComputeChecksum(zCrcBuffer);

                        // Flip bytes due to imu little/big endian issue.
                        zCalcedCrcValue = IMU.ReverseUInt32Bytes(zCalcedCrcValue);
 
                        // Counts the frame whether or not its CRC matches. The count only reaches
                        // the CRC error threshold after enough frames.
                        form1Object.intLoggingMessageCount += 1;

                        // 
                        // Validate CRC - when not validate don't process frame any further.
                        //
                        if (uiIncomingCrcValue != zCalcedCrcValue)
                        {
                            blnCrcComparedGood = false;

                            // Ensure this is not the first frame arriving at app start up.
                            if (form1Object.intLoggingMessageCount > MAX_CRC_ERROR_REJECTION_COUNT)
                            {
                                // During the start-up window a bad frame is still rejected; only
                                // the error counters are held back.
                                zSerialDevice.zDeviceStats.intUUTCrcErrors = zSerialDevice.zDeviceStats.intUUTCrcErrors + 1;
                                form1Object.intImuCrcError += 1;
                            }
                        }

                        // The sequence byte's offset is set by bFindImuHeader for each format: 29
                        // for 0x55, 33 for 0x56 and 0x57.
                        byte zNewSeqByteNum = zSerialDevice.uiByteArray[zSerialDevice.intSeqNumberByte];

                        // Before the first valid frame, any sequence number is accepted. After
                        // that, a mismatch rejects the frame and counts both a sequence error and
                        // an invalid frame.
                        if (zSerialDevice.uiByteSequenceNum != zNewSeqByteNum)
                        {
                            // Make sure it's not the first message coming in here
                            if (zSerialDevice.zDeviceStats.intUUTValidFrames >= 1)
                            {
                                blnCrcComparedGood = false;

                                zSerialDevice.zDeviceStats.intUUTSeqNumberErrors += 1;
                                zSerialDevice.zDeviceStats.intUUTInvalidFrames += 1;
                                
                                form1Object.intImuSeqNumError += 1;
                            }
                        }

                        // The next expected value follows the received one, whether or not it
                        // matched, and wraps from 127 to 0 as the unit counts.
                        zSerialDevice.uiByteSequenceNum = zNewSeqByteNum;

                        if (zSerialDevice.uiByteSequenceNum == ImuBinaryParser.MAX_SEQ_NUMBER - 1)
                        {
                            zSerialDevice.uiByteSequenceNum = 0;
                        }
                        else
                        {
                            zSerialDevice.uiByteSequenceNum = Convert.ToByte(zSerialDevice.uiByteSequenceNum + 1);
                        }
                    }
                    else
                    {
                        // BIT frames are accepted without CRC or sequence checks and do not
                        // advance the expected sequence number. Clearing the flag stops the next
                        // data frame from skipping its checks.
                        blnCrcComparedGood = true;
                        zSerialDevice.blnIsBITFrame = false;
                    }
                    
                    // Only process frame forward if the frame is deemed valid - CRC compared good
                    if (blnCrcComparedGood)
                    {
                        // Convert frame to hex string representation.
                        frameString = BitConverter.ToString(zSerialDevice.uiByteArray).Replace("-", "");

                        int intQtyBytesToHexStr = intIMU_FRAME_SIZE_IN_BYTES * 2;

                        frameString = frameString.Substring(0, intQtyBytesToHexStr);

                        // Signal the calling process that a full frame available for processing.
                        blnIsFullFrame = true;
                        // Only accepted frames are counted. This count is also what enables
                        // sequence-error checking after the first frame.
                        zSerialDevice.zDeviceStats.intUUTValidFrames += 1;

                        //
                        // Move pristine memory buffer to new location for calling function - 
                        // That function can manipulate if its desired.
                        //
                        System.Array.Copy(zSerialDevice.uiByteArray, zFullFrameByteBuffer, 40);
                        // Estabilsh a clean memory buffer...
                        System.Array.Clear(zSerialDevice.uiByteArray, 0, zSerialDevice.uiByteArray.Length - 1);
                    }
                } // End of check if frame ready for processing...
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Matches a four-byte header one byte per call. 0xFE always moves to SM_HEADER_BYTE_1,
        /// 0x81 after it moves to byte 2, and 0x00 or 0xFF next moves to byte 3. A format byte then
        /// returns true. Example: FE 81 FF 56 matches, sets the frame length to RECORD_B_SIZE and
        /// the sequence offset to 33. Any unexpected byte returns to SM_IDLE.
        /// </summary>
        public static bool bFindImuHeader(byte uiDataByte, ref zSerialDeviceStruct zSerialDeviceStruct)
        {
            bool blnHeaderFound = false;
            // Get next incoming byte and try matching to header.

            switch (uiDataByte)
            {
                case 0xFE:
                    zSerialDeviceStruct.eTagState = ImuFindHeaderEnum.SM_HEADER_BYTE_1;
                    break;

                case 0x81:
                    if (zSerialDeviceStruct.eTagState == ImuFindHeaderEnum.SM_HEADER_BYTE_1)
                    {
                        zSerialDeviceStruct.eTagState = ImuFindHeaderEnum.SM_HEADER_BYTE_2;
                    }
                    else
                    {
                        zSerialDeviceStruct.eTagState = ImuFindHeaderEnum.SM_IDLE;
                    }
                    break;

                case 0x00:
                case 0xFF:
                    if (ImuFindHeaderEnum.SM_HEADER_BYTE_2 == zSerialDeviceStruct.eTagState)
                    {
                        zSerialDeviceStruct.eTagState = ImuFindHeaderEnum.SM_HEADER_BYTE_3;
                    }
                    else
                    {
                        zSerialDeviceStruct.eTagState = ImuFindHeaderEnum.SM_IDLE;
                    }
                    break;

                case 0x55:
                case 0x56:
                case 0x57:
                case 0xAA:
                case 0xAB:
                    if (ImuFindHeaderEnum.SM_HEADER_BYTE_3 == zSerialDeviceStruct.eTagState)
                    {
                        blnHeaderFound = true;
                        zSerialDeviceStruct.uiByteFormatType = uiDataByte;

                        switch (uiDataByte)
                        {
                            case 0x55: // 55 - 1750
                                intIMU_FRAME_SIZE_IN_BYTES = IMU.RECORD_A_SIZE;
                                zSerialDeviceStruct.intSeqNumberByte = 29;
                                break;
                            case 0x56: // 56 - 1775
                                intIMU_FRAME_SIZE_IN_BYTES = IMU.RECORD_B_SIZE;
                                zSerialDeviceStruct.intSeqNumberByte = 33;
                                break;
                            case 0x57: // 57 - 1725
                                intIMU_FRAME_SIZE_IN_BYTES = IMU.RECORD_C_SIZE;
                                zSerialDeviceStruct.intSeqNumberByte = 33;
                                break;
                            case 0xAA: // AA - BIT
                                intIMU_FRAME_SIZE_IN_BYTES = IMU.BIT_PACKET_SIZE;
                                break;
                            case 0xAB: // AB - BIT
                                intIMU_FRAME_SIZE_IN_BYTES = IMU.BIT2_PACKET_SIZE;
                                break;
                        }
                    }
                    // The state returns to SM_IDLE after any format byte, matched or not. The BIT
                    // formats leave intSeqNumberByte unchanged, because BIT frames skip the
                    // sequence check.
                    zSerialDeviceStruct.eTagState = ImuFindHeaderEnum.SM_IDLE;
                    break;

                default:
                    zSerialDeviceStruct.eTagState = ImuFindHeaderEnum.SM_IDLE;
                    break;
            }

            return (blnHeaderFound);

        }

        /// <summary>
        /// Parses the first eight hex characters as four bytes in reverse order, so a big-endian
        /// hex value becomes little-endian bytes for BitConverter. For example, "3F800000" becomes
        /// bytes 00 00 80 3F, which is 1.0f. The method throws if the string is shorter than eight
        /// characters or is not valid hex.
        /// </summary>
        public float rProcessFloatValueFromString(string strHexString)
        {
            int intNumBytes = 4;
            byte[] floatBytes = new byte[intNumBytes + 1];
            bool blnReverseBytes = true;

            for (int i = 0; i <= intNumBytes - 1; i++)
            {
                if (blnReverseBytes)
                {
                    floatBytes[(intNumBytes - i) - 1] = Convert.ToByte((strHexString.Substring(i * 2, 2)), 16);
                }
                else
                {
                    floatBytes[i] = Convert.ToByte((strHexString.Substring(i * 2, 2)), 16);
                }
            }

            return BitConverter.ToSingle(floatBytes, 0);
        }

        public void SetSensorUnits()
        {
            #region Set Gyro Units
            // DELTA rotation output gives angle titles; any other format gives rate titles. Units
            // other than "RADIANS" are shown as degrees.
            if (zImuDevice.zConfigSettings.strRotFmt == "DELTA")
            {
                if (zImuDevice.zConfigSettings.strRotUnits == "RADIANS")
                {
                    GyroSensorChart.ChartAreas["Default"].AxisY.Title = "Radians";
                }
                else
                {
                    GyroSensorChart.ChartAreas["Default"].AxisY.Title = "Degrees";
                }
            }
            else
            {
                if (zImuDevice.zConfigSettings.strRotUnits == "RADIANS")
                {
                    GyroSensorChart.ChartAreas["Default"].AxisY.Title = "Radians/Sec";
                }
                else
                {
                    GyroSensorChart.ChartAreas["Default"].AxisY.Title = "Degrees/Sec";
                }
            }

            #endregion Set Gyro Units

            #region Set Accelerometer Units
            // For DSP or IRS devices the accelerometer title is left unchanged. Otherwise, "ACCEL"
            // gives g's, and any other format gives a velocity title chosen by whether the units
            // string contains "METERS".
            if ((!IsDspOrIrsDevice()))
            {
                if (zImuDevice.zConfigSettings.strLinFmt == "ACCEL")
                {
                    AccelSensorChart.ChartAreas["Default"].AxisY.Title = "g's";
                }
                else
                {
                    if (zImuDevice.zConfigSettings.strLinUnits.Contains("METERS"))
                    {
                        AccelSensorChart.ChartAreas["Default"].AxisY.Title = "Meters/Sec";
                    }
                    else
                    {
                        AccelSensorChart.ChartAreas["Default"].AxisY.Title = "Feet/Sec";
                    }
                }
            }

            #endregion Set Accelerometer Units
            #region Set Temperature Units
            // Exact, case-sensitive match. Only "CELSIUS" or "Celsius 100" give C; every other
            // value, including an empty one, gives F.
            if ((zImuDevice.zConfigSettings.strTempUnits == "CELSIUS")|| (zImuDevice.zConfigSettings.strTempUnits == "Celsius 100"))
            {
                TempSensorChart.ChartAreas["Default"].AxisY.Title = "C";
            }
            else
            {
                TempSensorChart.ChartAreas["Default"].AxisY.Title = "F";
            }
            #endregion Set Temperature Units
        }


        // Update the boardinfo in the tab windows

        private void SetBoardInfoTextBoxes(string strReadString, string strSerialNumber)
        {
            string strAppWindowTitle;
            string strDevInfo = "";

            //
            //  Replace display information to display on multi lines
            // 

            strDevInfo = strReadString.Replace("\n", "\n  ");

            strSerialNumber = "Serial Number: " + strSerialNumber + "\r\n";

            strReadString = "  " + strDevInfo;

            strReadString = strReadString + strSerialNumber;

            //
            // Identify the unit generation
            //
            if (strReadString.Contains("GCB PCB HWID"))
            {
                zImuDevice.zUnitGen = "Gen2";
            }
            else
            {
                zImuDevice.zUnitGen = "Gen1";
            }

            // tbAboutStatus and tbDashStatus are replaced with the new text; the other status
            // boxes have it appended, so repeated calls add it again.
            tbAboutStatus.Text = "  Device Info:\r\n";
            tbAboutStatus.Text += strReadString;

            txbStatusBox.Text += "  Device Info:\r\n" + strReadString;
            tbDiagsStatus.Text += "  Device Info:\r\n" + strReadString;
            tbConfigInfo.Text += "  Device Info:\r\n" + strReadString;
            tbSensorStatus.Text += "  Device Info:\r\n" + strReadString;
            tbInstallDeviceInfo.Text += "  Device Info:\r\n" + strReadString;
            tbDashStatus.Clear();
            tbDashStatus.Text += "  Device Info:\r\n" + strReadString;

            // Parse Device type
            strAppWindowTitle = GetDeviceType();

            lblHorizonIndicator.Text = strAppWindowTitle + " Horizon Indicator";

            lblMainName.Text = "DORBEDOR FOG/IMU Interface Software - " + strAppWindowTitle;

            tbAboutStatus.Text += "  App Revision: B\r\n";
            tbAboutStatus.Text += "  App Version: 2.00\r\n";
        }

        // Configure the Picture box style and image resources

        private void SetAboutMenuConfig()
        {
            // Set the pictures displayed and size if not the supported devices 

            tbAboutSerialNumber.Text = zImuDevice.strUUTSerialNumber;

            if (zImuDevice.eDevicetype == DeviceTypeEnum.IMU_1775)
            {
                pb1775Help.Size = new System.Drawing.Size(85, 95);
                return;
            }

            if (DeviceTypeEnum.IMU_1750 == zImuDevice.eDevicetype)
            {
                pb1750Help.Size = new System.Drawing.Size(85, 95);
                return;
            }

            if (DeviceTypeEnum.IMU_1725 == zImuDevice.eDevicetype)
            {
                pb1725Help.Size = new System.Drawing.Size(85, 95);
                return;
            }

            if (DeviceTypeEnum.IRS == zImuDevice.eDevicetype)
            { 
                pb1775Help.Size = new System.Drawing.Size(85, 95);
                return;
            }

            if (DeviceTypeEnum.DSP1760_1 == zImuDevice.eDevicetype)
            { 
                pbDSP1760Help.Size = new System.Drawing.Size(85, 95);
                return;
            }

            if (DeviceTypeEnum.DSP1760_2 == zImuDevice.eDevicetype)
            { 
                pbDSP1760Help.Size = new System.Drawing.Size(85, 95);
                return;
            }

            if (DeviceTypeEnum.DSP1760_3 == zImuDevice.eDevicetype)
            { 
                pbDSP1760Help.Size = new System.Drawing.Size(85, 95);
                return;
            }

            if (DeviceTypeEnum.DSP1760U_1 == zImuDevice.eDevicetype)
            {
                pbDSP1760Help.Size = new System.Drawing.Size(85, 95);
                return;
            }

            if (DeviceTypeEnum.DSP1760U_2 == zImuDevice.eDevicetype)
            {
                pbDSP1760Help.Size = new System.Drawing.Size(85, 95);
                return;
            }

            if (DeviceTypeEnum.DSP1760U_3 == zImuDevice.eDevicetype)
            {
                pbDSP1760Help.Size = new System.Drawing.Size(85, 95);
                return;
            }
        }

        // Update the filenames based on device data  
        private void SetDeviceFileNames(string strDeviceType)
        {
            // HH is the 24-hour clock, so runs in the morning and evening get different names.
            string strTimeStamp = DateTime.Now.ToString("MM_dd_yy_HH_mm");

            tbDiagsLogFile.Text = MAIN_DORBEDOR_FILE_PATH + "DIAG_REPORT_" + strDeviceType
                + "_" + zImuDevice.strUUTSerialNumber + "_" + strTimeStamp + ".txt";
            // Stores the paths in zImuDevice, where SetDiagsFileCollectionInit reads the BIT log
            // name.
            zImuDevice.IMUDiagFileName = tbDiagsLogFile.Text;

            tbDiagsBITLogFile.Text = MAIN_DORBEDOR_FILE_PATH + "DIAG_BIT_LOG_" + strDeviceType
                + "_" + zImuDevice.strUUTSerialNumber + "_" + strTimeStamp + ".txt";
            zImuDevice.IMUDiagBITFileName = tbDiagsBITLogFile.Text;
        }

        #endregion End of Main Execution Code
    }
}
