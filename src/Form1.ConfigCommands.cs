/*
 * Runs three device configuration jobs for Form1 over a serial port: a factory reset, writing the
 * changed settings from the configuration tab, and a filter test whose output is saved to a file.
 * Each job disables tbIMUAlInOne and starts timerSettingsElapsedTime. Once it goes ahead, it opens
 * the port if needed and sends "=debug,1" and then "=halt" before its real commands. Each command
 * goes out through WriteSerialData, followed by a fixed Sleep, and replies are taken from shared
 * fields such as strDiagReadString and strReadMultiString after ReadSerialPortDiag runs. A read
 * must therefore follow its write before the next command reuses those fields. The reset and the
 * baud change both close zImuDevice.spUUTComPort and replace it with the port AutoDetect finds,
 * updating comPort and iBaudRate, while Application.DoEvents between steps lets the form process
 * messages as these methods block.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;


using System.Drawing;
using System.Reflection.Emit;
using System.Windows.Forms.DataVisualization.Charting;



namespace IMU_SDK_TABBED
{
    /// <summary>
    /// Description of MainForm.
    /// </summary>
    #region Config
    public partial class Form1 : Form
    {
        /// <summary>
        /// Asks for confirmation and goes ahead only when iBaudRate is 921600 or 4147200. It sends
        /// two probe commands, and each one that returns nothing adds one to intConnectionRetrys.
        /// "=rstcfg" goes out only while that count is below MAX_COMMAND_RETRIES. After the reset
        /// the port is closed and found again through AutoDetect, three combo boxes are set back to
        /// their default text, and GetBoardInfo reads the device state back. For example, two
        /// silent probes give a count of 2, and that is what gets compared with the limit.
        /// </summary>
        public void ProcessConfigResetSettings(SerialPort spSerialPort)
        {
            // tbIMUAlInOne stays disabled while DoEvents lets other UI events run. The last line
            // enables it again whatever the user answered and whether or not an exception was
            // caught.
            tbIMUAlInOne.Enabled = false;

            // Counts passes of the drain loop further down. It is reset to 0 just before that
            // loop.
            int i = 0;

            //Yes/No dialog box
            DialogResult dialogResult = MessageBox.Show("Are you sure you want to reset the DEVICE to factory defaults?", "Are you sure you want to reset the device to factory defaults?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // Only Yes goes ahead. Because Button2 is the default, pressing Enter answers No and
            // nothing is written to the port.
            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                //Must first save a minimum of a 921,600 baud rate to the device using the "Save Config To Device" option before attempting to 
                //reset to factory default settings. If saved in v1.5.2.3 and earlier, the IMU-1500CC device will require a cycle of power to boot 
                //up to 921,600 baud. If saved in v1.5.2.3 and earlier, the IMU-1725 and IMU-1750 devices have a Windows COM port limitation, 
                //the device will continuously boot up in a 9600 baud state.
                if (iBaudRate == 921600 || iBaudRate == 4147200)
                {
                    // An exception from opening or writing the port skips every later step of the
                    // reset and shows its message text. The code after this if/else still runs.
                    try
                    {
                        // Starting from 0 means only the two probes of this run count toward
                        // MAX_COMMAND_RETRIES.
                        intConnectionRetrys = 0;
                        timerSettingsElapsedTime.Start();
                        // Small fixed values step the progress bar through the reset (5, 10, 20
                        // and so on up to 95), and it returns to 0 when the run ends.
                        pbConfigProgress.Value = 5;

                        // A zero TimeSpan prints as "00:00:00", so the elapsed-time box restarts
                        // from that value on every reset.
                        tsMainFormElapsedTime = new TimeSpan(0, 0, 0, 0, 0);
                        tbSettingsTimeElapsed.Text = tsMainFormElapsedTime.ToString();
                        tbSettingsMessageBox.AppendText("Resetting Device\r\n");

                        //Open up the port
                        if (spSerialPort.IsOpen == false) spSerialPort.Open();

                        //Turn on logging
                        bLogString = true;

                        //Send "=debug,1" to turn off streaming.
                        WriteSerialData(spSerialPort, "=debug,1\r");
                        // Gives the device one second to answer "=debug,1" before the drain loop
                        // reads.
                        Sleep(1000);
                        pbConfigProgress.Value = 10;

                        //read out the port until there's nothing left
                        i = 0;
                        // Clearing first means that only text read during this drain can make the
                        // empty check below false.
                        strDiagReadString = String.Empty;
                        // The read runs before the counter test, so with i starting at 0 the loop
                        // can call ReadSerialPortDiag up to three times (i = 0, 1, 2) with two
                        // one-second sleeps between them. It stops early on the first read that
                        // does not return ExitCode.Success.
                        while (ReadSerialPortDiag(spSerialPort, bLogString) == ExitCode.Success && i <= 1)
                        {
                            i++;
                            Sleep(1000);
                            Application.DoEvents();
                        }
                        Application.DoEvents();

                        //check to see if there was data returned within the call to ReadSerialPortDiag()
                        if (strDiagReadString == String.Empty)
                        {
                            // An empty buffer after the drain counts as one missed reply from the
                            // device.
                            intConnectionRetrys++;
                        }

                        pbConfigProgress.Value = 20;

                        //Send "=halt" command to the device to ensure the device isnt streaming data.
                        WriteSerialData(spSerialPort, "=halt\r");
                        // One second for "=halt" to be answered before the single read that
                        // follows.
                        Sleep(1000);
                        ReadSerialPortDiag(spSerialPort, bLogString);

                        //check to see if there was data returned within the call to ReadSerialPortDiag()
                        if (strDiagReadString == String.Empty)
                        {
                            // This is the second possible miss. With both probes silent,
                            // intConnectionRetrys ends at 2.
                            intConnectionRetrys++;
                        }

                        Application.DoEvents();
                        pbConfigProgress.Value = 30;

                        //Send "=rstcfg" command to the device to reset flash to factory default settings.
                        if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                        {
                            // Sent only when the probes found the device responsive enough.
                            // Otherwise the else branch reports lost comms and sends nothing more.
                            WriteSerialData(spSerialPort, "=rstcfg\r");
                            Sleep(1000);
                            ReadSerialPortDiag(spSerialPort, bLogString);
                            Application.DoEvents();

                            // "=debug,0" goes out right after the reset reply is read. No read
                            // follows, so its reply is not collected before the port is closed.
                            WriteSerialData(spSerialPort, "=debug,0\r");

                            // zImuDevice.spUUTComPort is closed here, not the spSerialPort
                            // argument. After AutoDetect runs it is replaced by the port that was
                            // found.
                            zImuDevice.spUUTComPort.Close();
                            pbConfigProgress.Value = 40;

                            //Find the baud and com port to connect to after reset.
                            AutoDetect autoDetect = new AutoDetect();
                            // The found port and baud are read from static members of AutoDetect
                            // right after its constructor, while the port object comes from the
                            // instance itself.
                            comPort = AutoDetect.portFound;
                            iBaudRate = AutoDetect.baudFound;
                            zImuDevice.spUUTComPort = autoDetect.port;

                            // A null port or a zero baud counts as a failed reconnect. The message
                            // is shown, but the defaults below and GetBoardInfo still run.
                            if (comPort != null && iBaudRate != 0)
                            {
                                tbSettingsMessageBox.AppendText("Set up Baud Complete\r\n");
                                // Called only after a successful reconnect.
                                SetComboBoxPortsInit();
                            }
                            else
                            {
                                tbSettingsMessageBox.AppendText("Please Check Comms or Power: Cannot Connect to Device");
                                MessageBox.Show("Please Check Comms: Cannot Connect to Device");
                            }

                            //Changed back to Radians - factory default.
                            cbRotUnits.Text = "RADIANS";
                            // The reset put these back to factory values, so any highlight on the
                            // combo boxes is cleared to white.
                            cbRotUnits.BackColor = Color.White;

                            cbFilterTypeGyro.Text = "CHEBY2";
                            cbFilterTypeGyro.BackColor = Color.White;

                            cbFilterTypeAcccels.Text = "CHEBY2";
                            cbFilterTypeAcccels.BackColor = Color.White;

                            pbConfigProgress.Value = 50;

                            tbSettingsMessageBox.AppendText("Verifying Reset \r\n");
                            // The output-format check below reads
                            // zImuDevice.zConfigSettings.strOutputFormat after this call returns.
                            GetBoardInfo(ref zImuDevice);
                            pbConfigProgress.Value = 95;
                            bool bVisible = true;
                            // Only for this one device type do gbSensorMags and
                            // SetLoggingMagVisibilty follow whether the output format contains
                            // "c-optional". For every other type their visibility stays as it was.
                            if (zImuDevice.eDevicetype == DeviceTypeEnum.ADIS16485)
                            {
                                if (zImuDevice.zConfigSettings.strOutputFormat.Contains("c-optional"))
                                {
                                    gbSensorMags.Visible = true;
                                    bVisible = true;
                                    SetLoggingMagVisibilty(bVisible);
                                }
                                else
                                {
                                    gbSensorMags.Visible = false;
                                    bVisible = false;
                                    SetLoggingMagVisibilty(bVisible);
                                }
                            }
                            cbConfigBaudRate.BackColor = Color.White;
                            cbDataRate.BackColor = Color.White;

                            // Every direct child of both settings groups gets a white background,
                            // which clears any red marking left from earlier edits.
                            foreach (System.Windows.Forms.Control control in gbSettingsSampling.Controls)
                            {
                                control.BackColor = Color.White;
                            }

                            foreach (System.Windows.Forms.Control control in gbSettingsUnits.Controls)
                            {
                                control.BackColor = Color.White;
                            }

                            // Stops the timer on the path where the reset was sent. The else
                            // branch stops it on its own.
                            timerSettingsElapsedTime.Stop();
                        }//end if connection retry
                        else
                        {
                            // Reached when both probes came back empty, so "=rstcfg" is never
                            // sent.
                            timerSettingsElapsedTime.Stop();
                            MessageBox.Show("Please Check Comms: Cannot Connect to Device");
                            tbSettingsMessageBox.Text += "COMMS Lost While Resetting to Defaults\r\n";
                        }

                        // Runs after either branch, so the bar is empty again once the job
                        // finishes without an exception.
                        pbConfigProgress.Value = 0;
                    }
                    catch (Exception exp)
                    {
                        MessageBox.Show(exp.Message);
                    }
                }
                else
                {
                    // Example: with iBaudRate at 115200 the reset is refused, nothing is sent, and
                    // cbConfigBaudRate turns red to show which setting must change first.
                    MessageBox.Show("UNABLE TO BEGIN RESET: Must first save a minimum of a 921600 baud rate to the device using the " +
                        "\"Save Config To Device\" option before attempting to reset to factory default settings.");
                    cbConfigBaudRate.BackColor = Color.Red;
                }
            }
            tbIMUAlInOne.Enabled = true;
        }


        /// <summary>
        /// Checks the filter entries and the data rate/baud pair first. If all pass, it quiets the
        /// device, queries "?ws" to set the device type, and sends one command for each field
        /// flagged in zConfigTabFieldChanged. The fixed order is: data rate, output format, filter
        /// enable, standard filter types, filter type, rotation format, rotation units, linear
        /// format, linear units, msync, temperature units, then baud. Baud comes last because after
        /// it the port is closed and replaced through AutoDetect, and a command placed after it
        /// would need the new port.
        /// </summary>
        public void ProcessSetConfigSettings(SerialPort spSerialPort)
        {
            pbConfigProgress.Value = 2;
            tbIMUAlInOne.Enabled = false;
            // The starting value 10 is replaced by 0 before i is used as a loop counter.
            int i = 10;
            int intIndex = 0;
            String strRead;
            String strNewBaud, strNewFilt, strNewOutForm, strNewRotFmt, strNewRotUnit;
            String strNewTemp, strNewDataRate, strTemp, strNewLinU, strCustom, strCustom2, strMsync;
            bool bCustomResult = true;

            // Cleared before any command goes out, whatever the outcome of the run.
            zImuDevice.blnIsConfigurationRead = false;


            //check the filter types first, if semi or custom then check the numbers they entered version for issues.
            try
            {
                //we have stopped loggin and have the port, but we need to check to see if the baud rate for the device and data rate are sane
                tsMainFormElapsedTime = new TimeSpan(0, 0, 0, 0, 0);
                timerSettingsElapsedTime.Start();

                // The port is opened before validation, so it stays open even when validation
                // stops the run.
                if (spSerialPort.IsOpen == false) spSerialPort.Open();
                //we have stopped loggin and have the port, but we need to check to see if the baud rate for the device and data rate are sane

                strNewFilt = cbCfgFilttypeSelect.Text;
                // "Semi-Custom" is tested before "Custom" because "Semi-Custom" also contains
                // "Custom". In the other order, a semi-custom choice would be validated as custom.
                // Text containing neither leaves bCustomResult true.
                if (!strNewFilt.Contains("STANDARD"))
                {
                    if (strNewFilt.Contains("Semi-Custom"))
                    {
                        strNewFilt = "Semi-Custom";
                        bCustomResult = ProcessFilterTypeValidation(strNewFilt);
                    }
                    else if (strNewFilt.Contains("Custom"))
                    {
                        strNewFilt = "Custom";
                        bCustomResult = ProcessFilterTypeValidation(strNewFilt);


                    }
                }

                //now we can get to the datarate checking while we are at it.
                String strTempNewDataRate = cbDataRate.GetItemText(cbDataRate.SelectedItem);
                String strTempNewBaud = cbDataRate.GetItemText(cbConfigBaudRate.SelectedItem);

                // Its result gates every write below. A failing pair sends nothing and shows the
                // message in the final else.
                bool bDataRateSuccess = ValidateBaudDataRate(strTempNewDataRate, strTempNewBaud);

                //check to see if the filter has good values first
                if (bCustomResult && bGoodValues)
                {
                    if (bDataRateSuccess)
                    {
                        //debug just get the device type, we need it so we know which filter to write out for custom/semi.
                        strDiagReadString = String.Empty;
                        strReadMultiString = String.Empty;
                        // Both filter coefficient groups are disabled while the commands go out,
                        // which keeps their values fixed until the custom filter strings below are
                        // built.
                        gbSemiCustomFillters.Enabled = false;
                        gbGyroFilterCoeffs.Enabled = false;
                        bLogString = true;
                        //Send "=debug,1" to turn off streaming.
                        WriteSerialData(spSerialPort, "=debug,1\r");
                        Sleep(1000);
                        pbConfigProgress.Value = 5;
                        i = 0;

                        // With i <= 2 and the read tested first, up to four reads and three
                        // one-second sleeps drain whatever the device was still sending.
                        while (ReadSerialPortDiag(spSerialPort, bLogString) == ExitCode.Success && i <= 2)
                        {
                            i++;
                            Sleep(1000);
                            Application.DoEvents();

                        }
                        Application.DoEvents();

                        strRead = strDiagReadString;// buffer;

                        //Send "=halt" command to the device to ensure the device isnt streaming data.
                        WriteSerialData(spSerialPort, "=halt\r");
                        Sleep(1000);
                        ReadSerialPortDiag(spSerialPort, bLogString);
                        Application.DoEvents();

                        // bDiagGyroCollection is set only around the "?ws" query. The reply is
                        // then taken from strReadMultiString, which was cleared before "=debug,1",
                        // rather than from strDiagReadString.
                        bDiagGyroCollection = true;

                        WriteSerialData(spSerialPort, "?ws\r");
                        i = 0;
                        // The same drain pattern as above: up to four reads with a one-second
                        // sleep between them to collect the "?ws" reply.
                        while (ReadSerialPortDiag(spSerialPort, bLogString) == ExitCode.Success && i <= 2)
                        {
                            i++;
                            Sleep(1000);
                            Application.DoEvents();

                        }
                        strRead = strReadMultiString;
                        // SetDeviceType must run before the filter commands, because the custom
                        // and semi-custom branches choose their prefixes and accel lines from
                        // zImuDevice.eDevicetype.
                        SetDeviceType(strRead);
                        // The board info text boxes are filled from the "?ws" reply only the first
                        // time. After that, blnDeviceInfoPresent keeps them from being overwritten
                        // here.
                        if (zImuDevice.blnDeviceInfoPresent == false)
                        {
                            SetBoardInfoTextBoxes(strRead, zImuDevice.strUUTSerialNumber);
                            zImuDevice.blnDeviceInfoPresent = true;
                        }
                        String strTemp1 = GetDeviceType();
                        // Both labels take the device type name returned by GetDeviceType after
                        // the query.
                        lblHorizonIndicator.Text = strTemp1 + " Horizon Indicator";
                        lblMainName.Text = "DORBEDOR FOG/IMU Interface Software - " + strTemp1;

                        Application.DoEvents();
                        bDiagGyroCollection = false;
                        Application.DoEvents();

                        //////////start of set commands/////////////////

                        if (zConfigTabFieldChanged.blnDataRate)
                        {
                            // The data rate is sent as the selected item text. For example, an
                            // item "100" becomes "=dr,100\r\n", followed by a one-second wait
                            // before the reply is read.
                            strNewDataRate = cbDataRate.GetItemText(cbDataRate.SelectedItem);
                            strNewDataRate = ("=dr," + strNewDataRate + "\r\n");
                            WriteSerialData(spSerialPort, strNewDataRate);
                            Sleep(1000);
                            bLogString = true;
                            ReadSerialPortDiag(spSerialPort, bLogString);
                            strRead = strDiagReadString;// buffer;
                            // Each reply is cut at its last comma, and newlines are removed. For a
                            // reply like "x,y\r\n", strTemp becomes "y". With no comma,
                            // LastIndexOf returns -1 and the block is skipped.
                            intIndex = strRead.LastIndexOf(",");

                            if (intIndex >= 0)
                            {
                                strTemp = strRead.Substring(intIndex + 1 );// this may not work for data rate as it does not a , a lot of the time.
                                strTemp = strTemp.Replace(Environment.NewLine, string.Empty);
                            }
                        }

                        pbConfigProgress.Value = 10;
                        Application.DoEvents();
                        // "?is" is sent on every run, whether or not any field changed, with a 500
                        // ms wait before its reply is read.
                        WriteSerialData(spSerialPort, "?is\r");
                        Sleep(500);
                        ReadSerialPortDiag(spSerialPort, bLogString);
                        Application.DoEvents();
                        strRead = strDiagReadString;// buffer;
                        intIndex = strRead.LastIndexOf(",");

                        if (intIndex >= 0)
                        {
                            strTemp = strRead.Substring(intIndex + 1);
                            strTemp = strTemp.Replace(Environment.NewLine, string.Empty);
                        }


                        pbConfigProgress.Value = 15;
                        Application.DoEvents();

                        if (zConfigTabFieldChanged.blnOutputFormat)
                        {
                            // Maps the three known items to "a", "b" or "c". Any other text is
                            // sent unchanged inside "=outputfmt,".
                            strNewOutForm = cbOutputFormat.GetItemText(cbOutputFormat.SelectedItem);
                            if (strNewOutForm.Contains("A-standard"))
                            {
                                strNewOutForm = "a";
                            }
                            else if (strNewOutForm.Contains("b-optional"))
                            {
                                strNewOutForm = "b";
                            }
                            else if (strNewOutForm.Contains("c-optional"))
                            {
                                strNewOutForm = "c";
                            }
                        
                            strNewOutForm = ("=outputfmt," + strNewOutForm + "\r\n");
                            WriteSerialData(spSerialPort, strNewOutForm);

                            Sleep(1000);
                            bLogString = true;
                            ReadSerialPortDiag(spSerialPort, bLogString);
                            strRead = strDiagReadString;// buffer;
                            intIndex = strRead.LastIndexOf(",");
                            if (intIndex >= 0)
                            {
                                strTemp = strRead.Substring(intIndex + 1);
                                strTemp = strTemp.Replace(Environment.NewLine, string.Empty);
                            }
                        }

                        pbConfigProgress.Value = 20;
                        Application.DoEvents();

                        if (zConfigTabFieldChanged.blnFiltEnable )
                        {
                            // Any item containing "ENABLED" sends 1. Anything else, including an
                            // empty selection, sends 0.
                            strNewOutForm = cbFiltEnable.GetItemText(cbFiltEnable.SelectedItem);
                            if (strNewOutForm.Contains("ENABLED"))
                            {
                                strNewOutForm = "1";
                            }
                            else
                            {
                                strNewOutForm = "0";
                            }

                            strNewOutForm = ("=filten," + strNewOutForm + "\r\n");
                            WriteSerialData(spSerialPort, strNewOutForm);

                            Sleep(500);
                            bLogString = true;
                            ReadSerialPortDiag(spSerialPort, bLogString);
                            strRead = strDiagReadString;// buffer;
                            intIndex = strRead.LastIndexOf(",");

                            if (intIndex >= 0)
                            {
                                strTemp = strRead.Substring(intIndex + 1);
                                strTemp = strTemp.Replace(Environment.NewLine, string.Empty);
                            }


                        }
                        pbConfigProgress.Value = 25;
                        Application.DoEvents();

                        // This checks the combo's Text for an exact "STANDARD", not a changed
                        // flag. In STANDARD mode the gyro filter type is sent on every run, even
                        // when it was not edited.
                        if (cbCfgFilttypeSelect.Text == "STANDARD") //this should only be in "standard" mode.
                        {
                            strNewOutForm = cbFilterTypeGyro.GetItemText(cbFilterTypeGyro.SelectedItem);
                            // CHEBY maps to "cheby" and Butterworth to "butter". Every other item
                            // falls back to "ave", so an empty selection also sends
                            // "=filttype,g,ave".
                            if (strNewOutForm.Contains("CHEBY"))
                            {
                                strNewOutForm = "cheby";
                            }
                            else if (strNewOutForm.Contains("Butterworth"))
                            {
                                strNewOutForm = "butter";
                            }
                            else
                            {
                                strNewOutForm = "ave";
                            }

                            strNewOutForm = ("=filttype,g," + strNewOutForm + "\r\n");
                            WriteSerialData(spSerialPort, strNewOutForm);

                            Sleep(500);
                            bLogString = true;
                            ReadSerialPortDiag(spSerialPort, bLogString);
                            strRead = strDiagReadString;// buffer;
                            intIndex = strRead.LastIndexOf(",");

                            if (intIndex >= 0)
                            {
                                strTemp = strRead.Substring(intIndex + 1);
                                strTemp = strTemp.Replace(Environment.NewLine, string.Empty);
                            }
                        }
                        pbConfigProgress.Value = 30;
                        Application.DoEvents();

                        // This is the accelerometer counterpart of the block above, with the same
                        // exact STANDARD test and the same mapping, sent under the "a" channel.
                        if (cbCfgFilttypeSelect.Text == "STANDARD") //this should only be in "standard" mode.
                        {
                            strNewOutForm = cbFilterTypeAcccels.GetItemText(cbFilterTypeAcccels.SelectedItem);
                            if (strNewOutForm.Contains("CHEBY"))
                            {
                                strNewOutForm = "cheby";
                            }
                            else if (strNewOutForm.Contains("Butterworth"))
                            {
                                strNewOutForm = "butter";
                            }
                            else
                            {
                                strNewOutForm = "ave";
                            }

                            strNewOutForm = ("=filttype,a," + strNewOutForm + "\r\n");
                            WriteSerialData(spSerialPort, strNewOutForm);

                            Sleep(500);
                            bLogString = true;
                            ReadSerialPortDiag(spSerialPort, bLogString);
                            strRead = strDiagReadString;// buffer;
                            intIndex = strRead.LastIndexOf(",");

                            if (intIndex >= 0)
                            {
                                strTemp = strRead.Substring(intIndex + 1);
                                strTemp = strTemp.Replace(Environment.NewLine, string.Empty);
                            }
                        }

                        // This reads SelectedItem instead of Text and again tests "Semi-Custom"
                        // before "Custom". STANDARD, which contains neither, sends nothing here.
                        if (zConfigTabFieldChanged.blnFiltType)
                        {
                            strNewFilt = cbCfgFilttypeSelect.GetItemText(cbCfgFilttypeSelect.SelectedItem);
                            if (strNewFilt.Contains("Semi-Custom"))
                            {
                                strNewFilt = "Semi-Custom";
                                ///////////acceleration filter types and values written here.
                                //only write this new filter type if the device is not the 1760UD
                                if ((zImuDevice.eDevicetype == DeviceTypeEnum.ADIS16485 ) || (zImuDevice.eDevicetype == DeviceTypeEnum.IMU_1725 ) || (zImuDevice.eDevicetype == DeviceTypeEnum.IMU_1750))
                                {
                                    if (cbCfgFiltOrderButterAccel.Text != "None")
                                    {
                                        // Sent only when an order is chosen. For example, order
                                        // "2" and cutoff "50" produce
                                        // "=filttype,a,butter,2,50,\r\n", with the trailing comma
                                        // kept before the line end.
                                        strNewFilt = "=filttype,a,butter," + cbCfgFiltOrderButterAccel.Text + "," + tbAccelCutoffButter.Text + ",\r\n";
                                        WriteSerialData(spSerialPort, strNewFilt);
                                        Sleep(500);
                                        bLogString = true;
                                        ReadSerialPortDiag(spSerialPort, bLogString);
                                        strRead = strDiagReadString;// buffer;
                                    }

                                    if (cbFilterOrderChebyAccel.Text != "None")
                                    {
                                        // The Chebyshev line carries order, stop gain and stop
                                        // frequency, in that order, each taken as typed in its
                                        // text box.
                                        strNewFilt = "=filttype,a,cheby," + cbFilterOrderChebyAccel.Text + "," + tbAccelStopGainCheby.Text + "," + tbAccelStopFreqCheby.Text + ",\r\n";
                                        WriteSerialData(spSerialPort, strNewFilt);
                                        Sleep(500);
                                        bLogString = true;
                                        ReadSerialPortDiag(spSerialPort, bLogString);
                                        strRead = strDiagReadString;// buffer;
                                    }
                                }
                                //the gyro semi custom part.
                                if (cbCfgFiltOrderButterGyro.Text != "None")
                                {
                                    strNewFilt = "=filttype,g,butter," + cbCfgFiltOrderButterGyro.Text + "," + tbGyroCutoffButter.Text + ",\r\n";
                                    WriteSerialData(spSerialPort, strNewFilt);
                                    Sleep(500);
                                    bLogString = true;
                                    ReadSerialPortDiag(spSerialPort, bLogString);
                                    strRead = strDiagReadString;// buffer;
                                }

                                if (cbFilterOrderChebyGyro.Text != "None")
                                {
                                    strNewFilt = "=filttype,g,cheby," + cbFilterOrderChebyGyro.Text + "," + tbGyroStopGainCheby.Text + "," + tbGyroStopFreqCheby.Text + ",\r\n";
                                    WriteSerialData(spSerialPort, strNewFilt);
                                    Sleep(500);
                                    bLogString = true;
                                    ReadSerialPortDiag(spSerialPort, bLogString);
                                    strRead = strDiagReadString;// buffer;
                                }
                            }
                            else if (strNewFilt.Contains("Custom"))
                            {
                                strNewFilt = "Custom";
                                //FC,D,NUM_IN_COFFS,NUM_OUT_COFFS,IN1,IN2,IN3,...,OUT1,OUT2,OUT3,...

                                //if this is the 1760 its FC20
                                if ((zImuDevice.eDevicetype == DeviceTypeEnum.ADIS16485) || (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1 ) || (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_2 ) || (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_3))
                                {
                                    strCustom = ("=fc20,g,");
                                }
                                else
                                {
                                    strCustom = ("=fc,g,");
                                    
                                }

                                // true asks ProcessCustomFilterString for the gyro payload. The
                                // accelerometer call below passes false.
                                strCustom2 = ProcessCustomFilterString(true);

                                strNewFilt = strCustom + strCustom2 + "\r\n";
                                // Clearing before the write means that the read afterward holds
                                // only this command's reply.
                                strDiagReadString = "";
                                WriteSerialData(spSerialPort, strNewFilt);
                                Sleep(500);
                                bLogString = true;
                                ReadSerialPortDiag(spSerialPort, bLogString);
                                strRead = strDiagReadString;// buffer;
                                //custom accels arent necessary for these devices
                                if ((zImuDevice.eDevicetype == DeviceTypeEnum.ADIS16485 ) || (zImuDevice.eDevicetype == DeviceTypeEnum.IMU_1725) || (zImuDevice.eDevicetype == DeviceTypeEnum.IMU_1750))
                                {
                                    if(zImuDevice.eDevicetype == DeviceTypeEnum.ADIS16485)
                                    {
                                        strCustom = ("=fc20,a,");
                                    }
                                    else
                                    {
                                        strCustom = ("=fc,a,");
                                    }

                                    strCustom2 = ProcessCustomFilterString(false);

                                    strNewFilt = strCustom + strCustom2 + "\r\n";
                                    strDiagReadString = "";
                                    WriteSerialData(spSerialPort, strNewFilt);
                                    Sleep(500);
                                    bLogString = true;
                                    ReadSerialPortDiag(spSerialPort, bLogString);
                                    strRead = strDiagReadString;// buffer;
                                }
                            }
                        }
                        pbConfigProgress.Value = 33;
                        Application.DoEvents();

                        if (zConfigTabFieldChanged.blnRotFmt)
                        {
                            // DELTA maps to "delta" and Rate to "rate". Anything else also sends
                            // "delta".
                            strNewRotFmt = cbRotFormat.GetItemText(cbRotFormat.SelectedItem);
                            if (strNewRotFmt.Contains("DELTA"))
                            {
                                strNewRotFmt = "delta";
                            }
                            else if (strNewRotFmt.Contains("Rate"))
                            {
                                strNewRotFmt = "rate";
                            }
                            else
                            {
                                strNewRotFmt = "delta";
                            }

                            strNewRotFmt = ("=rotfmt," + strNewRotFmt + "\r\n");
                            WriteSerialData(spSerialPort, strNewRotFmt);

                            Sleep(500);
                            bLogString = true;
                            ReadSerialPortDiag(spSerialPort, bLogString);
                            strRead = strDiagReadString;// buffer;
                            intIndex = strRead.LastIndexOf(",");

                            if (intIndex >= 0)
                            {
                                strTemp = strRead.Substring(intIndex + 1);
                                strTemp = strTemp.Replace(Environment.NewLine, string.Empty);

                                // strRotFmt is updated from the device reply, not from the
                                // selection. Gyro labels combine it with the stored units: for
                                // example, DELTA with "RADIANS" gives "RAD", and Rate without
                                // "Degrees" gives "RAD/SEC".
                                if (strTemp.Contains("DELTA"))
                                {
                                    zImuDevice.zConfigSettings.strRotFmt = "DELTA";
                                    if (zImuDevice.zConfigSettings.strRotUnits.Contains("RADIANS"))
                                    {
                                        tbGyroXUnits.Text = "RAD";
                                        tbGyroYUnits.Text = "RAD";
                                        tbGyroZUnits.Text = "RAD";
                                    }
                                    else
                                    {
                                        tbGyroXUnits.Text = "DEG";
                                        tbGyroYUnits.Text = "DEG";
                                        tbGyroZUnits.Text = "DEG";
                                    }
                                }
                                else if (strTemp.Contains("Rate"))
                                {
                                    zImuDevice.zConfigSettings.strRotFmt = "Rate";
                                    if (zImuDevice.zConfigSettings.strRotUnits.Contains("Degrees"))
                                    {
                                        tbGyroXUnits.Text = "DEG/SEC";
                                        tbGyroYUnits.Text = "DEG/SEC";
                                        tbGyroZUnits.Text = "DEG/SEC";
                                    }
                                    else
                                    {
                                        tbGyroXUnits.Text = "RAD/SEC";
                                        tbGyroYUnits.Text = "RAD/SEC";
                                        tbGyroZUnits.Text = "RAD/SEC";
                                    }
                                }
                            }
                        }
                        pbConfigProgress.Value = 36;
                        Application.DoEvents();

                        if (zConfigTabFieldChanged.blnRotUnits)
                        {
                            // The rotation-units block runs after the format block. It labels from
                            // the strRotFmt just stored there, so changing both fields in one run
                            // gives labels for the new pair.
                            strNewRotUnit = cbRotUnits.GetItemText(cbRotUnits.SelectedItem);
                            if (strNewRotUnit.Contains("RADIANS"))
                            {
                                // RADIANS maps to "RAD" and Degrees to lowercase "deg". Any other
                                // text also sends "RAD".
                                strNewRotUnit = "RAD";
                            }
                            else if (strNewRotUnit.Contains("Degrees"))
                            {
                                strNewRotUnit = "deg";
                            }
                            else
                            {
                                strNewRotUnit = "RAD";
                            }
                            strNewRotUnit = ("=rotunits," + strNewRotUnit + "\r\n");
                            WriteSerialData(spSerialPort, strNewRotUnit);

                            Sleep(500);
                            bLogString = true;
                            ReadSerialPortDiag(spSerialPort, bLogString);
                            strRead = strDiagReadString;// buffer;
                            intIndex = strRead.LastIndexOf(",");

                            if (intIndex >= 0)
                            {
                                strTemp = strRead.Substring(intIndex + 1);
                                strTemp = strTemp.Replace(Environment.NewLine, string.Empty);

                                // Contains is case-sensitive. The reply must contain uppercase
                                // "RAD" or "DEG" for strRotUnits and the labels to change. For
                                // example, "DEG" with a DELTA format labels the axes "DEG".
                                if (strTemp.Contains("RAD"))
                                {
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
                                else if (strTemp.Contains("DEG"))
                                {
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


                        pbConfigProgress.Value = 39;
                        Application.DoEvents();

                        // Skipped whenever IsDspOrIrsDevice() returns true, even if the field was
                        // changed. ACCEL and Delta are mapped, and any other item is sent as its
                        // raw text.
                        if ((zConfigTabFieldChanged.blnLinFmt) && (!IsDspOrIrsDevice()))
                        {
                            strNewOutForm = cbLinFormat.GetItemText(cbLinFormat.SelectedItem);
                            if (strNewOutForm.Contains("ACCEL"))
                            {
                                strNewOutForm = "accel";
                            }
                            else if (strNewOutForm.Contains("Delta"))
                            {
                                strNewOutForm = "delta";
                            }

                            strNewOutForm = ("=linfmt," + strNewOutForm + "\r\n");
                            WriteSerialData(spSerialPort, strNewOutForm);

                            Sleep(500);
                            bLogString = true;
                            ReadSerialPortDiag(spSerialPort, bLogString);
                            strRead = strDiagReadString;// buffer;
                            intIndex = strRead.LastIndexOf(",");
                            if (intIndex >= 0)
                            {
                                strTemp = strRead.Substring(intIndex + 1);
                                strTemp = strTemp.Replace("\r\n", "");
                                //we need these later, they may have changed if they looped through twice.
                                if (strTemp.Contains("ACCEL"))
                                {
                                    zImuDevice.zConfigSettings.strLinFmt = "ACCEL";
                                    zImuDevice.zConfigSettings.strLinUnits = "g";

                                    tbAccelXUnits.Text = zImuDevice.zConfigSettings.strLinUnits;
                                    tbAccelYUnits.Text = zImuDevice.zConfigSettings.strLinUnits;
                                    tbAccelZUnits.Text = zImuDevice.zConfigSettings.strLinUnits;
                                }
                                else if (zImuDevice.zConfigSettings.strLinUnits.Contains("METERS"))
                                {
                                    tbAccelXUnits.Text = "m/s";
                                    tbAccelYUnits.Text = "m/s";
                                    tbAccelZUnits.Text = "m/s";
                                }
                                else if (strTemp.Contains("FEET"))
                                {
                                    tbAccelXUnits.Text = "f/s";
                                    tbAccelYUnits.Text = "f/s";
                                    tbAccelZUnits.Text = "f/s";
                                }
                            }
                        }

                        pbConfigProgress.Value = 42;
                        Application.DoEvents();

                        if ((zConfigTabFieldChanged.blnLinUnits)  && (!IsDspOrIrsDevice()))
                        {
                            strNewOutForm = cbLinUnits.GetItemText(cbLinUnits.SelectedItem);
                            // Only the text before the first '/' is sent. For example, an item
                            // "FEET/S" sends "=linunits,FEET", and an item without '/' is sent
                            // whole.
                            String[] words = strNewOutForm.Split('/');
                            strNewLinU = words[0];

                            strNewLinU = ("=linunits," + strNewLinU + "\r\n");
                            WriteSerialData(spSerialPort, strNewLinU);
                            Sleep(500);
                            bLogString = true;
                            ReadSerialPortDiag(spSerialPort, bLogString);
                            strRead = strDiagReadString;// buffer;
                            intIndex = strRead.LastIndexOf(",");

                            if (intIndex >= 0)
                            {
                                strTemp = strRead.Substring(intIndex + 1);
                                strTemp = strTemp.Replace(Environment.NewLine, string.Empty);

                                // While the stored format is ACCEL, the labels stay "g" whatever
                                // units the device reports. Only a non-ACCEL format lets METERS or
                                // FEET in the reply change them.
                                if (zImuDevice.zConfigSettings.strLinFmt.Contains("ACCEL"))
                                {
                                    zImuDevice.zConfigSettings.strLinUnits = "g";

                                    tbAccelXUnits.Text = zImuDevice.zConfigSettings.strLinUnits;
                                    tbAccelYUnits.Text = zImuDevice.zConfigSettings.strLinUnits;
                                    tbAccelZUnits.Text = zImuDevice.zConfigSettings.strLinUnits;
                                }
                                else if (strTemp.Contains("METERS"))
                                {
                                    tbAccelXUnits.Text = "m/s";
                                    tbAccelYUnits.Text = "m/s";
                                    tbAccelZUnits.Text = "m/s";
                                }
                                else if (strTemp.Contains("FEET"))
                                {
                                    tbAccelXUnits.Text = "f/s";
                                    tbAccelYUnits.Text = "f/s";
                                    tbAccelZUnits.Text = "f/s";
                                }
                            } // if (intIndex >= 0)
                        }

                        pbConfigProgress.Value = 45;
                        Application.DoEvents();

                        if (zConfigTabFieldChanged.blnMsync)
                        {

                            // The selected text is sent unchanged. An item containing "Ext" only
                            // adds a note to the message box and sends no extra filter command.
                            strMsync = cbMsync.GetItemText(cbMsync.SelectedItem);
                            if (strMsync.Contains("Ext"))
                            {
                                tbSettingsMessageBox.AppendText("Setting MSYNC: Changing filter types to Uniform Averager.\r\n");
                            }

                            strMsync = ("=msync," + strMsync + "\r\n");
                            WriteSerialData(spSerialPort, strMsync);
                            Sleep(500);
                            bLogString = true;
                            ReadSerialPortDiag(spSerialPort, bLogString);
                            strRead = strDiagReadString;// buffer;
                            intIndex = strRead.LastIndexOf(",");

                            if (intIndex >= 0)
                            {
                                strTemp = strRead.Substring(intIndex + 1);
                                strTemp = strTemp.Replace(Environment.NewLine, string.Empty);
                            }
                        }
                        pbConfigProgress.Value = 48;
                        Application.DoEvents();

                        if (zConfigTabFieldChanged.blnTempUnits)
                        {
                            strNewTemp = cbTemperatureUnits.GetItemText(cbTemperatureUnits.SelectedItem);

                            // The "100" variants are checked before the plain ones. Any item that
                            // matches none of the three texts sends "F".
                            if(strNewTemp.Contains("Celsius 100"))
                            {
                                strNewTemp = "C_100";
                            }
                            else if (strNewTemp.Contains("CELSIUS"))
                            {
                                strNewTemp = "C";
                            }
                            else if (strNewTemp.Contains("Fahrenheit 100"))
                            {
                                strNewTemp = "F_100";
                            }
                            else
                            {
                                strNewTemp = "F";
                            }
                            strNewTemp = ("=tempunits," + strNewTemp + "\r\n");
                            WriteSerialData(spSerialPort, strNewTemp);

                            Sleep(500);
                            bLogString = true;
                            ReadSerialPortDiag(spSerialPort, bLogString);
                            strRead = strDiagReadString;// buffer;
                            intIndex = strRead.LastIndexOf(",");

                            if (intIndex >= 0)
                            {
                                strTemp = strRead.Substring(intIndex + 1);
                                strTemp = strTemp.Replace(Environment.NewLine, string.Empty);
                                // The highlight is cleared only when the reply contains a comma,
                                // so a reply without one leaves the combo box colored.
                                cbTemperatureUnits.BackColor = Color.White;
                            }
                        }


                        // After "=baud," there is a one-second wait with no read, and then the
                        // port is closed and found again. iBaudRate becomes the baud that
                        // AutoDetect found, and the reset method checks that value before it will
                        // run.
                        if (zConfigTabFieldChanged.blnBaudRate)
                        {
                            strNewBaud = cbConfigBaudRate.GetItemText(cbConfigBaudRate.SelectedItem);
                            // For example, an item "921600" becomes "=baud,921600\r\n".
                            strNewBaud = ("=baud," + strNewBaud + "\r\n");

                            WriteSerialData(spSerialPort, strNewBaud);
                            Sleep(1000);
                            bLogString = true;

                            zImuDevice.spUUTComPort.Close();

                            //Find the baud and com port to connect to after reset.
                            AutoDetect autoDetect = new AutoDetect();
                            comPort = AutoDetect.portFound;
                            iBaudRate = AutoDetect.baudFound;
                            zImuDevice.spUUTComPort = autoDetect.port;

                            // As with the reset, a null port or a zero baud only reports the
                            // failure. GetBoardInfo below still runs on the replaced port.
                            if (comPort != null && iBaudRate != 0)
                            {
                                tbSettingsMessageBox.AppendText("Set up COM Port Complete\r\n");
                                SetComboBoxPortsInit();
                            }
                            else
                            {
                                tbSettingsMessageBox.AppendText("Please Check Comms or Power: Cannot Connect to Device");
                                MessageBox.Show("Please Check Comms: Cannot Connect to Device");
                            }


                        }
                        pbConfigProgress.Value = 50;
                        Application.DoEvents();

                        // Clears the configuration tab and then reads the settings back from the
                        // device, so the form shows the values the device actually holds.
                        ProcessClearConfigTab();
                        GetBoardInfo(ref zImuDevice);
                        zImuDevice.blnDeviceInfoPresent = true;
                        pbConfigProgress.Value = 100;
                        // A short pause keeps the full bar visible before the final line sets it
                        // back to 0.
                        Sleep(100);
                    }//close out the boolean for data rate baud trap.
                    else
                    {
                        // Shown only when the data rate and baud pair fails. Filter validation
                        // failures get no message here.
                        MessageBox.Show("Incompatible Data Rate and Baud Rate set highlighted in red. With these values, full data packets cannot be sent. Please change values until red highlight disapears to proceed.");
                    }
                }
                // Reached by every path that throws no exception. An exception skips it and goes
                // to the message box.
                timerSettingsElapsedTime.Stop();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }

            // Always reached, so the UI is enabled again and the bar cleared after success, a
            // validation stop or a caught exception.
            tbIMUAlInOne.Enabled = true;
            pbConfigProgress.Value = 0;
        }


        /// <summary>
        /// Runs the device's filter test and writes each returned line through
        /// ReadTestFiltSerialPort into the file strFilename. Streaming is stopped first and
        /// resumed afterward. The test ends early when no line arrives for 30 s.
        /// </summary>
        public void ProcessTestFilterComand(string strFilename, SerialPort spSerialPort)
        {
            tbIMUAlInOne.Enabled = false;

            // The expected line count sets both the progress scale and the stop condition. It is a
            // float so that the division below gives a fraction.
            float rTotalNumOfStrings = Globals.MAX_TESTFILT_SIZE;
            float rProgressValue = 0.0f;
            bool bDiagReceived = false;
            bool bTimeout = false;
            DateTime dtLastLine = DateTime.Now;
            float rLastCount = 0;

            // Devices for which IsDspOrIrsDevice() is true use the gyro-only line count instead.
            if (IsDspOrIrsDevice())
            {
                rTotalNumOfStrings = Globals.MAX_TESTFILT_GYRO_ONLY_SIZE;
            }

            try
            {

                //we have stopped loggin and have the port, but we need to check to see if the baud rate for the device and data rate are sane
                tsMainFormElapsedTime = new TimeSpan(0, 0, 0, 0, 0);
                timerSettingsElapsedTime.Start();

                tbSettingsMessageBox.AppendText("Filter test in progress\n");

                if (spSerialPort.IsOpen == false) spSerialPort.Open();

                //Turn on logging
                bLogString = true;

                // The device's own port is opened too, because the code below switches
                // spSerialPort to it.
                if (zImuDevice.spUUTComPort.IsOpen == false)
                {
                    zImuDevice.spUUTComPort.Open();
                }

                // StreamWriter(path) creates the file or overwrites an existing one. The using
                // block closes it even when an exception leaves the loop.
                using (var file = new StreamWriter(strFilename))
                {
                    // From here on, spSerialPort refers to zImuDevice.spUUTComPort. All
                    // test-filter commands and reads use that port, whichever port was passed in.
                    spSerialPort = zImuDevice.spUUTComPort;

                    //Send "=debug,1" to turn off streaming.
                    WriteSerialData(spSerialPort, "=debug,1\r");
                    Sleep(1000);

                    //Send "=halt" command to the device to ensure the device isnt streaming data.
                    WriteSerialData(spSerialPort, "=halt\r");
                    Sleep(500);
                    ReadSerialPortDiag(spSerialPort, bLogString);
                    Application.DoEvents();


                    //Send "?testfilt" to start the test filt.
                    WriteSerialData(spSerialPort, "?testfilt\r\n");
                    // Only 100 ms here, because the read loop below keeps polling instead of doing
                    // a single read.
                    Sleep(100);

                    //Read the returned data.
                    rTestFiltStringCounts = 0;
                    // bTimeout becomes true when ReadTestFiltSerialPort reports bDiagReceived, when
                    // the line count reaches rTotalNumOfStrings, or when no line has come for 30 s.
                    dtLastLine = DateTime.Now;
                    // The outer loop starts the inner read loop again after a read that does not
                    // succeed, so one empty read does not end the test. Only the conditions that
                    // set bTimeout end it.
                    while (bTimeout == false)
                    {
                            bLogString = true;
                            bDiagGyroCollection = true;
                            Application.DoEvents();
                            while ((ReadTestFiltSerialPort(spSerialPort, file, ref bDiagReceived) == ExitCode.Success) && (bTimeout == false))
                            {
                                Sleep(100);
                                Application.DoEvents();
                                // The timestamp is refreshed only when the count changes, so the
                                // 30 s quiet limit is measured from the last new line, not the
                                // last read call.
                                if (rTestFiltStringCounts != rLastCount)
                                {
                                    rLastCount = rTestFiltStringCounts;
                                    dtLastLine = DateTime.Now;
                                }

                                // Stops on the end marker, once the expected line count is
                                // reached, or once the unit has gone quiet, whichever comes first.
                                if ((bDiagReceived == true) || (rTestFiltStringCounts >= rTotalNumOfStrings) || (DateTime.Now - dtLastLine).TotalSeconds > 30)
                                {
                                    bTimeout = true;
                                }


                                // For example, 250 of 1000 expected lines gives 25. The cast
                                // truncates, so 99.9 shows as 99. Invoke runs the update directly
                                // when already on the UI thread.
                                rProgressValue = (rTestFiltStringCounts / rTotalNumOfStrings) * 100.0f;
                                this.Invoke(new Action(() => pbConfigProgress.Value = (int)rProgressValue));    
                                Application.DoEvents();
                            }

                            // A read that fails, such as on a closed port, also ends the test once
                            // 30 s have passed without a line.
                            if ((DateTime.Now - dtLastLine).TotalSeconds > 30)
                            {
                                bTimeout = true;
                            }
                    }
                    Application.DoEvents();

                }
                // "=debug,0" is sent after the file has been closed by the using block, on the
                // device port chosen above.
                WriteSerialData(spSerialPort, "=debug,0\r");

                this.Invoke(new Action(() => pbConfigProgress.Value = 100));

                // The counter is cleared here, so the result check below uses rLastCount, which
                // still holds the final line count.
                rTestFiltStringCounts = 0;
                Sleep(1000);
                this.Invoke(new Action(() => pbConfigProgress.Value = 0));

                // Success means that the end marker was seen or the expected count was reached.
                // Any other exit from the loop came from the 30 s quiet limit.
                if (bDiagReceived || (rLastCount >= rTotalNumOfStrings))
                {
                    tbSettingsMessageBox.AppendText("Filter test COMPLETED and written to file!\n");
                }
                else
                {
                    tbSettingsMessageBox.AppendText("Filter test STOPPED: no data from the unit for 30 s\n");
                }

                timerSettingsElapsedTime.Stop();
            }
            catch (Exception ex)
            {
                // The timer is stopped on failure too. The using block has already closed the file
                // before control reaches this handler.
                timerSettingsElapsedTime.Stop();
                MessageBox.Show(ex.Message);
            }

            // Reached after success or after a caught exception.
            tbIMUAlInOne.Enabled = true;
        }


    }
    #endregion
}
