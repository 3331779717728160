using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml.Linq;
using System.Windows.Forms.DataVisualization.Charting;



namespace IMU_SDK_TABBED
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Global BIT string for all imu 91 BIT output reports.
        /// </summary>
        public string strImuBITString { get; set; }

        /// <summary>
        /// Define serail port read type
        /// </summary>
        public SerialReadTypeEnum eSerialPortReadType { get; set; }

        /// <summary>
        /// Trap for missing picture type files, used when a system is fresh out of the box.
        /// </summary>
        public int intPictureBoxErrorCount { get; set; }

        /// <summary>
        /// This routine will process the settings read from the UUT and update settings the GUI.
        /// </summary>
        private void ProcessSettingsValues()
        {
            // Update the combo boxes based on the settings file read from the IMU device.
            cbDataRate.SelectedIndex = cbDataRate.FindStringExact(zImuDevice.zConfigSettings.strDataRate);
            // FindStringExact ignores case and returns -1 when there is no match, which leaves the
            // combo box with no selection.
            cbMsync.SelectedIndex = cbMsync.FindStringExact(zImuDevice.zConfigSettings.strMsync);
            cbFiltEnable.SelectedIndex = cbFiltEnable.FindStringExact(zImuDevice.zConfigSettings.strFiltEnable);
            cbFilterTypeGyro.SelectedIndex = cbFilterTypeGyro.FindStringExact(zImuDevice.zConfigSettings.strFiltTypeGyro);
            cbFilterTypeAcccels.SelectedIndex = cbFilterTypeAcccels.FindStringExact(zImuDevice.zConfigSettings.strFiltTypeAccel);
            cbOutputFormat.SelectedIndex = cbOutputFormat.FindStringExact(zImuDevice.zConfigSettings.strOutputFormat);
            cbTemperatureUnits.SelectedIndex = cbTemperatureUnits.FindStringExact(zImuDevice.zConfigSettings.strTempUnits);
            cbRotFormat.SelectedIndex = cbRotFormat.FindStringExact(zImuDevice.zConfigSettings.strRotFmt);
            cbRotUnits.SelectedIndex = cbRotUnits.FindStringExact(zImuDevice.zConfigSettings.strRotUnits);
            cbLinFormat.SelectedIndex = cbLinFormat.FindStringExact(zImuDevice.zConfigSettings.strLinFmt);
            // In ACCEL mode the units are forced to "g" through Text rather than looked up from
            // the device setting.
            if (zImuDevice.zConfigSettings.strLinFmt == "ACCEL")
            {
                // Hack to set to 'g'
                cbLinUnits.Text = "g";
            }
            else
            {
                // The compare is exact, so this only matches a units string that is already an
                // item in the list.
                cbLinUnits.SelectedIndex = cbLinUnits.FindStringExact(zImuDevice.zConfigSettings.strLinUnits);
            }
            // Set the communication settings in the Config Tab
            cbConfigComPort.SelectedIndex = cbConfigComPort.FindStringExact(zImuDevice.spUUTComPort.PortName);
            // The baud rate is matched as decimal text, so an item must read, for example,
            // "115200".
            cbConfigBaudRate.SelectedIndex = cbConfigBaudRate.FindStringExact(zImuDevice.spUUTComPort.BaudRate.ToString());
        }
        /// <summary>
        /// This routine handles the IMU frame processing
        /// </summary>
        /// <param name="strImuFrameString"> Current settings - Ascii HEX decode values </param>
        /// <param name="uiByteFormatType"> Current format type: 0x55, 0x56, 0x57 </param>
        /// <param name="zFullFrameByteBuffer"> Complete byte stream from UUT </param>
        /// 
        // Process ASCii HEX Buffers
        public void ProcessImuFrame(string strImuFrameString, byte uiByteFormatType, byte[] zFullFrameByteBuffer)
        {
            //for decoded ascii
            IMU IMU1 = new IMU();

            // Update the current hex string.  This is the ASCII HEX string represenation of the frame packet
            strCurrentHex = strImuFrameString;

            // Check the format type
            if (uiByteFormatType == 0x55)
            {
                // The format byte selects the decoder: 0x55, 0x56 and 0x57 map to revisions A, B
                // and C. Any value not listed is ignored without notice.
                IMU1.ProcesImuRevAFrame(strImuFrameString, uiByteFormatType, this, eSerialPortReadType, zFullFrameByteBuffer);
            }
            else if (uiByteFormatType == 0x56)
            {
                IMU1.ProcesImuRevBFrame(strImuFrameString, uiByteFormatType, this, eSerialPortReadType, zFullFrameByteBuffer);
            }
            else if (uiByteFormatType == 0x57)
            {
                IMU1.ProcesImuRevCFrame(strImuFrameString, uiByteFormatType, this, eSerialPortReadType, zFullFrameByteBuffer);
            }
            // Check for 91 BIT records
            else if ((uiByteFormatType == 0xAA) || (uiByteFormatType == 0xAB))
            {
                // Store the last returned BIT string
                strImuBITString = strImuFrameString;
                // The raw BIT string is stored before decoding, so it is still kept if decoding
                // throws.
                IMU1.ProcessImuBITRecord(strImuFrameString, uiByteFormatType, this, zImuDevice.zUnitGen);
            }
        }

        /// <summary>
        /// This routine handles the IMU frame processing
        /// </summary>
        /// <param name="strImuFrameString"> Current settings - Ascii HEX decode values </param>
        /// <param name="uiByteFormatType"> Current format type: 0x55, 0x56, 0x57 </param>
        /// <param name="zFullFrameByteBuffer"> Complete byte stream from UUT </param>
        /// 
        // Process ASCii HEX Buffers
        public void ProcessImuSensorsFrame(string strImuFrameString, byte uiByteFormatType, byte[] zFullFrameByteBuffer)
        {
            //for decoded ascii
            IMU IMU1 = new IMU();

            // Update the current hex string.  This is the ASCII HEX string represenation of the frame packet
            strCurrentHex = strImuFrameString;

            // Check the format type
            if (uiByteFormatType == 0x55)
            {
                // This method matches ProcessImuFrame branch for branch, so a change to one has to
                // be made in both.
                IMU1.ProcesImuRevAFrame(strImuFrameString, uiByteFormatType, this, eSerialPortReadType, zFullFrameByteBuffer);
            }
            else if (uiByteFormatType == 0x56)
            {
                IMU1.ProcesImuRevBFrame(strImuFrameString, uiByteFormatType, this, eSerialPortReadType, zFullFrameByteBuffer);
            }
            else if (uiByteFormatType == 0x57)
            {
                IMU1.ProcesImuRevCFrame(strImuFrameString, uiByteFormatType, this, eSerialPortReadType, zFullFrameByteBuffer);
            }
            // Check for 91 BIT records
            else if ((uiByteFormatType == 0xAA) || (uiByteFormatType == 0xAB))
            {
                // Store the last returned BIT string
                strImuBITString = strImuFrameString;
                // 0xAA and 0xAB are treated as BIT records in both frame handlers.
                IMU1.ProcessImuBITRecord(strImuFrameString, uiByteFormatType, this, zImuDevice.zUnitGen);
            }
        }

        /// <summary>
        /// This Routine will initialize the IMU Device Statistics
        /// </summary>
        public static void SetDeviceStatsInit()
        {
            // This resets the counters and frame search so statistics start from zero for the next
            // collection.
            zImuDevice.zDeviceStats.blnUUTValidDevice = true;
            zImuDevice.zDeviceStats.intUUTCrcErrors = 0;
            zImuDevice.zDeviceStats.intUUTInvalidFrames = 0;
            zImuDevice.zDeviceStats.intUUTSeqNumberErrors = 0;
            zImuDevice.zDeviceStats.intUUTStatusErrors = 0;
            zImuDevice.zDeviceStats.intUUTValidFrames = 0;

            // The sequence number restarts at zero, so the first frame after a reset is compared
            // against zero.
            zImuDevice.uiByteSequenceNum = 0;

            // Initialze IMU Frame finding
            zImuDevice.bHeaderFound = false;
            zImuDevice.bSynchronized = false;
            // Header search restarts from idle with no sync, so the next frame is searched for
            // from scratch.
            zImuDevice.eTagState = ImuFindHeaderEnum.SM_IDLE;
        }

        /// <summary>
        /// This routine will initialize the list of COM Ports on the local windows system.
        /// </summary>
        public void SetComboBoxPortsInit()
        {
            //add all port names to combobox
            cbConfigComPort.Items.Clear();

            //serialport combobox is populated with serial ports that the pc running this 
            //program has access to
            foreach (string port in SerialPort.GetPortNames())
                cbConfigComPort.Items.Add(port);

            //first item size, where the computer has a serial port
            if (cbConfigComPort.Items.Count > 0)
                cbConfigComPort.SelectedItem = cbConfigComPort.Items[0];
            //second item size
            cbConfigBaudRate.SelectedItem = cbConfigBaudRate.Items[0];
        }

        /// <summary>
        /// This routine will clear the UUT COM buffers
        /// </summary>
        public static void ClearUUTCOMBuffers()
        {
            // DiscardInBuffer and DiscardOutBuffer throw InvalidOperationException on a closed
            // port, hence the IsOpen check.
            if (zImuDevice.spUUTComPort.IsOpen)
            {
                zImuDevice.spUUTComPort.DiscardInBuffer();
                zImuDevice.spUUTComPort.DiscardOutBuffer();
            }
            // A partial line kept from the discarded input goes with it.
            sb.Length = 0;
        }
        /// <summary>
        /// This routine will stop data collection.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btnStopCollection_Click(object sender, EventArgs e)
        {
            try
            {
                // The heartbeat timer is stopped first so it does not fire while the port is being
                // wound down.
                timerHeartBeat.Stop();
                if (zImuDevice.spUUTComPort.IsOpen)
                {
                    zImuDevice.spUUTComPort.DiscardInBuffer();
                    zImuDevice.spUUTComPort.DiscardOutBuffer();
                    // The port stays open here. Only the receive handler is detached, after both
                    // buffers are emptied.
                    zImuDevice.spUUTComPort.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(MonitorSP_DataReceived);
                    Sleep(100);
                }
            }
            catch (Exception ex)//close port in case of error
            {
                txbStatusBox.Text = "Error: " + ex.Message;
            }
        }
        /// <summary>
        /// This is used to access the Data rate from the GUI configuration
        /// </summary>
        /// <returns>data rate</returns>
        public string GetDataRate(){
            // This returns the device setting last read, not what is shown in cbDataRate.
            return zImuDevice.zConfigSettings.strDataRate;
        }

        /// <summary>
        /// This routine will append a string to the text box.
        /// </summary>
        /// <param name="value"> value: string to add to the box. </param>
        public void AppendTextBox(string value)
        {
            if (InvokeRequired)
            {
                // Invoke is synchronous, so the worker thread waits until the UI thread has
                // appended the text.
                this.Invoke(new Action<string>(AppendTextBox), new object[] { value });
                return;
            }
            txbStatusBox.Text += value;
        }

        /// <summary>
        /// This is a thread safe handler for setting the string in a text box.
        /// </summary>
        /// <param name="txt"> txt: text box handle </param>
        /// <param name="text"> test: string to set. </param>
        public void SetText(TextBox txt, string text)
        {
            if (txt.InvokeRequired)
            {// if called from other thread than main thread
                // The form's Invoke is used, so this relies on txt being owned by this form's
                // thread.
                this.Invoke(new MethodInvoker(() => txt.Text = text));
            }
            else // if called from main thread
                txt.Text = text;
        }

        /// <summary>
        /// This uses the same marshalling pattern as SetText, for a button's back color.
        /// </summary>
        public void SetColor(Button button, Color color)
        {
            if (button.InvokeRequired)
            {
                // if called from other thread than main thread
                this.Invoke(new MethodInvoker(() => button.BackColor = color));
            }
            else
            {
                // if called from main thread
                button.BackColor = color;
            }
        }

        /// <summary>
        /// This is a thread safe routine to set a PictureBox on a tab. Used to update LED indicators
        /// </summary>
        /// <param name="pbSetting"> pbSetting: PictureBox handle </param>
        public void SetPictureBox(PictureBox pbSetting, bool blnIsGreen)
        {
            try
            {
                // An LED is replaced only if the box already shows an image. An empty box is
                // counted as an error instead.
                if(pbSetting.Image != null)
                {
                    if (pbSetting.InvokeRequired)
                    {
                        if(blnIsGreen)
                        {
                            this.Invoke(new MethodInvoker(() => pbSetting.Image = Properties.Resources.led_green_black));
                        }
                        else
                        {
                            this.Invoke(new MethodInvoker(() => pbSetting.Image = Properties.Resources.led_red_black));
                        }
                    }
                    else
                    {
                        if (blnIsGreen)
                        {
                            pbSetting.Image = Properties.Resources.led_green_black;
                        }
                        else
                        {
                            pbSetting.Image = Properties.Resources.led_red_black;
                        }

                    }
                }
                else
                {
                    intPictureBoxErrorCount++;
                }
            }
            catch
            {
                // Any exception is counted the same way and is not otherwise reported.
                intPictureBoxErrorCount++;
            }


        }

        /// <summary>
        /// This routine will update and format the charts for Accel data 
        /// </summary>
        /// <param name="ChartObject"> ChartObject: Chart to update </param>
        /// <param name="rAxisXpoint"> rAxisXpoint: X Point to add </param>
        /// <param name="rAxisYpoint"> rAxisYpoint: Y Point to add </param>
        /// <param name="rAxisZpoint"> rAxisZpoint: Z Point to add </param>
        ///  
        public void SetAccelChart(Chart ChartObject, float rAxisXpoint, float rAxisYpoint, float rAxisZpoint)
        {
            int intVisiblePoints = Int32.Parse(comboBoxVisiblePoints.Text);                  //for the combo box value
            // This is the length a series is trimmed back to: visible points minus points removed.
            // The text is parsed outside the try, so a FormatException from either combo box
            // reaches the caller.
            int intPointRemove = intVisiblePoints - Int32.Parse(comboBoxPointsRemoved.Text);
            ChartObject.ChartAreas[0].AxisY.LabelStyle.Format = "0.000000";
            ChartObject.ChartAreas[0].AxisX.LabelStyle.Format = "mm:ss";

            try
            {
                DateTime datetime = DateTime.Now;

                // The X value is an OLE Automation date taken once per call, so the three axis
                // points share one timestamp and match the "mm:ss" label format.
                ChartObject.Series[0].Points.AddXY(datetime.ToOADate(), rAxisXpoint);
                ChartObject.Series[1].Points.AddXY(datetime.ToOADate(), rAxisYpoint);
                ChartObject.Series[2].Points.AddXY(datetime.ToOADate(), rAxisZpoint);
                ChartObject.ResetAutoValues();

                if (!cbAccelScaleEnabled.Checked)
                {
                    double dblMax = Math.Max(rAxisXpoint, Math.Max(rAxisYpoint, rAxisZpoint));
                    double dblMin = Math.Min(rAxisXpoint, Math.Min(rAxisYpoint, rAxisZpoint));
                    if (ChartObject.ChartAreas["Default"].AxisY.Maximum < dblMax)
                    {
                        // The Y range only grows, adding a margin of 20% of this sample's spread.
                        // For example, with X=1.0, Y=0.5 and Z=-0.5 the spread is 1.5, so a new
                        // maximum becomes 1.3 and a new minimum becomes -0.8. When all three
                        // values are equal the margin is zero.
                        ChartObject.ChartAreas["Default"].AxisY.Maximum = dblMax + (dblMax - dblMin) * 0.2;

                    }
                    if (ChartObject.ChartAreas["Default"].AxisY.Minimum > dblMin)
                    {
                        ChartObject.ChartAreas["Default"].AxisY.Minimum = dblMin - (dblMax - dblMin) * 0.2;
                    }
                }

                // Only Series[0] is counted, so all three series must stay the same length; every
                // call adds one point to each. Once the count passes the visible limit, the oldest
                // points are trimmed down to intPointRemove. For example, with 500 visible and 100
                // removed, a series that reaches 501 points is cut back to 400.
                while (ChartObject.Series[0].Points.Count > intVisiblePoints)
                {
                    while (ChartObject.Series[0].Points.Count > intPointRemove)
                    {
                        ChartObject.Series[0].Points.RemoveAt(0);
                        ChartObject.Series[1].Points.RemoveAt(0);
                        ChartObject.Series[2].Points.RemoveAt(0);
                    }
                }
                ChartObject.Invalidate();
                ChartObject.BackColor = Color.White;
            }
            catch(Exception ex)
            {
                tbSensorStatus.Invoke((EventHandler)(delegate
                {
                    tbSensorStatus.AppendText(ex.Message);
                }));

                // The message box is modal, so this call does not return until the user closes it.
                System.Windows.Forms.MessageBox.Show("SetChart: " + ex.Message, ex.Message);
            }


        }
        
        /// <summary>
        /// This routine will update and format the charts for Gyro data
        /// </summary>
        /// <param name="ChartObject"> ChartObject: Chart to update </param>
        /// <param name="rAxisXpoint"> rAxisXpoint: X point Value Rd/S </param>
        /// <param name="rAxisYpoint"> rAxisYpoint: Y point Value Rd/S </param>
        /// <param name="rAxisZpoint"> rAxisZpoint: Z point Value Rd/S  </param>
        public void SetChartGyro(Chart ChartObject, float rAxisXpoint, float rAxisYpoint, float rAxisZpoint)
        {
            int intVisiblePoints = Int32.Parse(comboBoxVisiblePoints.Text);                  //for the combo box value
            int intPointRemove = intVisiblePoints - Int32.Parse(comboBoxPointsRemoved.Text);

            try
            {
                DateTime datetime = DateTime.Now;

                ChartObject.Series[0].Points.AddXY(datetime.ToOADate(), rAxisXpoint);
                ChartObject.Series[1].Points.AddXY(datetime.ToOADate(), rAxisYpoint);
                ChartObject.Series[2].Points.AddXY(datetime.ToOADate(), rAxisZpoint);
                // Gyro charts use the same trimming and expand-only scaling as SetAccelChart, but
                // leave the number format and back color as they are.
                ChartObject.ResetAutoValues();

                if (!cbGyroScaleEnabled.Checked)
                {
                    double dblMax = Math.Max(rAxisXpoint, Math.Max(rAxisYpoint, rAxisZpoint));
                    double dblMin = Math.Min(rAxisXpoint, Math.Min(rAxisYpoint, rAxisZpoint));
                    if (ChartObject.ChartAreas["Default"].AxisY.Maximum < dblMax)
                    {
                        ChartObject.ChartAreas["Default"].AxisY.Maximum = dblMax + (dblMax - dblMin) * 0.2;

                    }
                    if (ChartObject.ChartAreas["Default"].AxisY.Minimum > dblMin)
                    {
                        ChartObject.ChartAreas["Default"].AxisY.Minimum = dblMin - (dblMax - dblMin) * 0.2;
                    }
                }

                // Only Series[0] is counted, so the three gyro series must stay the same length.
                while (ChartObject.Series[0].Points.Count > intVisiblePoints)
                {
                    while (ChartObject.Series[0].Points.Count > intPointRemove)
                    {
                        ChartObject.Series[0].Points.RemoveAt(0);
                        ChartObject.Series[1].Points.RemoveAt(0);
                        ChartObject.Series[2].Points.RemoveAt(0);
                    }
                }
                ChartObject.Invalidate();
            }
            catch (Exception ex)
            {
                tbSensorStatus.Invoke((EventHandler)(delegate
                {
                    tbSensorStatus.AppendText(ex.Message);
                }));

                System.Windows.Forms.MessageBox.Show("SetChart: " + ex.Message, ex.Message);
            }
        }

        /// <summary>
        /// This routine will update and format the charts for Mag data
        /// </summary>
        /// <param name="ChartObject"> ChartObject: Chart to update </param>
        /// <param name="rAxisXpoint"> rAxisXpoint: X point </param>
        /// <param name="rAxisYpoint"> rAxisYpoint: Y point </param>
        /// <param name="rAxisZpoint"> rAxisZpoint: Z point  </param>
        public void SetChartMag(Chart ChartObject, float rAxisXpoint, float rAxisYpoint, float rAxisZpoint)
        {
            int intVisiblePoints = Int32.Parse(comboBoxVisiblePoints.Text);                  //for the combo box value
            int intPointRemove = intVisiblePoints - Int32.Parse(comboBoxPointsRemoved.Text);

            try
            {
                DateTime datetime = DateTime.Now;

                // Magnetometer points are added only when the output format contains "c-optional",
                // matched case-sensitively. Otherwise this chart receives no new data.
                if (zImuDevice.zConfigSettings.strOutputFormat.Contains("c-optional"))
                {
                    ChartObject.Series[0].Points.AddXY(datetime.ToOADate(), rAxisXpoint);
                    ChartObject.Series[1].Points.AddXY(datetime.ToOADate(), rAxisYpoint);
                    ChartObject.Series[2].Points.AddXY(datetime.ToOADate(), rAxisZpoint);

                    if (!cbMagScaleEnabled.Checked)
                    {
                        double dblMax = Math.Max(rAxisXpoint, Math.Max(rAxisYpoint, rAxisZpoint));
                        double dblMin = Math.Min(rAxisXpoint, Math.Min(rAxisYpoint, rAxisZpoint));
                        if (ChartObject.ChartAreas["Default"].AxisY.Maximum < dblMax)
                        {
                            ChartObject.ChartAreas["Default"].AxisY.Maximum = dblMax + (dblMax - dblMin) * 0.2;

                        }
                        if (ChartObject.ChartAreas["Default"].AxisY.Minimum > dblMin)
                        {
                            ChartObject.ChartAreas["Default"].AxisY.Minimum = dblMin - (dblMax - dblMin) * 0.2;
                        }
                    }
                }
                ChartObject.ResetAutoValues();
                while (ChartObject.Series[0].Points.Count > intVisiblePoints)
                {
                    while (ChartObject.Series[0].Points.Count > intPointRemove)
                    {
                        ChartObject.Series[0].Points.RemoveAt(0);
                        ChartObject.Series[1].Points.RemoveAt(0);
                        ChartObject.Series[2].Points.RemoveAt(0);
                    }
                }
                ChartObject.Invalidate();
            }
            catch (Exception ex)
            {
                // Unlike the accel and gyro charts, an error here is only appended to the status
                // box, with no message box.
                tbSensorStatus.Invoke((EventHandler)(delegate
                {
                    tbSensorStatus.AppendText(ex.Message);
                }));
            }
        }

        public void SetChartTemperature(Chart ChartObject, float rTemperaturePoint)
        {
            int intVisiblePoints = Int32.Parse(comboBoxVisiblePoints.Text);         //for the combo box value
            int intPointRemove = intVisiblePoints - Int32.Parse(comboBoxPointsRemoved.Text);
            try
            {
                DateTime datetime = DateTime.Now;

                ChartObject.Series[0].Points.AddXY(datetime.ToOADate(), rTemperaturePoint); ;
                ChartObject.ResetAutoValues();
                // The temperature axis is pinned to the latest reading plus or minus 3, rounded.
                // For example, 25.4 gives a maximum of 28 and a minimum of 22.
                ChartObject.ChartAreas["Default"].AxisY.Maximum = Math.Round(rTemperaturePoint + 3);
                ChartObject.ChartAreas["Default"].AxisY.Minimum = Math.Round(rTemperaturePoint - 3);
                // The temperature series keeps five times the visible count, and at most one point
                // is removed per call. With 500 visible points the series settles at 2500: each
                // new point past that replaces the oldest.
                if (ChartObject.Series[0].Points.Count > (intVisiblePoints * 5))
                {
                    if (ChartObject.Series[0].Points.Count > (intPointRemove * 5))
                    {

                        ChartObject.Series[0].Points.RemoveAt(0);
                    }
                }
                ChartObject.Invalidate();
            }
            catch (Exception ex)
            {
                tbSensorStatus.Invoke((EventHandler)(delegate
                {
                    tbSensorStatus.AppendText(ex.Message);
                }));
            }
        }

        /// <summary>
        /// Note: This routine is deprecated. It was only used for manual testing.
        /// </summary>
        /// <param name="strFrameToWriteString"></param>
        public void WriteSerialPortString(string strFrameToWriteString)
        {
            if (zImuDevice.spUUTComPort.IsOpen)
            {
                // WriteLine appends SerialPort.NewLine, which is "\n" by default, not the "\r"
                // used by the BIT commands.
                zImuDevice.spUUTComPort.WriteLine(strFrameToWriteString);
            }
        }
        
        /// <summary>
        /// This routine will create a bit status page that holds the IMU device status bits.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btnStatus_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the status page is closed.
            BitStatus statusPage = new BitStatus(this, zImuDevice.zUnitGen);
            statusPage.ShowDialog();
        }
        /// <summary>
        /// This routine will show the About page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
           // The About page is modal as well.
           About aboutPage = new About();
           aboutPage.ShowDialog();
        }
               
        /// <summary>
        /// This routine will send the BIT request for the current unit generation.
        /// </summary>
        public void ProcessSendBitErrorCheck()
        {
            if (zImuDevice.spUUTComPort.IsOpen)
            {
                // The unit generation is compared case-sensitively. Any value other than "Gen1" or
                // "Gen2" sends nothing.
                if (zImuDevice.zUnitGen == "Gen2")
                {
                    // Both BIT requests end in a carriage return.
                    WriteSerialData(zImuDevice.spUUTComPort, "?bit,2\r");
                }
                else if (zImuDevice.zUnitGen == "Gen1")
                {
                    WriteSerialData(zImuDevice.spUUTComPort, "?bit\r");
                }
            }
        }

        /// <summary>
        /// This routine will stop data collection, close the binary file and close the serial port.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStopCollection_Click_1(object sender, EventArgs e)
        {
            try
            {
                timerHeartBeat.Stop();
                if (zImuDevice.spUUTComPort.IsOpen)
                {
                    // Removing with a new delegate works because delegates compare by target and
                    // method, so this detaches the handler added earlier.
                    zImuDevice.spUUTComPort.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(MonitorSP_DataReceived);
                    Sleep(2000);
                    // This checks that the file exists on disk, not whether the handle is still
                    // open.
                    if (File.Exists(zImuDevice.IMUBinaryFileName))
                    {
                        zImuDevice.IMUBinaryFileHandle.Close();
                    }
                    // CloseMainSerialOnExit runs on a new thread, so this handler returns without
                    // waiting for it. Exceptions raised before this point are swallowed with no
                    // message.
                    Thread mainThread = new Thread(CloseMainSerialOnExit);
                    mainThread.Start();
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reads test/filter data from a serial port and writes it to a file
        /// </summary>
        /// <param name="sPort">The serial port to read from</param>
        /// <param name="outputTestFiltFile">The file to write to</param>
        /// <param name="blnReadStringTestFiltComplete">A boolean defining when read is complete</param>
        /// <returns>ExitCode			Contain the exit code and message associated with the error
        /// </returns>
        public static ExitCode ReadTestFiltSerialPort(SerialPort sPort, StreamWriter outputTestFiltFile, ref bool blnReadStringTestFiltComplete)
        {
            string strMessage = string.Empty;
            int intBytesToRead = 0;
            if (!sPort.IsOpen)
            {
                return ExitCode.PortClosed;
            }

            try
            {
                intBytesToRead = sPort.BytesToRead;
                if (intBytesToRead > 0)
                {
                    var buffer = new byte[intBytesToRead];
                    // The byte count is taken before reading, so bytes that arrive during the read
                    // wait for the next call.
                    sPort.Read(buffer, 0, intBytesToRead);
                    foreach (var b in buffer)
                    {
                        // Each byte becomes the char with the same code, U+0000 to U+00FF, so
                        // multi-byte text is not decoded.
                        char character = (char)b;
                        // sb is shared and is not cleared between calls, so a line split across
                        // two reads is joined before it is written.
                        sb.Append(character);
                        if ('\n' == character)
                        {
                            rTestFiltStringCounts++;
                            strMessage = sb.ToString();
                            strDiagReadString = strMessage;

                            // The completion flag is only ever set here and never cleared, so the
                            // caller must reset it before a new test.
                            if (strMessage.Contains("Gyro filter test complete"))
                            {
                                blnReadStringTestFiltComplete = true;
                            }
                            outputTestFiltFile.WriteLine(strMessage);
                            // reset stringbuilder contents
                            sb.Length = 0;
                            intBytesToRead = 0;
                        }
                    }
                }
                // Success is returned even when no bytes were waiting.
                return ExitCode.Success;
            }
            catch (Exception)
            {
                return ExitCode.UnknownError;
            }
        }
        /// <summary>
        /// Read the serial port and creates string builder 
        /// </summary>
        /// <param name="spSerialPort">The serial port to read from</param>
        /// <param name="bLogString"></param>
        /// <returns>ExitCode			Contain the exit code and message associated with the error
        /// </returns>
        public static ExitCode ReadSerialPortDiag(SerialPort spSerialPort, bool bLogString)
        {
            string strMessage = string.Empty;
            int intBytesToRead = 0;
            // sb is shared and is not cleared between calls, so a line split across two reads is
            // joined before it is kept.
            if (!spSerialPort.IsOpen)
            {
                return ExitCode.PortClosed;
            }

            // There is no try here, so an exception from BytesToRead or Read reaches the caller.
            intBytesToRead = spSerialPort.BytesToRead;

            // For these tests a read multi string variable grabs multiple diag strings and concats them to be processed
            if (intBytesToRead > 0)
            {
                var buffer = new byte[intBytesToRead];
                spSerialPort.Read(buffer, 0, intBytesToRead);
                foreach (var b in buffer)
                {
                    char character = (char)b;
                    sb.Append(character);
                    if ('\n' == character)
                    {
                        strMessage = sb.ToString();
                        // This holds only the most recent complete line.
                        strDiagReadString = strMessage;
                        // Lines are concatenated only while gyro diagnostic collection is on. The
                        // accumulated string is never cleared here.
                        if (bDiagGyroCollection)
                        {
                            strReadMultiString += strMessage;
                        }
                        // reset stringbuilder contents
                        sb.Length = 0;
                        intBytesToRead = 0;
                    }
                }
            }
            return ExitCode.Success;
        }
        //End of reading from serial port labeled routine
    }
}
