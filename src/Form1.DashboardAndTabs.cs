/*
 * Drives the main form's dashboard connection, tab switching, device settings actions, help
 * documents, diagnostics file choice and a serial debug check, all around one shared device
 * object, zImuDevice, and its serial port. The connect and settings handlers fill comPort and
 * iBaudRate by auto-detection when either is unset, then open or use zImuDevice.spUUTComPort. The
 * dashboard streams by attaching MonitorSP_DataReceived to that port. Leaving a tab detaches the
 * handler and closes the port on a worker thread while the UI thread polls until the port reports
 * closed. WinForms raises Deselecting for the old page before Selecting for the new one, so
 * teardown runs first and the new page's start button is shown after it; each tab then reopens the
 * port through its own start action.
 */
using System;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO.Ports;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace IMU_SDK_TABBED
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Connects the dashboard: auto-detects the port if needed, reads board info once, derives
        /// the accel and gyro display factors from the device's configured formats, then attaches
        /// the data handler and opens the port. Everything runs on the UI thread, so the board info
        /// read blocks the form under a wait cursor.
        /// </summary>
        private void btnMainSerialConnect_Click_1(object sender, EventArgs e)
        {
            // Auto-detection runs only when no port or baud is known. Its results are read from
            // AutoDetect's static fields right after it is constructed, and its port object
            // replaces the device's port. Once both values are set, later clicks skip detection
            // and reuse them.
            if ((comPort == null) || (iBaudRate == 0.0))
            {
                AutoDetect ad = new AutoDetect();
                comPort = AutoDetect.portFound;
                iBaudRate = AutoDetect.baudFound;
                zImuDevice.spUUTComPort = ad.port;

               
                if ((comPort != null) && (iBaudRate != 0.0))
                {
                    TbMessageBoxDash.Clear();
                    SetComboBoxPortsInit();
                    TbMessageBoxDash.ForeColor = Color.Black;
                }
                else
                {
                    TbMessageBoxDash.Clear();
                    TbMessageBoxDash.Text = "Please Check Comms or Power: Cannot Connect to Device";
                    TbMessageBoxDash.ForeColor = Color.Red;
                }
            }

            // Checked again because detection may have just failed; the port settings and device
            // stats are applied before any reading.
            if ((comPort != null) && (iBaudRate != 0.0))
            {

                SetMainComPortInit(comPort, iBaudRate);
                SetDeviceStatsInit();

                zImuDevice.blnComPortInitialized = true;
                bImuConnected = true;

                // blnDeviceInfoPresent makes GetBoardInfo run only on the first connect; later
                // connects reuse the board info already held in zImuDevice.
                if (zImuDevice.blnDeviceInfoPresent == false)
                {
                    TbMessageBoxDash.Text += "Getting Board Info\r\n";
                    TbMessageBoxDash.Text += "Gathering Data - Please Wait\r\n";
                    this.Cursor = Cursors.WaitCursor;
                    GetBoardInfo(ref zImuDevice);
                    zImuDevice.blnDeviceInfoPresent = true;
                    this.Cursor = Cursors.Default;
                    TbMessageBoxDash.Text += "Done Gathering Data\r\n";

                }
                try
                {

                    // Only the exact rate strings "5000" and "3600" are refused with the message
                    // below; any other text, including one that is not a number, goes on to the
                    // dashboard.
                    if ((zImuDevice.zConfigSettings.strDataRate != "5000") && (zImuDevice.zConfigSettings.strDataRate != "3600"))
                    {

                        string strdisplayboardType;
                        strdisplayboardType = GetDeviceType();
                        lblHorizonIndicator.Text = strdisplayboardType + " Horizon Indicator";
                        lblMainName.Text = "DORBEDOR FOG/IMU Interface Software - " + strdisplayboardType;
                        eSerialPortReadType = SerialReadTypeEnum.IMU_HORIZON;

                        // If the rate text is not a number, TryParse leaves rDataRate at 0, so
                        // every factor below that scales by it comes out 0.
                        bConversionResult = float.TryParse(zImuDevice.zConfigSettings.strDataRate, out rDataRate);

                        // For the DSP1760 and IRS types listed here, rAConversion and the surge,
                        // sway and heave unit labels are not touched and keep whatever they held
                        // before.
                        if (
                            (zImuDevice.eDevicetype != DeviceTypeEnum.DSP1760_3) &&
                             (zImuDevice.eDevicetype != DeviceTypeEnum.IRS) &&
                             (zImuDevice.eDevicetype != DeviceTypeEnum.DSP1760_2) &&
                             (zImuDevice.eDevicetype != DeviceTypeEnum.DSP1760_1) &&
                             (zImuDevice.eDevicetype != DeviceTypeEnum.DSP1760U_3) &&
                             (zImuDevice.eDevicetype != DeviceTypeEnum.DSP1760U_2) &&
                             (zImuDevice.eDevicetype != DeviceTypeEnum.DSP1760U_1)
                           )
                        {
                            // Formats and units are matched by substring, so any strLinFmt
                            // containing "DELTA" takes the rate-scaled branch and everything else
                            // is shown in g with a factor of 1.
                            if (zImuDevice.zConfigSettings.strLinFmt.Contains("DELTA"))
                            {
                                if (zImuDevice.zConfigSettings.strLinUnits.Contains("Feet"))
                                {
                                    // Delta output is scaled by the data rate over a negative
                                    // divisor, so this factor has the opposite sign of the rate;
                                    // e.g. rate 1000 gives 1000 / -32.17372 ≈ -31.08.
                                    rAConversion = (float)(rDataRate * 1.0 / -32.17372f);
                                    lblDashSurgeUnits.Text = "Feet /s";
                                    lblDashSwayUnits.Text = "Feet /s";
                                    lblDashHeaveUnits.Text = "Feet /s";

                                }
                                else
                                {
                                    rAConversion = (float)(rDataRate * 1.0 / Globals.G_TO_METERS_PER_SECOND);
                                    lblDashSurgeUnits.Text = "Meters /s";
                                    lblDashSwayUnits.Text = "Meters /s";
                                    lblDashHeaveUnits.Text = "Meters /s";
                                }
                            }
                            else
                            {
                                rAConversion = 1.0f;
                                lblDashSurgeUnits.Text = "g";
                                lblDashSwayUnits.Text = "g";
                                lblDashHeaveUnits.Text = "g";
                            }
                        }
                        // The gyro factor is built up from 1 by each setting in turn: a "RATE"
                        // format multiplies it by the data rate, and "RAD" units multiply it by
                        // π/180 (0.017453292). For example, rate 1000 with both settings gives
                        // 1000 × 0.017453292 ≈ 17.45, and with neither it stays 1.
                        rGConversion = 1.0f;

                        if (zImuDevice.zConfigSettings.strRotFmt.Contains("RATE"))
                        {
                            rGConversion *= rDataRate;
                        }

                        if (zImuDevice.zConfigSettings.strRotUnits.Contains("RAD"))
                        {
                            rGConversion *= 0.017453292f;
                        }

                        // The heartbeat timer starts at a 4 s interval, and intConnectionWatchdog
                        // is set to 1 before any data is received.
                        timerHeartBeat.Interval = 4000;
                        timerHeartBeat.Start();
                        intConnectionWatchdog = 1;

                        // The handler is attached before the port is opened;
                        // blnIsDataEventHandlerConnected mirrors that attachment for the other
                        // tabs.
                        zImuDevice.spUUTComPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(MonitorSP_DataReceived);
                        zImuDevice.blnIsDataEventHandlerConnected = true;

                        try
                        {
                            // All angle state, including the initial offsets, is zeroed and
                            // firstTime is set on every connect, so a reconnect does not carry
                            // over the previous session's values.
                            RollAngle = 0.0;
                            PitchAngle = 0.0;
                            YawAngle = 0.0;

                            NewRollAngle = 0.0;
                            NewPitchAngle = 0.0;
                            NewYawAngle = 0.0;

                            rollInit = 0.0;
                            pitchInit = 0.0;
                            yawInit = 0.0;

                            firstTime = true;                            

                            // SerialPort.Open throws on a port that is already open, and the port
                            // may still be open from detection or an earlier session, so it is
                            // opened only when closed.
                            if (zImuDevice.spUUTComPort.IsOpen == false)
                            {
                                zImuDevice.spUUTComPort.Open();
                            }

                            bImuStatus = true;
                            btnIMUstatus.BackColor = Color.Green;
                            // On success the connect button is hidden; tbIMUAlInOne_Selecting
                            // shows it again when tab 0 is entered.
                            btnMainSerialConnect.Visible = false;
                        }


                        catch (Exception ex)
                        {
                            // The handler attached above is removed again, so a later Connect
                            // attaches it only once.
                            zImuDevice.spUUTComPort.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(MonitorSP_DataReceived);
                            zImuDevice.blnIsDataEventHandlerConnected = false;
                            MessageBox.Show("Unable to connect :: " + ex.Message, "Sorry, no valid comm's found");
                        }
 
                    }
                    else
                    {
                        // The refusal happens before the handler is attached or the heartbeat
                        // started, so nothing streams in this case.
                        MessageBox.Show("Due to PC speed limitations, dashboard graphics not supported above 1000Hz.");
                        btnIMUstatus.Text = "NOT CONNECTED";
                        btnIMUstatus.BackColor = Color.LightGoldenrodYellow;
                    }
                }
                catch (Exception ex)
                {
                    // Catches errors from the setup steps before the handler is attached, such as
                    // GetDeviceType and the label updates; the inner catch handles failures after
                    // attaching.
                    MessageBox.Show("Unable to connect :: " + ex.Message, "Sorry, no valid comm's found");
                }
            }
            else
            {
                MessageBox.Show("Please Check Comms: Cannot Connect to Device");
            }
        }

        /// <summary>
        /// Zeroes only the displayed and real angles. The New angle values, the init offsets and
        /// firstTime keep their values, whereas a full connect resets them too.
        /// </summary>
        private void btnDashReset_Click(object sender, EventArgs e)
        {
            RollAngle = 0.0;
            PitchAngle = 0.0;
            YawAngle = 0.0;

            RealRollAngle = 0.0;
            RealPitchAngle = 0.0;
            RealYawAngle = 0.0;
        }


        /// <summary>
        /// Each help or download handler opens a document by bare file name through Process.Start,
        /// so the name is resolved against the process's current directory and opened with the
        /// program associated with PDF files. The 1760, 1750 and 1725 help and download pairs each
        /// open the same file, while the 1775 help and download buttons open two different files.
        /// </summary>
        private void pb1725Help_Click(object sender, EventArgs e)
        {
            Process.Start("54-1054_B_1725IMU.pdf");
        }

        private void pb1775Help_Click(object sender, EventArgs e)
        {
            Process.Start("56-0298_B.pdf");
        }

        private void pb1750Help_Click(object sender, EventArgs e)
        {
            Process.Start("54-0858_G_Press.pdf");
        }

        private void pbDSP1760Help_Click(object sender, EventArgs e)
        {
            Process.Start("54-0924_B_Press.pdf");
        }

        private void bttn1760DspDownload_Click(object sender, EventArgs e)
        {
            Process.Start("54-0924_B_Press.pdf");
        }

        private void bttn1775Download_Click(object sender, EventArgs e)
        {
            Process.Start("54-0938_B_Press.pdf");
        }

        private void bttn1750Download_Click(object sender, EventArgs e)
        {
            Process.Start("54-0858_G_Press.pdf");
        }

        private void bttn1725Download_Click(object sender, EventArgs e)
        {
            Process.Start("54-1054_B_1725IMU.pdf");
        }


        /// <summary>
        /// Shows and enables the accelerometer group only while the box is checked; the checkbox
        /// and its label are set visible in both cases.
        /// </summary>
        private void cbSensorAccelExpand_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSensorAccelExpand.Checked)
            {
                gbSensorAccels.Visible = true;
                gbSensorAccels.Enabled = true;
            }
            else
            {
                gbSensorAccels.Visible = false;
                gbSensorAccels.Enabled = false;
            }
            cbSensorAccelExpand.Visible = true;
            lblAccelEnable.Visible = true;

        }

        /// <summary>
        /// Proposes a default test filter file name built from the current device settings and
        /// stores the user's choice in tbSelectTestFiltFileName; cancelling leaves the textbox
        /// unchanged.
        /// </summary>
        private void btnSelectTestFiltFile_Click(object sender, EventArgs e)
        {

            string strDataRate = zImuDevice.zConfigSettings.strDataRate;
            string strgyroFilt = zImuDevice.zConfigSettings.strFiltTypeGyro;
            string strDevicetype = GetDeviceType();
            strDevicetype = strDevicetype.Replace(" ", "_");


            // The parts are joined with no separators, and the path prefix is used exactly as
            // written; e.g. type "DSP 1760", filter "FIR" and rate "1000" give a name ending in
            // "DSP_1760FIR1000.txt".
            string strMyTestFiltFile = MAIN_DORBEDOR_FILE_PATH + strDevicetype + strgyroFilt + strDataRate + ".txt";
            saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog1.FileName = strMyTestFiltFile;
            saveFileDialog1.Title = "Please select a text file to save to.";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                tbSelectTestFiltFileName.Text = saveFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Shows and enables the gyro chart group according to checkboxSensorsGyroChart's state,
        /// and keeps that checkbox and lblGyros visible either way.
        /// </summary>
        private void checkboxSensorsAccelChart_CheckedChanged(object sender, EventArgs e)
        {
            if (checkboxSensorsGyroChart.Checked)
            {
                gbSensorsGyroChart.Visible = true;
                gbSensorsGyroChart.Enabled = true;
            }
            else
            {
                gbSensorsGyroChart.Visible = false;
                gbSensorsGyroChart.Enabled = false;
            }
            lblGyros.Visible = true;
            checkboxSensorsGyroChart.Visible = true;
        }

        /// <summary>
        /// Runs on every tab change, after the old tab's Deselecting teardown. It closes any port
        /// still open and reveals the start button of the page being entered, so that page's action
        /// must be restarted by the user. Page 3 has no case, so only the port close happens there.
        /// </summary>
        private void tbIMUAlInOne_Selecting(object sender, TabControlCancelEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Close is repeated every 50 ms until IsOpen reports false, and the UI thread stays
            // blocked under a wait cursor meanwhile.
            while (zImuDevice.spUUTComPort.IsOpen)
            {
                zImuDevice.spUUTComPort.Close();
                Sleep(50);
            }
            this.Cursor = Cursors.Default;


            if (e.TabPageIndex == 0)
            {
                btnMainSerialConnect.Visible = true;
            }

            else if (e.TabPageIndex == 1)
            {
                //GET RECORD BUTTONS VISIBLE
                btnLoggingLiveStreamStart.Visible = true;
                btnLoggingStart.Visible = true;
                btnLoggingStop.Visible = true;
                btnLoggingLiveStreamStop.Visible = true;
                btnDCConvertLogFile.Visible = true;
            }
            else if (e.TabPageIndex == 2)
            {
                btnSettingsStart.Visible = true;
                blnSettingsTabChanged = false;

            }
            else if (e.TabPageIndex == 4)
            {
                btnSensorStart.Visible = true;
            }
            else if (e.TabPageIndex == 5)
            {
                btnStartDiagnostics.Visible = true;
            }
        }

        /// <summary>
        /// Tears down the page being left. Setting e.Cancel keeps the user on that page, and the
        /// tab change does not take place.
        /// </summary>
        private void tbIMUAlInOne_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPageIndex == 0)
            {
                // Tab 0 stops the heartbeat first. The handler is detached and the status reset
                // only when the port is open; a closed port leaves the status button as it was.
                timerHeartBeat.Stop();
                if (zImuDevice.spUUTComPort.IsOpen)
                {
                    zImuDevice.spUUTComPort.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(MonitorSP_DataReceived);
                    zImuDevice.spUUTComPort.DataReceived += null;
                    zImuDevice.blnIsDataEventHandlerConnected = false;                    

                    // The close is handed to CloseMainSerialOnExit on a new thread while this
                    // thread polls IsOpen every 50 ms, so the flags and controls below change only
                    // after the port reports closed.
                    Thread CloseMainOnExitThread = new Thread(CloseMainSerialOnExit);
                    CloseMainOnExitThread.Start();
                    this.Cursor = Cursors.WaitCursor;

                    while (zImuDevice.spUUTComPort.IsOpen)
                    {
                        Sleep(50);
                    }
                    this.Cursor = Cursors.Default;

                    bImuStatus = false;
                    btnIMUstatus.Text = "Not Connected";
                    bImuConnected = false;
                    btnIMUstatus.BackColor = Color.LightGoldenrodYellow;
                    btnMainSerialConnect.Visible = true;
                }
 
            }
            else if (e.TabPageIndex == 1)
            {

                // While recording, the tab change is cancelled and live logging keeps running.
                if (zImuDevice.blnIsRecordLoggingRunning)
                {
                    MessageBox.Show("Please Stop Your Recording Session");
                    e.Cancel = true;
                }

                else if (zImuDevice.blnIsLoggingRunning)
                {
                    // Live logging without recording is stopped here. Its timers stop and the
                    // start button is re-enabled even if the port turns out to be closed, but
                    // blnIsLoggingRunning is cleared only inside the open-port branch.
                    timerLoggingElapsed.Stop();
                    timerLoggingElapsedRecord.Stop();
                    tmrProcessStatus.Stop();
                    timerHeartBeat.Stop();

                    btnLoggingStart.Enabled = true;

                    if (zImuDevice.spUUTComPort.IsOpen)
                    {
                        zImuDevice.spUUTComPort.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(MonitorSP_DataReceived);
                        zImuDevice.spUUTComPort.DataReceived += null;

                        zImuDevice.blnIsDataEventHandlerConnected = false;

                        //CLOSE PORT ON THREAD
                        Thread CloseMainOnExitThread = new Thread(CloseMainSerialOnExit);
                        CloseMainOnExitThread.Start();

                        this.Cursor = Cursors.WaitCursor;

                        while (zImuDevice.spUUTComPort.IsOpen)
                        { 
                            Sleep(50);
                        }

                        this.Cursor = Cursors.Default;

                        // The file size shown is read before IMUBinaryFileHandle is closed, and
                        // the handle is closed only when the file exists on disk.
                        if (File.Exists(zImuDevice.IMUBinaryFileName))
                        {
                            FileInfo f = new FileInfo(zImuDevice.IMUBinaryFileName);
                            tbLoggingFileSize.Text = GetSizeString(f.Length);
                            zImuDevice.IMUBinaryFileHandle.Close();
                        }

                        zImuDevice.blnIsLoggingRunning = false;
                    }
                }
            }
            else if (e.TabPageIndex == 2)
            {
                // blnSettingsTabChanged marks unsaved edits. The default button is No, which
                // cancels the change and keeps the edits, while Yes clears the tab through
                // ProcessClearConfigTab.
                if (blnSettingsTabChanged)
                {
                    if (MessageBox.Show("Are you Sure You Want To Leave Without Committing Changes?", "Leaving Settings", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }

                    ProcessClearConfigTab();
                    blnSettingsTabChanged = false;
                }
            }
            else if (e.TabPageIndex == 4)
            {
                // Leaving the sensors page ends any playback of dr, resets the playback controls,
                // detaches the handler and closes the port. Unlike tabs 0 and 1, this is not
                // guarded by an IsOpen check.
                tmrSensorsTimeElapsed.Stop();
                chartUpdateTimer.Stop();
                ProcessEndPlaybackData(dr);
                btnSensorsPlayback.Visible = true;
                btnNextData.Visible = false;
                btnExitPlayback.Visible = false;
                label32.Visible = false;
                PlaybackProgress.Visible = false;
                lblEndData.Visible = false;
                btnSensorsPlayback.Enabled = true;
                blnSensorStarted = false;
                btnSensorsEnableZoom.Enabled = true;
                buttonResetZoom.Enabled = true;
                timerHeartBeat.Stop();

                zImuDevice.spUUTComPort.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(MonitorSP_DataReceived);
                zImuDevice.spUUTComPort.DataReceived += null;

                zImuDevice.blnIsDataEventHandlerConnected = false;

                //CLOSE PORT ON THREAD
                Thread CloseMainOnExitThread = new Thread(CloseMainSerialOnExit);
                CloseMainOnExitThread.Start();

                this.Cursor = Cursors.WaitCursor;
                 while (zImuDevice.spUUTComPort.IsOpen)
                {
                    Sleep(50);
                }

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs the settings action picked by the radio buttons (read, save, reset or test filter)
        /// on the UI thread. Each action first locks tab changes with blnAllowTabChanged and
        /// disables the settings groups, then restores them and clears blnSettingsTabChanged once
        /// done.
        /// </summary>
        private void btnSettingsStart_Click(object sender, EventArgs e)
        {
            // Same auto-detection as the dashboard connect, but messages go to
            // tbSettingsMessageBox.
            if ((comPort == null) || (iBaudRate == 0.0))
            {
                AutoDetect ad = new AutoDetect();
                comPort = AutoDetect.portFound;
                iBaudRate = AutoDetect.baudFound;
                zImuDevice.spUUTComPort = ad.port;

                if ((comPort != null) && (iBaudRate != 0.0))
                {
                    tbSettingsMessageBox.Clear();
                    SetComboBoxPortsInit();
                    tbSettingsMessageBox.ForeColor = Color.Black;
                }
                else
                {
                    tbSettingsMessageBox.Clear();
                    tbSettingsMessageBox.Text = "Please Check Comms or Power: Cannot Connect to Device";
                    tbSettingsMessageBox.ForeColor = Color.Red;
                }
            }

            if ((comPort != null) && (iBaudRate != 0.0))
            {
                try
                {
                    // The port close is started on another thread and given a fixed 2 s. If the
                    // port is still open after that, it is closed again directly before any
                    // command runs.
                    Thread CloseMainOnExitThread = new Thread(CloseMainSerialOnExit);
                    CloseMainOnExitThread.Start();
                    Sleep(2000);

                    chartUpdateTimer.Stop();
                    btnSettingsStart.Visible = false;
                    tbSettingsSaveFileLocation.Text = "";
                    tbSettingsLoadFileLocation.Text = "";

                    if (zImuDevice.spUUTComPort.IsOpen)
                    {
                        zImuDevice.spUUTComPort.Close();
                    }

                    if (rbSettingsRead.Checked)
                    {
                        tbSettingsMessageBox.AppendText("Started Read Config Settings\r\n");
                        this.Cursor = Cursors.WaitCursor;
                        blnAllowTabChanged = false;
                        gbSettingsFileControls.Enabled = false;
                        gbSettingsSampling.Enabled = false;
                        gbSettingsUnits.Enabled = false;

                        ProcessGetConfig(zImuDevice.spUUTComPort);

                        this.Cursor = Cursors.Default;

                        blnAllowTabChanged = true;
                        gbSettingsFileControls.Enabled = true;
                        gbSettingsSampling.Enabled = true;
                        gbSettingsUnits.Enabled = true;
                        blnSettingsTabChanged = false;

                        tbSettingsMessageBox.AppendText("Completed Read Config Settings\r\n");
                    }
                    else if (rbSettingsSave.Checked)
                    {
                        tbSettingsMessageBox.AppendText("Started Save Config Settings\r\n");
                        blnAllowTabChanged = false;
                        this.Cursor = Cursors.WaitCursor;
                        gbSettingsFileControls.Enabled = false;
                        gbSettingsSampling.Enabled = false;
                        gbSettingsUnits.Enabled = false;

                        // Save and reset uncheck and disable all three scale checkboxes before
                        // writing to the device, and this method leaves them disabled after the
                        // action completes.
                        cbGyroScaleEnabled.Checked = false;
                        cbAccelScaleEnabled.Checked = false;
                        cbMagScaleEnabled.Checked = false;

                        cbGyroScaleEnabled.Enabled = false;
                        cbAccelScaleEnabled.Enabled = false;
                        cbMagScaleEnabled.Enabled = false;

                      
                        ProcessSetConfigSettings(zImuDevice.spUUTComPort);

                        this.Cursor = Cursors.Default;

                        blnAllowTabChanged = true;
                        gbSettingsFileControls.Enabled = true;
                        gbSettingsSampling.Enabled = true;
                        gbSettingsUnits.Enabled = true;
                        blnSettingsTabChanged = false;

                        tbSettingsMessageBox.AppendText("Completed Save Config Settings\r\n");
                    }
                    else if (rbSettingsReset.Checked)
                    {
                        tbSettingsMessageBox.AppendText("Started Reset Config Settings\r\n");
                        blnAllowTabChanged = false;
                        this.Cursor = Cursors.WaitCursor;
                        gbSettingsFileControls.Enabled = false;
                        gbSettingsSampling.Enabled = false;
                        gbSettingsUnits.Enabled = false;

                        cbGyroScaleEnabled.Checked = false;
                        cbAccelScaleEnabled.Checked = false;
                        cbMagScaleEnabled.Checked = false;

                        cbGyroScaleEnabled.Enabled = false;
                        cbAccelScaleEnabled.Enabled = false;
                        cbMagScaleEnabled.Enabled = false;

                        ProcessConfigResetSettings(zImuDevice.spUUTComPort);

                        this.Cursor = Cursors.Default;

                        blnAllowTabChanged = true;
                        gbSettingsFileControls.Enabled = true;
                        gbSettingsSampling.Enabled = true;
                        gbSettingsUnits.Enabled = true;
                        blnSettingsTabChanged = false;

                        tbSettingsMessageBox.AppendText("Completed Reset Config Settings\r\n");
                    }
                    else if (rbTestFilter.Checked)
                    {
                        // The test filter asks for confirmation first; choosing Cancel, the
                        // default, skips the run and only shows the start button again.
                        GetDeviceType();
                        string filename = tbSelectTestFiltFileName.Text;

                        if (MessageBox.Show("Testfilt Command may take approx 15 minutes", "Are you sure you want to run the testfilt command?", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                        {
                            blnAllowTabChanged = false;
                            this.Cursor = Cursors.WaitCursor;
                            gbSettingsFileControls.Enabled = false;
                            gbSettingsSampling.Enabled = false;
                            gbSettingsUnits.Enabled = false;
                            gbGyroFilterCoeffs.Enabled = false;
                            gbSemiCustomFillters.Enabled = false;

                            // All start and stop buttons across the tabs are disabled for the
                            // duration of the run; ProcessEnableStartStops restores them
                            // afterwards.
                            ProcessDisableStartStops();

                            // The chosen path replaces filename; if the dialog is cancelled, the
                            // name already in the textbox is kept.
                            ProcessTestFiltFileSelection(ref filename);
                            ProcessTestFilterComand(filename, zImuDevice.spUUTComPort);

                            this.Cursor = Cursors.Default;

                            blnAllowTabChanged = true;
                            gbSettingsFileControls.Enabled = true;
                            gbSettingsSampling.Enabled = true;
                            gbSettingsUnits.Enabled = true;
                            blnSettingsTabChanged = false;

                            ProcessEnableStartStops();
                        }
                    }
                    // Reached after every branch, including a declined test filter, so the start
                    // button hidden above is shown again.
                    btnSettingsStart.Visible = true;
                }
                catch (Exception ex)
                {
                    // Exceptions from any settings action end here; the groups, tab lock, cursor
                    // and start button set above are restored.
                    txbStatusBox.Invoke(new EventHandler(delegate { tbConfigInfo.AppendText(ex.Message); }));
                    this.Cursor = Cursors.Default;
                    blnAllowTabChanged = true;
                    gbSettingsFileControls.Enabled = true;
                    gbSettingsSampling.Enabled = true;
                    gbSettingsUnits.Enabled = true;
                    btnSettingsStart.Visible = true;
                }
            }
            else
            {
                MessageBox.Show("Please Check Comms: Cannot Connect to Device");
            }
        }
        /// <summary>
        /// Prompts for the test filter output file, defaulting to IMUTestFiltFileName, and stores
        /// the choice in strFilename and the textbox.
        /// </summary>
        private void ProcessTestFiltFileSelection(ref string strFilename)
        {
            saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog1.FileName = zImuDevice.IMUTestFiltFileName;
            saveFileDialog1.Title = "Please select a text file to save the testfilt results to.";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                strFilename = saveFileDialog1.FileName;
                tbSelectTestFiltFileName.Text = strFilename;
            }
        }
        /// <summary>
        /// Paired with ProcessEnableStartStops, which sets the same six buttons back. Between the
        /// two calls, no start or stop button on the settings, sensor, diagnostics or logging tabs
        /// can be clicked.
        /// </summary>
        private void ProcessDisableStartStops()
        {
            btnSettingsStart.Enabled = false;
            btnSensorStart.Enabled = false;
            btnSensorsStop.Enabled = false;
            btnStartDiagnostics.Enabled = false;
            btnLoggingStart.Enabled = false;
            btnLoggingStop.Enabled = false;
        }
        private void ProcessEnableStartStops()
        {
            btnSettingsStart.Enabled = true;
            btnSensorStart.Enabled = true;
            btnSensorsStop.Enabled = true;
            btnStartDiagnostics.Enabled = true;
            btnLoggingStart.Enabled = true;
            btnLoggingStop.Enabled = true;
        }
        /// <summary>
        /// Acts only in test filter mode, where Yes re-enables the start and stop buttons. No,
        /// Cancel and every other mode do nothing, and no command is sent to the device here.
        /// </summary>
        private void btnSettingsStop_Click(object sender, EventArgs e)
        {
            if (rbTestFilter.Checked)
            {
                DialogResult Result = MessageBox.Show("RESET DEVICE", "Are You Sure. You Must Reset Device to Quit \"testfilt\" test?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);

                if (Result == DialogResult.Yes)
                {
                    ProcessEnableStartStops();
                }
            }
        }

        /// <summary>
        /// Picks the diagnostics report file, derives the companion log file name from it, and
        /// hands the report name to SetDiagsFileCollectionInit.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            saveFileDialog1.InitialDirectory = MAIN_DORBEDOR_FILE_PATH;
            saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            // The stamp uses the 24-hour clock (HH), so a morning and an evening run on the same
            // day get different names.
            string strDate = System.DateTime.Now.ToString("MM_dd_yy_HH_mm");
            // The default name joins the serial number and the timestamp, as
            // DIAGS_<serial>_<MM_dd_yy_HH_mm>.txt.
            saveFileDialog1.FileName = "DIAGS_" + zImuDevice.strUUTSerialNumber + "_" + strDate + ".txt";
            saveFileDialog1.Title = "Please select a text file to save to.";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                strFileName = saveFileDialog1.FileName;
                // Get the name of the directory the file is in
                string strDir = Path.GetDirectoryName(strFileName);

                tbDiagsLogFile.Text = strFileName;
                zImuDevice.IMUDiagFileName = strFileName;

                // Replace acts on the file name alone, so "DIAGS_A1_x.txt" gives
                // "DIAGS_LOGS_A1_x.txt" in the same folder.
                if (Path.GetFileName(strFileName).Contains("DIAGS_"))
                {
                    zImuDevice.IMUDiagBITFileName = Path.Combine(strDir, Path.GetFileName(strFileName).Replace("DIAGS_", "DIAGS_LOGS_"));
                }
                else
                {
                    // Names without "DIAGS_" get a suffix instead, e.g. "run.txt" becomes
                    // "run_DIAGS_LOGS.txt" in the same folder.
                    string strNoExt = Path.GetFileNameWithoutExtension(strFileName);
                    zImuDevice.IMUDiagBITFileName = strDir + "\\" + strNoExt + "_DIAGS_LOGS.txt";                    
                }
                tbDiagsBITLogFile.Text = zImuDevice.IMUDiagBITFileName;

                // Both file names and their textboxes are set before the collection is initialised
                // with the report name.
                SetDiagsFileCollectionInit(strFileName);
            }
        }

        /// <summary>
        /// Opens a chosen diagnostics log and shows its full text in a modal DiagBitLogForm.
        /// </summary>
        private void btnDiagsBITLogFileSelect_Click(object sender, EventArgs e)
        {
            string strDir = Path.GetDirectoryName(zImuDevice.IMUDiagBITFileName);
            openFileDialog1.InitialDirectory = strDir;
            openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog1.Title = "Open the Diagnostics log text File";
            // The dialog starts in the log file's folder but is pre-filled with the report name
            // from tbDiagsLogFile.
            openFileDialog1.FileName = tbDiagsLogFile.Text;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {

                    // A chosen name that no longer exists does nothing. Any exception while
                    // reading the file or showing the form is reported as the file being in use.
                    if (File.Exists(openFileDialog1.FileName))
                    {
                        string diagBITReportString = File.ReadAllText(openFileDialog1.FileName);
                        Sleep(1000);

                        DiagBitLogForm diagBitlogForm = new DiagBitLogForm(diagBITReportString);
                        diagBitlogForm.ShowDialog();
                    }
                }
                catch
                {
                    MessageBox.Show("File Is In Use: Did You Forget To Run Report?");
                }
            }
        }

        /// <summary>
        /// Checks that the device answers by switching its debug output on, reading the reply, and
        /// switching it off again if anything came back. Returns false only when no text at all was
        /// read.
        /// </summary>
        private bool ProcessTestComms()
        {
            bool blnIsValidComms = true;

            ExitCode status = ExitCode.Success;
            SerialPort spSerialPort = zImuDevice.spUUTComPort;

            strDiagReadString = String.Empty;
            bLogString = false;

            // strDiagReadString is cleared before the command is sent, so the later empty check
            // reflects only this reply.
            WriteSerialData(spSerialPort, "=debug,1\r");
            Sleep(100);

            int nTries = 0;

            // The read sits in the loop condition, so it runs before the count check. With nTries
            // at 0 and 1 the body runs, and a third read still happens before nTries 2 ends the
            // loop. Any non-Success read ends the loop at once.
            while (((status = ReadSerialPortDiag(spSerialPort, bLogString)) == ExitCode.Success) && (nTries <= 1))
            {
                nTries = nTries + 1;
                Sleep(100);
                // Application.DoEvents lets the form process pending messages between reads.
                Application.DoEvents();

                // Finding "DEBUG" normalises the text to "DEBUG,1" and stops reading; any other
                // non-empty text still counts as valid below.
                if (strDiagReadString.Contains("DEBUG"))
                {
                    blnIsValidComms = true;
                    strDiagReadString = "DEBUG,1";
                    break;
                }
            }
            Application.DoEvents();

            if (strDiagReadString == String.Empty)
            {
                blnIsValidComms = false;
            }
            else
            {
                // Debug output is switched off only when a reply was seen; an empty reply returns
                // false without sending the off command.
                WriteSerialData(spSerialPort, "=debug,0\r");
                Sleep(100);
            }
            return blnIsValidComms;
        }
    }
}
