/*
 * Reads an IMU's whole configuration over a serial port and loads it into the settings,
 * diagnostics and sensor controls and into zImuDevice.zConfigSettings. It sends a fixed sequence
 * of query commands, each followed by a sleep and a call to ReadSerialPortDiag, and then takes the
 * reply from strDiagReadString or, for queries sent with bDiagGyroCollection set, from
 * strReadMultiString. Each empty reply adds one to intConnectionRetrys, and each later query runs
 * only while that count stays below MAX_COMMAND_RETRIES. Order matters: the ?ws reply sets the
 * device type that selects later commands and parsing, ?dr's data rate feeds the filter-constant
 * check, and ?rotfmt is stored before ?rotunits reads it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets; // for Socket, etc.
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.InteropServices; // for DLLimport

namespace IMU_SDK_TABBED
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on the UI thread and blocks it with Sleep calls, pumping Application.DoEvents
        /// between steps so the progress bar and elapsed-time display keep repainting. The reply
        /// fields, retry counter and zImuDevice flags are form-level state that this method resets
        /// at the start and reads after each command, so another caller touching them during a
        /// DoEvents pump would change what gets parsed here.
        /// </summary>
        private void ProcessGetConfig(SerialPort spSerialPort)
        {
            // The tab control is disabled because the DoEvents calls below would otherwise let the
            // user start another action mid-read. It is re-enabled after the try/catch, so it
            // comes back even when an exception ends the read early.
            tbIMUAlInOne.Enabled = false;       //block gui inputs during this process
            // The value 10 is overwritten with 0 before each polling loop uses counter, so it has
            // no effect on any loop.
            int counter = 10;
            int commas = 0;
            String sSerialString = String.Empty;
            String strMultiGets = "1775IMU";

            // Timestamp text for this read session. "hh" is the 12-hour clock with no AM/PM
            // marker, so two reads twelve hours apart produce the same time part.
            szTime = DateTime.Now.ToString("MM_dd_yy_hhmmss");
            // The config tab is cleared before anything is read, so a field that a later query
            // skips or cannot parse keeps its cleared value rather than a value from a previously
            // connected unit.
            ProcessClearConfigTab();
            ExitCode ExitCode = ExitCode.Success;

            try
            {
                // Every query below is guarded by this counter, so it must start at zero for the
                // first command to run at all.
                intConnectionRetrys = 0;
                // The flag stays true for the whole read and is cleared only on the normal exit
                // path. An exception caught below leaves it set.
                zImuDevice.blnIsConfigurationRead = true;
                tsMainFormElapsedTime = new TimeSpan(0, 0, 0, 0, 0);
                timerSettingsElapsedTime.Start();

                // The input and output buffers are discarded only when the port is opened here. If
                // the port was already open, bytes still waiting in it stay there and can end up
                // in the first reply read below.
                if (spSerialPort.IsOpen == false)
                {
                    spSerialPort.Open();
                    spSerialPort.DiscardInBuffer();
                    spSerialPort.DiscardOutBuffer();
                }

                // Both reply fields are emptied so that the emptiness tests after each read refer
                // to this session's replies and not to leftovers.
                strDiagReadString = string.Empty;
                strReadMultiString = string.Empty;

                // The filter coefficient group boxes stay disabled while the read is in progress.
                // They are enabled near the end, and only when all queries stayed within the retry
                // limit.
                gbGyroFilterCoeffs.Enabled = false;
                gbSemiCustomFillters.Enabled = false;

                //**************************************************

                bLogString = true;
                // The first command is sent before any reply is checked, and the one-second sleep
                // gives the unit time to answer before the polling loop starts.
                WriteSerialData(spSerialPort, "=debug,1" + "\r");
                Sleep(1000);
                
                pbConfigProgress.Value = 5;

                //Check for comms, then get string with Device Name (Product Name), Serial # and Firmware
                counter = 0;
                bDiagGyroCollection = true;
                // The loop repeats while ReadSerialPortDiag returns 0 and counter is at most 2.
                // The read is evaluated before the counter test, so when every read returns 0
                // there are four reads with one-second sleeps between them, and the loop stops on
                // counter 3. A non-zero result ends the loop at once.
                while ((ExitCode = ReadSerialPortDiag(spSerialPort, bLogString)) == 0 && counter <= 2)
                {
                    counter++;
                    Sleep(1000);
                    Application.DoEvents();
                }
                Application.DoEvents();

                // This first exchange is only a communications check. An empty multi-line reply
                // counts as one failed attempt, and its content is not parsed.
                sSerialString = strReadMultiString;
                if (sSerialString == String.Empty)
                   intConnectionRetrys++;
               pbConfigProgress.Value = 10;

               //**************************************************
                WriteSerialData(spSerialPort, "=halt" + "\r");
                Sleep(500);
                ReadSerialPortDiag(spSerialPort, bLogString);
                Application.DoEvents();
                //**************************************************
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    strDiagReadString = string.Empty;
                    strReadMultiString = string.Empty;
                    bDiagGyroCollection = true;
                    // The multi-line reply to ?ws holds the identification that SetDeviceType
                    // turns into zImuDevice.eDevicetype. Every later branch on device type depends
                    // on this step having succeeded.
                    WriteSerialData(spSerialPort, "?ws" + "\r"); //get Device Name (Product Name), Serial # and Firmware
                    counter = 0;
                    // Uses the same polling pattern as the first check with a limit of 1: up to
                    // three reads and two one-second sleeps while the reads return 0.
                    while ((ExitCode = ReadSerialPortDiag(spSerialPort, bLogString)) == 0 && counter <= 1)
                    {

                        counter++;
                        Sleep(1000);
                        Application.DoEvents();
                    }

                    // strMultiGets keeps the raw ?ws reply so that the ?is step can pass it to
                    // SetBoardInfoTextBoxes together with the serial number.
                    strMultiGets = strReadMultiString;
                    sSerialString = strReadMultiString;
                    if (sSerialString == String.Empty)
                        intConnectionRetrys++;
                   
                        else
                       { 
                        // bDiagGyroCollection is reset only on success. After an empty reply it
                        // stays true into the single-line queries that follow.
                        SetDeviceType(sSerialString);
                        Application.DoEvents();
                        bDiagGyroCollection = false;
                        pbConfigProgress.Value = 20;
                    }
                }

              //**************************************************
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    // The reply is read once after half a second, with no polling loop, so a
                    // slower answer is counted as empty and adds to the retry counter.
                    WriteSerialData(spSerialPort, "?dr" + "\r");
                    Sleep(500);
                    bLogString = true;
                    ReadSerialPortDiag(spSerialPort, bLogString);

                    sSerialString = strDiagReadString;
                    if (sSerialString == String.Empty)
                       intConnectionRetrys++;
                    
                        else
                       {  
                        // The value is the text after the last comma with CR-LF pairs removed. For
                        // a reply "DR,1000" followed by a line break, subString becomes "1000". A
                        // bare CR without LF is not removed, and it then breaks the exact combo
                        // match and the numeric conversion.
                        commas = sSerialString.LastIndexOf(",");
                        if (commas >= 0)
                        {
                            String subString = sSerialString.Substring(commas + 1);
                            subString = subString.Replace(Environment.NewLine, String.Empty);

                            // FindStringExact ignores case and returns -1 when no item matches,
                            // and setting SelectedIndex to -1 leaves the combo with no selection.
                            cbDataRate.SelectedIndex = cbDataRate.FindStringExact(subString);

                            drMetersUnitCoeff = 9.80655f / Convert.ToDouble(subString);
                            drFeetUnitCoeff = 32.1737f / Convert.ToDouble(subString);
                            drDeltaRadCoeff = 50.0 / Convert.ToDouble(subString);
                            drDeltaDegCoeff = 2864.79f / Convert.ToDouble(subString);
                            zImuDevice.zConfigSettings.strDataRate = subString;
                            tbDiagDataRate.Text = zImuDevice.zConfigSettings.strDataRate;
                        }
                       
                    }
                }
                Application.DoEvents();

                //**************************************************
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    // Only the emptiness of this reply is used. The baud rate shown comes from the
                    // iBaudRate field, and the COM port comes from the port name the device object
                    // already holds, not from the reply text.
                    WriteSerialData(spSerialPort, "?baud" + "\r");
                    Sleep(100);
                    bLogString = true;
                    ReadSerialPortDiag(spSerialPort, bLogString);

                    sSerialString = strDiagReadString;
                    if (sSerialString == String.Empty)
                        intConnectionRetrys++;
                   
                        else
                       {  
                        zImuDevice.zConfigSettings.strBaudRate = iBaudRate.ToString();
                        cbConfigBaudRate.SelectedIndex = cbConfigBaudRate.FindStringExact(zImuDevice.zConfigSettings.strBaudRate);
                        cbConfigComPort.SelectedIndex = cbConfigComPort.FindStringExact(zImuDevice.spUUTComPort.PortName);
                       

                    }
                }
                Application.DoEvents();

                //**************************************************
                //Check for comms, then get device serial number
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    // The serial number is the text after the last comma of the reply. It is
                    // stored before the board-info boxes use it and before it becomes part of the
                    // test-filter file name.
                    WriteSerialData(spSerialPort, "?is" + "\r");
                    Sleep(500);
                    ReadSerialPortDiag(spSerialPort, bLogString);
                    Application.DoEvents();

                    sSerialString = strDiagReadString;
                    if (sSerialString == String.Empty)
                        intConnectionRetrys++;
                    
                       else
                       {  
                        commas = sSerialString.LastIndexOf(",");
                        if (commas >= 0)
                        {
                            String subString = sSerialString.Substring(commas + 1);
                            subString = subString.Replace(Environment.NewLine, String.Empty);
                            zImuDevice.strUUTSerialNumber = subString;

                        }
                        // The board-info boxes are filled only the first time for this device
                        // object. Later reads update strUUTSerialNumber but leave those boxes as
                        // they are while blnDeviceInfoPresent stays true.
                        if (!zImuDevice.blnDeviceInfoPresent)
                        {
                            SetBoardInfoTextBoxes(strMultiGets, zImuDevice.strUUTSerialNumber);
                            zImuDevice.blnDeviceInfoPresent = true;
                        }
                    }
                }
                Application.DoEvents();

                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    
                    pbConfigProgress.Value = 30;
                    // Output format is queried only for G_350N and the three DSP1760U types. All
                    // other types go to the else branch, which forces format index 0 and locks the
                    // format and filter-type combos.
                    if (zImuDevice.eDevicetype == DeviceTypeEnum.G_350N || zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1 || zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_2 || zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_3)
                    {

                        WriteSerialData(spSerialPort, "?outputfmt" + "\r");
                        Sleep(500);
                        ReadSerialPortDiag(spSerialPort, bLogString);
                        Application.DoEvents();

                        sSerialString = strDiagReadString;
                        if (sSerialString == String.Empty)
                            intConnectionRetrys++;
                        
                        else
                        {
                            commas = sSerialString.LastIndexOf(",");
                            if (commas >= 0)
                            {
                                String subString = sSerialString.Substring(commas + 1);
                                subString = subString.Replace(Environment.NewLine, String.Empty);
                                // The letter tests run in order, so a value containing "A" always
                                // selects index 0 even if it also contains "B" or "C". Inside this
                                // block the device test on the B branch holds for all four types,
                                // so any of them can get format B, while format C is accepted only
                                // for G_350N.
                                if (subString.Contains("A"))
                                {
                                    cbOutputFormat.SelectedIndex = 0;    // 0=a, 1=b, 2=c in UI
                                    zImuDevice.zConfigSettings.strOutputFormat = cbOutputFormat.Text;
                                }
                                else if (subString.Contains("B") && (zImuDevice.eDevicetype == DeviceTypeEnum.G_350N  ||
                                                                     zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1 ||
                                                                     zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_2 ||
                                                                     zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_3    ))
                                {
                                    cbOutputFormat.SelectedIndex = 1;
                                    zImuDevice.zConfigSettings.strOutputFormat = cbOutputFormat.Text;
                                }
                                else if (subString.Contains("C") && zImuDevice.eDevicetype == DeviceTypeEnum.G_350N)
                                {
                                    cbOutputFormat.SelectedIndex = 2;
                                    zImuDevice.zConfigSettings.strOutputFormat = cbOutputFormat.Text;
                                }
                                else
                                {
                                    // An unmatched format leaves cbOutputFormat and
                                    // strOutputFormat as the clear at the start left them. The
                                    // read carries on after the message box is closed.
                                    MessageBox.Show("Data format incompatible with device. Please reset in settings.");

                                }

                            }
                        }
                    }
                    else
                    {
                        // strOutputFormat is copied from the combo text after the index is set, so
                        // it holds the display text of item 0 rather than a reply value. The final
                        // layout code tests this text.
                        cbOutputFormat.SelectedIndex = 0;    // 0=a, 1=b, 2=c in UI
                        zImuDevice.zConfigSettings.strOutputFormat = cbOutputFormat.Text;

                        cbOutputFormat.SelectedIndex = 0;
                        cbOutputFormat.Enabled = false;
                        cbCfgFilttypeSelect.SelectedIndex = 0;
                        cbCfgFilttypeSelect.Enabled = false;


                    }
                }

                Application.DoEvents();
                //**************************************************
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    // Any "1" in the value after the last comma selects ENABLED and anything else
                    // selects Disabled, so an empty value after the comma reads as Disabled.
                    WriteSerialData(spSerialPort, "?filten" + "\r");
                    Sleep(500);
                    ReadSerialPortDiag(spSerialPort, bLogString);
                    Application.DoEvents();

                    sSerialString = strDiagReadString;
                    if (sSerialString == String.Empty)
                        intConnectionRetrys++;

                        else
                        {  
                        commas = sSerialString.LastIndexOf(",");
                        if (commas >= 0)
                        {
                            
                            String subString = sSerialString.Substring(commas + 1);
                            subString = subString.Replace(Environment.NewLine, String.Empty);
                            if (subString.Contains("1"))
                            {
                                cbFiltEnable.SelectedIndex = cbFiltEnable.FindStringExact("ENABLED");
                                zImuDevice.zConfigSettings.strFiltEnable = "ENABLED";
                            }
                            else
                            {
                                cbFiltEnable.SelectedIndex = cbFiltEnable.FindStringExact("Disabled");
                                zImuDevice.zConfigSettings.strFiltEnable = "Disabled";
                            }
                        }
                       
                    }
                }
                Application.DoEvents();
                pbConfigProgress.Value = 35;

                //**************************************************
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    // The axes reply is collected as multi-line text, so the collection flag is
                    // set and strReadMultiString is emptied first. Otherwise text left over from
                    // earlier steps would be parsed as axis data.
                    bDiagGyroCollection = true;
                    strReadMultiString = "";
                    WriteSerialData(spSerialPort, "?axes" + "\r");
                    Sleep(500);
                    counter = 0;
                    while ((ExitCode = ReadSerialPortDiag(spSerialPort, bLogString)) == 0 && counter <= 1)
                    {
                        counter++;
                        Sleep(1000);
                        Application.DoEvents();
                    }

                    sSerialString = strReadMultiString;
                    if (sSerialString == String.Empty)
                        intConnectionRetrys++;
                    else
                    {
                        //update default axis config for gyros
                        string[] sArrNewString = sSerialString.Split(',');
                        // Field 0 is skipped, and fields 1 to 9 fill the 3x3 install matrix row by
                        // row: X row from 1 to 3, Y row from 4 to 6, Z row from 7 to 9. A reply
                        // with fewer than ten fields throws IndexOutOfRangeException, and the
                        // outer catch then ends the whole read.
                        tbInstallSensorAxis_X_1.Text = sArrNewString[1];
                        tbInstallSensorAxis_X_2.Text = sArrNewString[2];
                        tbInstallSensorAxis_X_3.Text = sArrNewString[3];
                        tbInstallSensorAxis_Y_1.Text = sArrNewString[4];
                        tbInstallSensorAxis_Y_2.Text = sArrNewString[5];
                        tbInstallSensorAxis_Y_3.Text = sArrNewString[6];
                        tbInstallSensorAxis_Z_1.Text = sArrNewString[7];
                        tbInstallSensorAxis_Z_2.Text = sArrNewString[8];
                        tbInstallSensorAxis_Z_3.Text = sArrNewString[9];
                        
                    }
                }
                Application.DoEvents();

                //**************************************************
                //**************************************************
                bool bCustomFilters = false;
                // These flags collect results across the gyro and accel filter steps and pick the
                // final filter mode after both. Any Custom type gives "Custom", otherwise any
                // constants mismatch gives "Semi-Custom", otherwise "STANDARD". A step skipped by
                // the retry limit leaves its flags false.
                bool blnAcceleromterConstantsWrong = false;
                bool blnGyroConstantsWrong = false;
                bool bGyroConstantsPresent = true;
                bool bAccelConstantsPresent = true;

                double dCutoffConstant = 0.0;
                double dStopFreqConstantButter = 0.0;
                string strPrecomputedCutoffConstant = string.Empty;
                string strPrecomputedStopFreqConstantButter = string.Empty;

                // Both expected constants scale with the data rate read earlier. If ?dr never
                // succeeded, strDataRate holds whatever ProcessClearConfigTab or earlier code left
                // there, and unparsable text throws here.
                dCutoffConstant = Convert.ToDouble(zImuDevice.zConfigSettings.strDataRate) * drChebyConstant;
                dStopFreqConstantButter = Convert.ToDouble(zImuDevice.zConfigSettings.strDataRate) * drButterConstant;

                // Width 6 with two decimals pads on the left, so a product of 40 becomes " 40.00"
                // and 250 becomes "250.00". This text is matched verbatim inside the unit's filter
                // reply below, so padding and decimals must agree character for character; the
                // unit writes a decimal point whatever the computer's culture.
                strPrecomputedCutoffConstant = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0,6:0.00}", dCutoffConstant);
                strPrecomputedStopFreqConstantButter = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0,6:0.00}", dStopFreqConstantButter);

                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    // The gyro filter reply is single-line and is split on commas. Its type is
                    // found by substring tests against the whole reply in the order CHEBY, BUTTER,
                    // AVE, CUSTOM, and only the first match is applied.
                    WriteSerialData(spSerialPort, "?filttype,g" + "\r");
                    Sleep(500);
                    ReadSerialPortDiag(spSerialPort, bLogString);

                    sSerialString = strDiagReadString;
                    if (sSerialString == String.Empty)
                        intConnectionRetrys++;

                        else
                    {
                        commas = sSerialString.LastIndexOf(",");
                        if (commas >= 0)
                        {

                            String subString = sSerialString.Substring(commas + 1);
                            subString = subString.Replace(Environment.NewLine, String.Empty);
                            string[] sArrNewString = sSerialString.Split(',');
                            bool b4Commas = false;
                            // b4Commas is true when the split yields five or more fields. Fields 4
                            // and 5 are read only under this test together with the device test,
                            // and the CHEBY branch reads field 5, so a reply with exactly five
                            // fields would throw there.
                            if (sArrNewString.Length > 4)
                            {
                                b4Commas = true;
                            }
                            // For CHEBY, field 3 is shown as the order, field 4 as the stop gain
                            // and field 5 as the stop frequency. The Butterworth order combo is
                            // blanked so that only one filter family shows an order.
                            if (sSerialString.Contains("CHEBY"))
                            {
                                zImuDevice.zConfigSettings.strFiltTypeGyro = "CHEBY2";
                                cbFilterTypeGyro.SelectedIndex = cbFilterTypeGyro.FindStringExact("CHEBY2");
                                tbDiagFilttypeGyro.Text = "CHEBY2";
                                if (b4Commas && (zImuDevice.eDevicetype == DeviceTypeEnum.G_350N ||
                                    zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_3 ||
                                    zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_2 ||
                                    zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1))
                                {
                                    tbGyroStopFreqCheby.Text = sArrNewString[5];
                                    tbGyroStopGainCheby.Text = sArrNewString[4];
                                    cbFilterOrderChebyGyro.Text = sArrNewString[3];
                                    cbCfgFiltOrderButterGyro.SelectedIndex = 0;      //blank
                                    // The constants count as standard only when the reply contains
                                    // this exact text, with order 8, gain 0.0100 and the padded
                                    // cutoff. With a product of 40, the expected text ends in
                                    // ",CHEBY,8,0.0100, 40.00". The test is case-sensitive, and
                                    // any other order, gain, cutoff or spacing marks the gyro
                                    // constants as wrong.
                                    if (sSerialString.Contains("FILTTYPE,G,CHEBY,8,0.0100," + strPrecomputedCutoffConstant) == false)
                                    blnGyroConstantsWrong = true;
                            }

                            }
                            else if (sSerialString.Contains("BUTTER"))
                            {
                                zImuDevice.zConfigSettings.strFiltTypeGyro = "Butterworth";
                                cbFilterTypeGyro.SelectedIndex = cbFilterTypeGyro.FindStringExact("Butterworth");
                                tbDiagFilttypeGyro.Text = "BUTTER";
                                if (b4Commas && (zImuDevice.eDevicetype == DeviceTypeEnum.G_350N ||
                                    zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_3 ||
                                    zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_2 ||
                                    zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1))
                                {
                                    tbGyroCutoffButter.Text = sArrNewString[4];
                                    cbCfgFiltOrderButterGyro.Text = sArrNewString[3];
                                    cbFilterOrderChebyGyro.SelectedIndex = 0;      //blank
                                    // For BUTTER, field 4 is the cutoff and field 3 is the order.
                                    // Standard means the reply contains order 8 followed by the
                                    // padded Butterworth constant. With a product of 250, that is
                                    // ",BUTTER,8,250.00".
                                    if (sSerialString.Contains("FILTTYPE,G,BUTTER,8," + strPrecomputedStopFreqConstantButter) == false)
                                    blnGyroConstantsWrong = true;
                            }

                            }
                            else if (sSerialString.Contains("AVE"))
                            {
                                zImuDevice.zConfigSettings.strFiltTypeGyro = "Uniform Averager";
                                cbFilterTypeGyro.SelectedIndex = cbFilterTypeGyro.FindStringExact("Uniform Averager");
                                tbDiagFilttypeGyro.Text = "AVERAGER";

                                cbCfgFiltOrderButterGyro.SelectedIndex = 0;      //blank
                                cbFilterOrderChebyGyro.SelectedIndex = 0;      //blank

                                // An averager has no coefficients, so the boxes are blanked and
                                // the flag is cleared. The later ?fc gyro step then skips copying
                                // its reply into these boxes.
                                bGyroConstantsPresent = false;
                                foreach (Control c in gbGyroFilterCoeffs.Controls)
                                {
                                    TextBox tb = c as TextBox;
                                    if (tb != null)
                                    {
                                        tb.BackColor = Color.White;
                                       tb.Text = "";
                                    }
                                }
                            }

                            else if (sSerialString.Contains("CUSTOM"))
                            {
                                // Custom filters skip the constants comparison entirely.
                                // bCustomFilters alone decides the final "Custom" mode.
                                zImuDevice.zConfigSettings.strFiltTypeGyro = "Custom";
                                cbFilterTypeGyro.SelectedIndex = cbFilterTypeGyro.FindStringExact("Custom");
                                tbDiagFilttypeGyro.Text = "CUSTOM";
                                bCustomFilters = true;
                            }
                        }
                    }
                }
                Application.DoEvents();
                //**************************************************
                pbConfigProgress.Value = 45;
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    // The accelerometer filter step runs only for devices where IsDspOrIrsDevice
                    // is false, and it otherwise follows the gyro step field for field with the
                    // "FILTTYPE,A," prefix. For DSP or IRS devices the accel filter combo just
                    // shows "n/a".
                    if (!IsDspOrIrsDevice())
                    {
                        WriteSerialData(spSerialPort, "?filttype,a" + "\r");
                        Sleep(500);
                        ReadSerialPortDiag(spSerialPort, bLogString);
                        Application.DoEvents();

                        sSerialString = strDiagReadString;
                        if (sSerialString == String.Empty)
                            intConnectionRetrys++;

                            else
                        {
                            commas = sSerialString.LastIndexOf(",");
                            if (commas >= 0)
                            {

                                String subString = sSerialString.Substring(commas + 1);
                                subString = subString.Replace(Environment.NewLine, String.Empty);
                                string[] sArrNewString = sSerialString.Split(',');
                                bool b4Commas = false;
                                if (sArrNewString.Length > 4)
                                {
                                    b4Commas = true;
                                }
                                if (sSerialString.Contains("CHEBY"))
                                {
                                    zImuDevice.zConfigSettings.strFiltTypeAccel = "CHEBY2";
                                    cbFilterTypeAcccels.SelectedIndex = cbFilterTypeAcccels.FindStringExact("CHEBY2");
                                    tbDiagFilttypeAccel.Text = "CHEBY2";
                                    if (b4Commas && (zImuDevice.eDevicetype == DeviceTypeEnum.G_350N ||
                                        zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_3 ||
                                        zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_2 ||
                                        zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1))
                                    {
                                        tbAccelStopFreqCheby.Text = sArrNewString[5];
                                        tbAccelStopGainCheby.Text = sArrNewString[4];
                                        cbFilterOrderChebyAccel.Text = sArrNewString[3];
                                        cbCfgFiltOrderButterAccel.SelectedIndex = 0;      //blank
                                        // A mismatch in the accel constants sets its own flag,
                                        // which gives "Semi-Custom" below just as a gyro mismatch
                                        // does.
                                        if (sSerialString.Contains("FILTTYPE,A,CHEBY,8,0.0100," + strPrecomputedCutoffConstant) == false)
                                        blnAcceleromterConstantsWrong = true;
                                }
                                }
                                else if (sSerialString.Contains("BUTTER"))
                                {
                                    zImuDevice.zConfigSettings.strFiltTypeAccel = "Butterworth";
                                    cbFilterTypeAcccels.SelectedIndex = cbFilterTypeAcccels.FindStringExact("Butterworth");
                                    tbDiagFilttypeAccel.Text = "BUTTER";
                                    if (b4Commas && (zImuDevice.eDevicetype == DeviceTypeEnum.G_350N ||
                                        zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_3 ||
                                        zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_2 ||
                                        zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1))
                                    {
                                        tbAccelCutoffButter.Text = sArrNewString[4];
                                        cbCfgFiltOrderButterAccel.Text = sArrNewString[3];
                                        cbFilterOrderChebyAccel.SelectedIndex = 0;      //blank
                                        if (sSerialString.Contains("FILTTYPE,A,BUTTER,8," + strPrecomputedStopFreqConstantButter) == false)
                                        blnAcceleromterConstantsWrong = true;
                                }

                                }
                                else if (sSerialString.Contains("AVE"))
                                {
                                    zImuDevice.zConfigSettings.strFiltTypeAccel = "Uniform Averager";
                                    cbFilterTypeAcccels.SelectedIndex = cbFilterTypeAcccels.FindStringExact("Uniform Averager");
                                    tbDiagFilttypeAccel.Text = "AVERAGER";

                                    cbCfgFiltOrderButterAccel.SelectedIndex = 0;      //blank
                                    cbFilterOrderChebyAccel.SelectedIndex = 0;      //blank

                                    // Clears the accel coefficient boxes and the flag, so the
                                    // later ?fc accel reply is not copied into them.
                                    bAccelConstantsPresent = false;
                                    foreach (Control c in panelSettingAccelFiltCoef.Controls)
                                    {
                                        TextBox tb = c as TextBox;
                                        if (tb != null)
                                        {
                                            tb.BackColor = Color.White;
                                            tb.Text = "";
                                        }
                                    }
                                }

                                else if (sSerialString.Contains("CUSTOM"))
                                {
                                    zImuDevice.zConfigSettings.strFiltTypeAccel = "Custom";
                                    cbFilterTypeAcccels.SelectedIndex = cbFilterTypeAcccels.FindStringExact("Custom");
                                    tbDiagFilttypeAccel.Text = "CUSTOM";
                                    bCustomFilters = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // "n/a" is set as text, not as a list item. The accel filter type stored
                        // in zConfigSettings is not changed on this path, and it still goes into
                        // the test file name.
                        cbFilterTypeAcccels.Text = "n/a";
                    }
                }

                // Custom takes precedence over a constants mismatch. Every order combo is blanked
                // because custom coefficients have no single order to show.
                if (bCustomFilters == true)
                {
                    cbCfgFilttypeSelect.Text = "Custom";
                    cbCfgFiltOrderButterAccel.SelectedIndex = 0;      //blank
                    cbCfgFiltOrderButterGyro.SelectedIndex = 0;      //blank
                    cbFilterOrderChebyAccel.SelectedIndex = 0;      //blank
                    cbFilterOrderChebyGyro.SelectedIndex = 0;      //blank

                }
                else
                {
                    if (blnAcceleromterConstantsWrong == true || blnGyroConstantsWrong == true)
                    {
                        cbCfgFilttypeSelect.Text = "Semi-Custom";
                    }
                    else
                    {
                        cbCfgFilttypeSelect.Text = "STANDARD";
                    }
                }

                //**************************************************
                gbSemiCustomFillters.Enabled = false;
                gbGyroFilterCoeffs.Enabled = false;

                // Setting Text to the value it already has raises no TextChanged event. Switching
                // to "ENABLED" and back to "Disabled" makes the combo's change handling run with
                // the Disabled value that was read.
                if (cbFiltEnable.Text.Contains("Disabled"))
                {
                    //ugly hack for Config Filt_Enable = disabled bug
                    cbFiltEnable.Text = "ENABLED";
                    cbFiltEnable.Text = "Disabled";
                }
                Application.DoEvents();
                //**************************************************

                rbTestFilter.Enabled = true;
                rbSettingsReset.Enabled = true;
                rbSettingsSave.Enabled = true;

                // Spaces are replaced only in the device-type text. With device text "A B", serial
                // 123, rate 1000, gyro "Uniform Averager" and accel "CHEBY2", the name is
                // "A_B_123_1000_Gyros_Uniform Averager_Accels_CHEBY2.txt", and the filter-type
                // space is kept.
                String strTempDeviceStr = GetDeviceType();
                strTempDeviceStr = strTempDeviceStr.Replace(" ", "_");
                // The file name is built even when the retry limit was reached, so it can contain
                // values left by the clear or by an earlier device.
                zImuDevice.IMUTestFiltFileName = strTempDeviceStr + "_" + zImuDevice.strUUTSerialNumber + "_" + zImuDevice.zConfigSettings.strDataRate + "_Gyros_" + zImuDevice.zConfigSettings.strFiltTypeGyro + "_Accels_" + zImuDevice.zConfigSettings.strFiltTypeAccel + ".txt";
                tbSelectTestFiltFileName.Text = MAIN_DORBEDOR_FILE_PATH + zImuDevice.IMUTestFiltFileName;

                //**************************************************
                if (intConnectionRetrys < MAX_COMMAND_RETRIES && !IsDspOrIrsDevice())
                {
                    // Accelerometer coefficients are read only for non-DSP, non-IRS devices.
                    // G_350N gets the ?fc20 form of the command and every other type gets ?fc.
                    bDiagGyroCollection = true;
                    strReadMultiString = string.Empty;
                    if (zImuDevice.eDevicetype == DeviceTypeEnum.G_350N)
                        WriteSerialData(spSerialPort, "?fc20,a" + "\r");
                    else
                        WriteSerialData(spSerialPort, "?fc,a" + "\r");
                    Sleep(1000);
                    counter = 0;
                    while ((ExitCode = ReadSerialPortDiag(spSerialPort, bLogString)) == 0 && counter <= 1)
                    {
                        counter++;
                        Sleep(1000);
                        Application.DoEvents();
                    }


                    // The retry counter goes up only when the multi-line reply is empty. A
                    // non-empty reply with too few fields throws in the copy below instead.
                    sSerialString = strReadMultiString;
                    if (sSerialString == String.Empty)
                        intConnectionRetrys++;
                        
                        else
                    {
                        //update default FC Matrix for accels
                        sSerialString = sSerialString.Replace(Environment.NewLine, ",");
                        // Line breaks are turned into commas first so that the rows of a
                        // multi-line reply form one flat list. The leading spaces that remain at
                        // the start of each following row are why fields 7, 12 and 17 are trimmed.
                        string[] sArrNewString = sSerialString.Split(',');

                        // Fields 2 to 21 fill four rows of five coefficients, in the order A1, A2,
                        // B0, B1, B2 for each row. Fields 0 and 1 are skipped, so the list must
                        // have at least 22 entries or indexing throws.
                        if (bAccelConstantsPresent)
                        {
                            tbA01.Text = sArrNewString[2];
                            tbA02.Text = sArrNewString[3];
                            tbB00.Text = sArrNewString[4];
                            tbB01.Text = sArrNewString[5];
                            tbB02.Text = sArrNewString[6];
                            tbA11.Text = sArrNewString[7].TrimStart();
                            tbA12.Text = sArrNewString[8];
                            tbB10.Text = sArrNewString[9];
                            tbB11.Text = sArrNewString[10];
                            tbB12.Text = sArrNewString[11];
                            tbA21.Text = sArrNewString[12].TrimStart();
                            tbA22.Text = sArrNewString[13];
                            tbB20.Text = sArrNewString[14];
                            tbB21.Text = sArrNewString[15];
                            tbB22.Text = sArrNewString[16];
                            tbA31.Text = sArrNewString[17].TrimStart();
                            tbA32.Text = sArrNewString[18];
                            tbB30.Text = sArrNewString[19];
                            tbB31.Text = sArrNewString[20];
                            tbB32.Text = sArrNewString[21];
                            // The collection flag is cleared only when coefficients were copied.
                            // After an averager reply, or an empty one, it stays true until the
                            // next step sets it again.
                            bDiagGyroCollection = false;

                        }

                    }
                    Application.DoEvents();
                }
                //**************************************************
                bDiagGyroCollection = true;
                strReadMultiString = string.Empty;
                // The gyro coefficient read is not limited to non-DSP devices. G_350N and the
                // three DSP1760U types use ?fc20,g, and all other types, including the DSP1760
                // ones, use ?fc,g.
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    if (zImuDevice.eDevicetype == DeviceTypeEnum.G_350N || zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_3 || zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_2 || zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1)
                        WriteSerialData(spSerialPort, "?fc20,g" + "\r");
                    else
                        WriteSerialData(spSerialPort, "?fc,g" + "\r");
                    Sleep(1000);
                    counter = 0;
                    while ((ExitCode = ReadSerialPortDiag(spSerialPort, bLogString)) == 0 && counter <= 1)
                    {

                        counter++;
                        Sleep(1000);
                        Application.DoEvents();
                    }


                    sSerialString = strReadMultiString;
                    if (sSerialString == String.Empty)
                        intConnectionRetrys++;
                        else
                    {
                        //update default FC Matrix for Gyros
                        sSerialString = sSerialString.Replace(Environment.NewLine, ",");
                        // The gyro reply is flattened and indexed like the accel one, and its
                        // fields 2 to 21 go into the tbg boxes in the same A1, A2, B0, B1, B2 row
                        // order.
                        string[] sArrNewString = sSerialString.Split(',');



                          // Skipped when the gyro filter is an averager, which keeps the boxes
                          // blanked by the filter-type step.
                          if (bGyroConstantsPresent)
                        {
                            tbgA01.Text = sArrNewString[2];
                            tbgA02.Text = sArrNewString[3];
                            tbgB00.Text = sArrNewString[4];
                            tbgB01.Text = sArrNewString[5];
                            tbgB02.Text = sArrNewString[6];
                            tbgA11.Text = sArrNewString[7].TrimStart();
                            tbgA12.Text = sArrNewString[8];
                            tbgB10.Text = sArrNewString[9];
                            tbgB11.Text = sArrNewString[10];
                            tbgB12.Text = sArrNewString[11];
                            tbgA21.Text = sArrNewString[12].TrimStart();
                            tbgA22.Text = sArrNewString[13];
                            tbgB20.Text = sArrNewString[14];
                            tbgB21.Text = sArrNewString[15];
                            tbgB22.Text = sArrNewString[16];
                            tbgA31.Text = sArrNewString[17].TrimStart();
                            tbgA32.Text = sArrNewString[18];
                            tbgB30.Text = sArrNewString[19];
                            tbgB31.Text = sArrNewString[20];
                            tbgB32.Text = sArrNewString[21];
                            bDiagGyroCollection = false;
                            Application.DoEvents();

                        }


                    }
                }
                Application.DoEvents();

                //**************************************************
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    // The rotation format is stored before ?rotunits runs because the units step
                    // picks between angle and rate labels by testing strRotFmt for "DELTA".
                    WriteSerialData(spSerialPort, "?rotfmt" + "\r");
                    Sleep(500);
                    ReadSerialPortDiag(spSerialPort, bLogString);
                    Application.DoEvents();

                    sSerialString = strDiagReadString;
                    if (sSerialString == String.Empty)
                        intConnectionRetrys++;

                        else
                    {
                        commas = sSerialString.LastIndexOf(",");
                        if (commas >= 0)
                        {

                            String subString = sSerialString.Substring(commas + 1);
                            subString = subString.Replace(Environment.NewLine, String.Empty);
                            cbRotFormat.SelectedIndex = cbRotFormat.FindStringExact(subString);
                            // The combo gets -1, meaning no selection, for a value it does not
                            // list. strRotFmt still stores the raw text, and that text is what the
                            // DELTA test below sees.
                            zImuDevice.zConfigSettings.strRotFmt = subString;

                           
                    }
                    }
                }
                Application.DoEvents();

                //**************************************************
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    // The unit labels are chosen from the units and the format together. RAD with
                    // a DELTA format shows "RAD", RAD otherwise shows "RAD/SEC", and DEG works the
                    // same way. A value containing neither RAD nor DEG leaves combo and labels
                    // unchanged.
                    WriteSerialData(spSerialPort, "?rotunits" + "\r");
                    Sleep(500);
                    ReadSerialPortDiag(spSerialPort, bLogString);
                    Application.DoEvents();

                    sSerialString = strDiagReadString;
                    if (sSerialString == String.Empty)
                        intConnectionRetrys++;

                        else
                    {
                        commas = sSerialString.LastIndexOf(",");
                        if (commas >= 0)
                        {

                            String subString = sSerialString.Substring(commas + 1);
                            subString = subString.Replace(Environment.NewLine, String.Empty);
                            if (subString.Contains("RAD"))
                            {
                                cbRotUnits.SelectedIndex = cbRotUnits.FindStringExact("RADIANS");
                                zImuDevice.zConfigSettings.strRotUnits = "RADIANS";
                                if (zImuDevice.zConfigSettings.strRotFmt.Contains("DELTA"))
                                {
                                    tbGyroXUnits.Text = "RAD";
                                    tbGyroYUnits.Text = "RAD";
                                    tbGyroZUnits.Text = "RAD";
                                }
                                else
                                {
                                    tbGyroXUnits.Text = "RAD/SEC";
                                    tbGyroYUnits.Text = "RAD/SEC";
                                    tbGyroZUnits.Text = "RAD/SEC";
                                }
                            }
                            else if (subString.Contains("DEG"))
                            {
                                cbRotUnits.SelectedIndex = cbRotUnits.FindStringExact("Degrees");
                                zImuDevice.zConfigSettings.strRotUnits = "Degrees";
                                if (zImuDevice.zConfigSettings.strRotFmt.Contains("DELTA"))
                                {
                                    tbGyroXUnits.Text = "DEG";
                                    tbGyroYUnits.Text = "DEG";
                                    tbGyroZUnits.Text = "DEG";
                                }
                                else
                                {
                                    tbGyroXUnits.Text = "DEG/SEC";
                                    tbGyroYUnits.Text = "DEG/SEC";
                                    tbGyroZUnits.Text = "DEG/SEC";
                                }
                            }
                        }
                    }
                }
                Application.DoEvents();
                //**************************************************
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    if (!IsDspOrIrsDevice())
                    {
                        // Linear output is queried only for non-DSP, non-IRS devices, and for
                        // those devices both linear combos show "n/a" instead.
                        pbConfigProgress.Value = 60;
                        WriteSerialData(spSerialPort, "?linfmt" + "\r");
                        Sleep(500);
                        ReadSerialPortDiag(spSerialPort, bLogString);
                        Application.DoEvents();

                        sSerialString = strDiagReadString;
                        if (sSerialString == String.Empty)
                            intConnectionRetrys++;

                            else
                        {
                            commas = sSerialString.LastIndexOf(",");
                            if (commas >= 0)
                            {

                                String subString = sSerialString.Substring(commas + 1);
                                subString = subString.Replace(Environment.NewLine, String.Empty);
                                cbLinFormat.SelectedIndex = cbLinFormat.FindStringExact(subString);
                                zImuDevice.zConfigSettings.strLinFmt = subString;


                            }
                        }
                        pbConfigProgress.Value = 70;

                        // This test reads strLinFmt even when the ?linfmt reply was empty, so it
                        // then uses whatever value the field already held. An ACCEL format fixes
                        // the units to g and locks the combo without sending ?linunits.
                        if (zImuDevice.zConfigSettings.strLinFmt.Contains("ACCEL"))
                        {
                            zImuDevice.zConfigSettings.strLinUnits = "g";
                            cbLinUnits.Text = "g";
                            cbLinUnits.Enabled = false;
                            tbAccelXUnits.Text = zImuDevice.zConfigSettings.strLinUnits;
                            tbAccelYUnits.Text = zImuDevice.zConfigSettings.strLinUnits;
                            tbAccelZUnits.Text = zImuDevice.zConfigSettings.strLinUnits;

                        }
                        else
                        {
                            // ?linunits is sent only for formats other than ACCEL. METERS maps to
                            // "m/s" labels and FEET to "ft/s", and any other value leaves the
                            // units as they were.
                            WriteSerialData(spSerialPort, "?linunits" + "\r");
                            Sleep(500);
                            ReadSerialPortDiag(spSerialPort, bLogString);
                            Application.DoEvents();

                            sSerialString = strDiagReadString;
                            if (sSerialString == String.Empty)
                                intConnectionRetrys++;

                            else
                            {
                                commas = sSerialString.LastIndexOf(",");
                                if (commas >= 0)
                                {

                                    String subString = sSerialString.Substring(commas + 1);
                                    subString = subString.Replace(Environment.NewLine, String.Empty);
                                    if (subString.Contains("METERS"))
                                    {
                                        cbLinUnits.SelectedIndex = cbLinUnits.FindStringExact("METERS/SEC");
                                        zImuDevice.zConfigSettings.strLinUnits = "METERS/SEC";
                                        tbAccelXUnits.Text = "m/s";
                                        tbAccelYUnits.Text = "m/s";
                                        tbAccelZUnits.Text = "m/s";
                                    }
                                    else if (subString.Contains("FEET"))
                                    {
                                        cbLinUnits.SelectedIndex = cbLinUnits.FindStringExact("Feet/Sec");
                                        zImuDevice.zConfigSettings.strLinUnits = "Feet/Sec";
                                        tbAccelXUnits.Text = "ft/s";
                                        tbAccelYUnits.Text = "ft/s";
                                        tbAccelZUnits.Text = "ft/s";
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        cbLinUnits.Text = "n/a";
                        cbLinFormat.Text = "n/a";
                    }
               }
                Application.DoEvents();
                //**************************************************
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    // The sync mode is copied as given. A value the combo does not list clears its
                    // selection while strMsync still stores the raw text.
                    WriteSerialData(spSerialPort, "?msync" + "\r");
                    Sleep(500);
                    ReadSerialPortDiag(spSerialPort, bLogString);
                    Application.DoEvents();

                    sSerialString = strDiagReadString;
                    if (sSerialString == String.Empty)
                        intConnectionRetrys++;

                        else
                    {
                        commas = sSerialString.LastIndexOf(",");
                        if (commas >= 0)
                        {

                            String subString = sSerialString.Substring(commas + 1);
                            subString = subString.Replace(Environment.NewLine, String.Empty);
                            cbMsync.SelectedIndex = cbMsync.FindStringExact(subString);
                            zImuDevice.zConfigSettings.strMsync = subString;


                    }
                    }
                }
                Application.DoEvents();
                pbConfigProgress.Value = 80;
                //**************************************************
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    // The temperature value is tested in the order C_100, C, F_100, F. The _100
                    // forms must come first because "C_100" also contains "C". blnTempUnitsIs100
                    // records whether one of the _100 forms was read.
                    WriteSerialData(spSerialPort, "?tempunits" + "\r");
                    Sleep(500);
                    ReadSerialPortDiag(spSerialPort, bLogString);
                    Application.DoEvents();

                    sSerialString = strDiagReadString;

                    if (sSerialString == String.Empty)
                        intConnectionRetrys++;

                    else
                    {
                        commas = sSerialString.LastIndexOf(",");
                        if (commas >= 0)
                        {

                            String subString = sSerialString.Substring(commas + 1);
                            subString = subString.Replace(Environment.NewLine, String.Empty);
                            if (subString.Contains("C_100"))
                            {
                                zImuDevice.zConfigSettings.strTempUnits = "Celsius 100";
                                cbTemperatureUnits.SelectedIndex = cbTemperatureUnits.FindStringExact("Celsius 100");
                                tbTemperatureUnits.Text = "C";
                                blnTempUnitsIs100 = true;
                            }
                            else if (subString.Contains("C"))
                            {
                                cbTemperatureUnits.SelectedIndex = cbTemperatureUnits.FindStringExact("CELSIUS");
                                tbTemperatureUnits.Text = "C";
                                zImuDevice.zConfigSettings.strTempUnits = "CELSIUS";
                                blnTempUnitsIs100 = false;
                            }

                            else if (subString.Contains("F_100"))
                            {
                                zImuDevice.zConfigSettings.strTempUnits = "Fahrenheit 100";
                                cbTemperatureUnits.SelectedIndex = cbTemperatureUnits.FindStringExact("Fahrenheit 100");
                                tbTemperatureUnits.Text = "F";

                                blnTempUnitsIs100 = true;
                            }
                            else if (subString.Contains("F"))
                            {
                                zImuDevice.zConfigSettings.strTempUnits = "Fahrenheit";
                                cbTemperatureUnits.SelectedIndex = cbTemperatureUnits.FindStringExact("Fahrenheit");
                                tbTemperatureUnits.Text = "F";
                                blnTempUnitsIs100 = false;
                            }
                        }
                    }
                }
                // The reply fields are emptied so that no later reader sees this session's
                // replies.
                strDiagReadString = string.Empty;
                strReadMultiString = string.Empty;
                
                pbConfigProgress.Value = 100;

                 //**************************************************
                WriteSerialData(spSerialPort, "=debug,0" + "\r");
                // "=debug,0" is sent whether or not the read succeeded, but it is skipped when an
                // exception ends the read early. This test decides between applying the layout and
                // showing the comms-lost message.
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    // Re-enables the coefficient groups disabled during the read, and only on
                    // success.
                    gbSemiCustomFillters.Enabled = true;
                    gbGyroFilterCoeffs.Enabled = true;

                    if (cbLinFormat.Text.Contains("ACCEL"))
                    {
                        cbLinUnits.Text = "g";
                    }
                    setRotUnits();

                    // The sensor tab layout is chosen from the stored output-format text. A
                    // "c-optional" format shows magnetometers and accels with the temperature
                    // group at y 1274, DSP or IRS devices hide accels and use y 694, and all
                    // others show accels at y 985. The scroll position is reset first so the fixed
                    // location is measured from the top of the panel.
                    if (zImuDevice.zConfigSettings.strOutputFormat.Contains("c-optional"))
                    {
                        gbSensorMags.Visible = true;
                        gbSensorAccels.Visible = true;
                        gbSensorAccels.Enabled = true;
                        tbSensors.AutoScrollPosition = new Point(0, 0);
                        gbSensorTemp.Location = new Point(34, 1274);
                    }
                    else
                    {
                        gbSensorMags.Visible = false;
                        if (IsDspOrIrsDevice())
                        {
                            gbSensorAccels.Visible = false;
                            gbSensorAccels.Enabled = false;
                            tbSensors.AutoScrollPosition = new Point(0, 0);
                            gbSensorTemp.Location = new Point(34, 694);
                        }
                        else
                        {
                            gbSensorAccels.Visible = true;
                            gbSensorAccels.Enabled = true;
                            tbSensors.AutoScrollPosition = new Point(0, 0);
                            gbSensorTemp.Location = new Point(34, 985);
                        }
                    }

                    // Only G_350N changes the logging magnetometer visibility here. For other
                    // types gbSensorMags follows the layout choice above and
                    // SetLoggingMagVisibilty is not called.
                    bool blnMagsVisible = true;
                    if (zImuDevice.eDevicetype == DeviceTypeEnum.G_350N)
                    {
                        if (zImuDevice.zConfigSettings.strOutputFormat.Contains("c-optional"))
                        {
                            gbSensorMags.Visible = true;
                            blnMagsVisible = true;
                            SetLoggingMagVisibilty(blnMagsVisible);
                        }
                        else
                        {
                            gbSensorMags.Visible = false;
                            blnMagsVisible = false;
                            SetLoggingMagVisibilty(blnMagsVisible);
                        }
                    }

                    // For DSP or IRS devices, every accelerometer-related control on the settings,
                    // dashboard and diagnostics views is hidden or disabled. The else branch shows
                    // them all again, so switching from a DSP unit to an IMU restores them.
                    if (IsDspOrIrsDevice())
                    {
                        ProcessDspIrsGuiAccelDisable();
                        cbFilterTypeAcccels.Visible = false;
                        label33.Visible = false;
                        cbLinFormat.Visible = false;
                        label26.Visible = false;
                        cbLinUnits.Visible = false;
                        label25.Visible = false;

                        //Dashboard
                        panel9.Visible = false;
                        lblAccelData.Visible = false;
                        lblDashSurge.Visible = false;
                        lblDashSway.Visible = false;
                        lblDashHeave.Visible = false;
                        tbDashAccelX.Visible = false;
                        tbDashAccelY.Visible = false;
                        tbDashAccelZ.Visible = false;
                        lblDashSurgeUnits.Visible = false;
                        lblDashSwayUnits.Visible = false;
                        lblDashHeaveUnits.Visible = false;

                        //below is for totally IR all device types
                        tbDiagFilttypeAccel.Enabled = false;
                        lblDiagsFiltTypeAccel.Enabled = false;

                    }
                    else
                    {
                        cbFilterTypeAcccels.Visible = true;
                        label33.Visible = true;
                        cbLinFormat.Visible = true;
                        label26.Visible = true;
                        cbLinUnits.Visible = true;
                        label25.Visible = true;

                        //Dashboard
                        panel9.Visible = true;
                        lblAccelData.Visible = true;
                        lblDashSurge.Visible = true;
                        lblDashSway.Visible = true;
                        lblDashHeave.Visible = true;
                        tbDashAccelX.Visible = true;
                        tbDashAccelY.Visible = true;
                        tbDashAccelZ.Visible = true;
                        lblDashSurgeUnits.Visible = true;
                        lblDashSwayUnits.Visible = true;
                        lblDashHeaveUnits.Visible = true;

                        //below is for totally IR all device types
                        tbDiagFilttypeAccel.Enabled = true;
                        lblDiagsFiltTypeAccel.Enabled = true;
                    }
                    // The _2 and _1 variants of DSP1760 and DSP1760U hide every Y-gyro control,
                    // and the _1 variants also hide the X ones below. The sensor enable boxes are
                    // unchecked as well as hidden, so those axes are off, not just invisible.
                    if (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_2 || zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760_2 || zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1 || zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760_1)
                    {
                        label215.Visible = false;
                        tbPitch.Visible = false;
                        lblDashPitchUnit.Visible = false;
                        lblGyroY.Visible = false;
                        tbGyroY.Visible = false;
                        tbGyroYUnits.Visible = false;
                        pbGyroYStatus.Visible = false;
                        label155.Visible = false;
                        tbSensorGyroY.Visible = false;
                        cbSensorGyroYEnabled.Visible = false;
                        cbSensorGyroYEnabled.Checked = false;
                    }
                    if (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1 || zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760_1)
                    {
                        label121.Visible = false;
                        tbRoll.Visible = false;
                        lblDashRollUnit.Visible = false;
                        lblGyroX.Visible = false;
                        tbGyroX.Visible = false;
                        tbGyroXUnits.Visible = false;
                        pbGyroXStatus.Visible = false;
                        label156.Visible = false;
                        tbSensorGyroX.Visible = false;
                        cbSensorGyroXEnabled.Visible = false;
                        cbSensorGyroXEnabled.Checked = false;
                    }

                    // Called last so it sees the unit selections set by the rotation, linear and
                    // temperature steps above.
                    SetSensorUnits();
                }


                else
                {
                    // Reached once intConnectionRetrys reaches MAX_COMMAND_RETRIES at any step.
                    // Values read before that point stay in the controls.
                    MessageBox.Show("Please Check Comms: Cannot Connect to Device");
                    tbSettingsMessageBox.Text += "COMMS Lost While Reading\r\n";
                }

                // The one-second pause keeps the full progress bar visible before it is reset. The
                // timer and the configuration-read flag are then cleared, but only on this normal
                // path.
                Sleep(1000);
                pbConfigProgress.Value = 0;
                timerSettingsElapsedTime.Stop();
                zImuDevice.blnIsConfigurationRead = false;

            }
            catch (Exception ex)
            {
                // An exception anywhere in the try, for example from a failed port open, an
                // unparsable number or a short reply, shows its message and skips the progress
                // reset, the timer stop, the flag reset and, if it came early enough, "=debug,0".
                MessageBox.Show(ex.Message);
            }
            // Runs after both the normal path and the catch, so the tab control is always
            // re-enabled unless the message box itself throws.
            tbIMUAlInOne.Enabled = true;
        }


    }
}
