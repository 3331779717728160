/*
 * Runs one diagnostics pass over a serial link to an IMU unit, and resets the diagnostics and
 * configuration tabs. ProcessCollectingDiags sends a fixed sequence of query and control commands,
 * waits, and reads each reply through ReadSerialPortDiag. It copies comma-separated fields into
 * text boxes and writes the raw replies to a diagnostics file and a BIT log file, which it opens
 * once the serial number and device type are known. Replies are taken from the shared strings
 * strDiagReadString or strReadMultiString, with the flags bDiagGyroCollection and bLogString set
 * before the reads. The shared counter intConnectionRetrys is raised when a checked reply comes
 * back empty; once it reaches MAX_COMMAND_RETRIES the gated steps are skipped and a lost-comms
 * message is shown.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Text; 
using System.Drawing;

namespace IMU_SDK_TABBED
{
    public partial class Form1 : Form
    {
        #region Methods Diagnostic Collection
        /// <summary>
        /// Performs actual DIAGS collection
        /// </summary>
        /// <param name="spSerialPort"></param>
        private void ProcessCollectingDiags(SerialPort spSerialPort)
        {
            // iTemp is the counter of every polling loop below and is set to 0 before each one, so
            // its starting 10 is never used.
            int iTemp = 10;
            int temp = 0;
            // Retval holds the result of the latest read, but only the loop conditions test it; a
            // single read is judged only by whether its reply string is empty.
            Form1.ExitCode Retval = Form1.ExitCode.Success;
            string strTempEntry;
            // Replies that are split use this separator, and field 0 of a split reply is never
            // shown, so displayed values start at index 1, or at index 2 for the factory and
            // filter-type replies.
            char[] charSeparators = new char[] { ',' };
            string strOutput;
            string strTempName="";

            // Counts empty replies for this run only; the catch block forces it to
            // MAX_COMMAND_RETRIES.
            intConnectionRetrys = 0;
            try
            {
                // An open port is used as it is; a closed one is opened, and a failure to open
                // lands in the catch block.
                if (!spSerialPort.IsOpen)
                {
                    spSerialPort.Open();
                }
                // The button stays disabled while DoEvents lets other UI events run, so a second
                // collection cannot start mid-run. It is re-enabled and turned green at the end of
                // the try block; an exception re-enables it and leaves it yellow.
                btnViewGyroDiags.Enabled = false;
                btnViewGyroDiags.BackColor = Color.Yellow;
                bLogString = true;
                // Debug mode is switched on first; the matching =debug,0 goes only to DSP or IRS
                // units at the end, while other units get a hard restart instead.
                WriteSerialData(spSerialPort, "=debug,1" + "\r");
                Sleep(1000);
                iTemp = 0;
                // ReadSerialPortDiag runs before the counter is tested, so when every read
                // succeeds this makes four reads (at iTemp 0, 1, 2 and 3) with three 1 s sleeps
                // between them; the first read that does not return Success ends the loop. The
                // later polling loops follow the same pattern with other limits.
                while ((Retval = ReadSerialPortDiag(spSerialPort, bLogString)) == ExitCode.Success && iTemp <= 2)
                {
                    iTemp++;
                    Sleep(1000);
                    Application.DoEvents();
                }
                Application.DoEvents();
                // The debug reply is only tested for being empty. An empty one counts toward the
                // limit but stops nothing, because the =halt, ?is, ?ws and ?volt commands are sent
                // whatever the counter holds.
                strTempEntry = strDiagReadString;
                if (strTempEntry == string.Empty)
                {
                    intConnectionRetrys++;
                }
                // =halt is read once without polling, and its reply is likewise only tested for
                // being empty.
                WriteSerialData(spSerialPort, "=halt" + "\r");
                Sleep(500);
                Retval = ReadSerialPortDiag(spSerialPort, bLogString);
                strTempEntry = strDiagReadString;
                if (strTempEntry == string.Empty)
                {
                    intConnectionRetrys++;
                }
                Application.DoEvents();
                pbImuDiagsProgress.Value = 10;
                // Both port buffers and both reply strings are emptied, so the ?is parse below
                // sees only text that arrived after this point.
                ClearUUTCOMBuffers();
                strDiagReadString = System.String.Empty;
                strReadMultiString = System.String.Empty;
                WriteSerialData(spSerialPort, "?is" + "\r");
                Sleep(500);
                Retval = ReadSerialPortDiag(spSerialPort, bLogString);
                Application.DoEvents();
                strTempEntry = strDiagReadString;
                if (strTempEntry == string.Empty)
                {
                    intConnectionRetrys++;
                }
                else
                {
                    // The serial number is the text after the last comma, with Environment.NewLine
                    // removed. For example, the reply IS,0042 plus a newline gives LastIndexOf 2
                    // and Substring(3) "0042". A reply with no comma leaves the serial number
                    // unchanged.
                    temp = strTempEntry.LastIndexOf(",");
                    if (temp >= 0)
                    {
                        strOutput = strTempEntry.Substring(temp + 1);
                        strOutput = strOutput.Replace(System.Environment.NewLine, string.Empty);
                        zImuDevice.strUUTSerialNumber = strOutput;
                    }
                }
                Application.DoEvents();
                
                /********************************
                get the UUT Revision
                *****************************/
                bDiagGyroCollection = true;
                // With bDiagGyroCollection set just above, the ?ws reply is taken from
                // strReadMultiString rather than strDiagReadString, using the same four-read
                // polling pattern.
                WriteSerialData(spSerialPort, "?ws" + "\r");
                iTemp = 0;
                while ((Retval = ReadSerialPortDiag(spSerialPort, bLogString)) == ExitCode.Success && iTemp <= 2)
                {
                    iTemp++;
                    Sleep(1000);
                    Application.DoEvents();
                }
                strTempEntry = strReadMultiString;
                if (strTempEntry == string.Empty)
                {
                    intConnectionRetrys++;
                }
                else
                {

                    // The ?ws reply sets the device type. Its name then titles both labels and
                    // becomes part of both log file names; if the reply is empty, strTempName
                    // stays empty.
                    SetDeviceType(strTempEntry);

                    Application.DoEvents();
                    strTempName = GetDeviceType();
                    lblHorizonIndicator.Text = strTempName + " Horizon Indicator";
                    lblMainName.Text = "DORBEDOR FOG/IMU Interface Software - " + strTempName;
                    SetAboutMenuConfig();
                }
                
                // From here most steps are gated on the counter. Once MAX_COMMAND_RETRIES empty
                // replies have built up, the files are not opened and every later gated query is
                // skipped.
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    // Files are opened only when no diagnostics handle is held, so their names are
                    // fixed by the serial number and device type read above.
                    if (zImuDevice.IMUDiagFileHandle == null)
                    {
                        DateTime t = DateTime.Now;

                        // "HH" is the 24-hour clock, so runs at 09:15 and 21:15 on the same day
                        // build different file names.
                        szTime = t.ToString("MM_dd_yy_HHmm");
                        // For example, device name X and serial 0042 give MAIN_DORBEDOR_FILE_PATH
                        // + "DIAGS_X_0042_" + the timestamp + ".txt". The BIT log name ends the
                        // same way but starts with DIAG_BIT_LOG_.
                        strOutput = MAIN_DORBEDOR_FILE_PATH + "DIAGS_" + strTempName + "_" + zImuDevice.strUUTSerialNumber + "_" + szTime + ".txt";
                        tbDiagsLogFile.Text = strOutput;
                        zImuDevice.IMUDiagFileName = strOutput;
                        tbDiagsBITLogFile.Text = MAIN_DORBEDOR_FILE_PATH + "DIAG_BIT_LOG_" + strTempName + "_" + zImuDevice.strUUTSerialNumber + "_" + szTime + ".txt";
                        zImuDevice.IMUDiagBITFileName = tbDiagsBITLogFile.Text;
                        // The WriteLine calls just below rely on this having opened both
                        // IMUDiagFileHandle and IMUDiagLogsFileHandle.
                        SetDiagsFileCollectionInit(strOutput);
                        // The serial number is the first line of the diagnostics file, and the BIT
                        // log opens with a header naming both the device and the serial number.
                        zImuDevice.IMUDiagFileHandle.WriteLine(zImuDevice.strUUTSerialNumber);
                        zImuDevice.IMUDiagLogsFileHandle.WriteLine("BIT LOG for " + strTempName + " with Serial number " + zImuDevice.strUUTSerialNumber);
                    }
                    // The raw ?ws reply is written to the file on every run that gets past the
                    // gate, even when it is empty.
                    zImuDevice.IMUDiagFileHandle.WriteLine(strTempEntry);
                    // Board info boxes are filled only while blnDeviceInfoPresent is false, and
                    // this step then sets it to true.
                    if (!zImuDevice.blnDeviceInfoPresent)
                    {
                        SetBoardInfoTextBoxes(strTempEntry, zImuDevice.strUUTSerialNumber);
                        zImuDevice.blnDeviceInfoPresent = true;
                    }
                }
                Application.DoEvents();
            
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    // DSP and IRS units get their linear and accelerometer controls disabled or
                    // hidden. The accelerometer factory, accelerometer filter-type and linear
                    // format and units queries below are skipped for them, while the magnetometer
                    // query runs only for them.
                    if (IsDspOrIrsDevice())
                    {
                        tbLinearFomat.Enabled = false;
                        tbLinearFomat.Text = "N/A";
                        tbLinearUnits.Enabled = false;
                        tbLinearUnits.Text = "N/A";
                        gpDiagMfgAccel.Enabled = false;
                        tbFA_A_X1.Enabled = false;
                        tbDiagFilttypeAccel.Enabled = false;
                        panelDiagsAccelSensors.Visible = false;
                        
                    }
                    Application.DoEvents();
                    /*******************************
                    get the Data Rate
                    *******************************/
                    bDiagGyroCollection = false;
                    // With bDiagGyroCollection cleared just above, the single ?dr read is taken
                    // from strDiagReadString and parsed with the same last-comma rule as the
                    // serial number.
                    pbImuDiagsProgress.Value = 15;
                    WriteSerialData(spSerialPort, "?dr" + "\r");
                    Sleep(500);
                    bLogString = true;
                    Retval = ReadSerialPortDiag(spSerialPort, bLogString);
                    strTempEntry = strDiagReadString;
                    if (strTempEntry == string.Empty)
                    {
                        intConnectionRetrys++;
                    }
                    else
                    {
                        // The raw ?dr reply is logged before parsing, so the file keeps it even
                        // when it has no comma and no rate is shown.
                        zImuDevice.IMUDiagFileHandle.WriteLine(strTempEntry);
                        temp = strTempEntry.LastIndexOf(",");
                        if (temp >= 0)
                        {
                            strOutput = strTempEntry.Substring(temp + 1);
                            strOutput = strOutput.Replace(System.Environment.NewLine, string.Empty);
                            tbDiagDataRate.Text = strOutput;
                        }
                    }
                }
                Application.DoEvents();
                pbImuDiagsProgress.Value = 20;

                /*******************************
                get the Voltages
                *******************************/
                strReadMultiString = System.String.Empty;
                strDiagReadString = System.String.Empty;
                bDiagGyroCollection = true;
                strReadMultiString = System.String.Empty;
                // ?volt gets the longest wait, 2 s, before its single read, and the reply is taken
                // from strReadMultiString.
                WriteSerialData(spSerialPort, "?volt" + "\r");
                Sleep(2000);
                Retval = ReadSerialPortDiag(spSerialPort, bLogString);
                Application.DoEvents();
                strTempEntry = strReadMultiString;
                if (strTempEntry == string.Empty)
                {
                    intConnectionRetrys++;
                }
                else if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    // The voltage command was sent whatever the counter holds, but its reply is
                    // logged and parsed only while the counter is below the limit.
                    bDiagGyroCollection = false;
                    zImuDevice.IMUDiagFileHandle.WriteLine(strTempEntry);
                    string[] words = strTempEntry.Split(charSeparators);
                    // At least four fields are needed. For the reply V,1.21,3.30,5.01, fields 1 to
                    // 3 fill both the summary boxes and the ICB boxes; with fewer fields, every
                    // box keeps its old text.
                    if (words.Length > 3)
                    {
                        tbVoltage1.Text = words[1];
                        tbVoltage2.Text = words[2];
                        tbVoltage3.Text = words[3];
                        tbICB_VOLT_1_2.Text = words[1];
                        tbICB_VOLT_3_3.Text = words[2];
                        tbICB_VOLT_5_0.Text = words[3];
                    }
                }
                strReadMultiString = string.Empty;
                pbImuDiagsProgress.Value = 25;
                /*******************************
                get the Temperatures
                *******************************/
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    WriteSerialData(spSerialPort, "?temp" + "\r");
                    Sleep(1000);
                    Retval = ReadSerialPortDiag(spSerialPort, bLogString);
                    Application.DoEvents();

                    strTempEntry = strDiagReadString;
                    if (strTempEntry == string.Empty)
                    {
                        intConnectionRetrys++;
                    }
                    else
                    {
                        zImuDevice.IMUDiagFileHandle.WriteLine(strTempEntry);
                        // Field 1 is read without a length check, so a reply with no comma throws
                        // and ends the run in the catch block. For T,25,26,27 (four fields) three
                        // temperatures are shown and the fourth pair of boxes is hidden; five or
                        // more fields fill all four.
                        string[] words = strTempEntry.Split(charSeparators);
                        tbTemp1.Text = words[1];
                        tbICB_TEMP.Text = words[1];
                        if (words.Length > 3)
                        {
                            tbTemp2.Text = words[2];
                            tbTemp3.Text = words[3];
                            tbAccelX_TEMP.Text = words[2];
                            tbAccelY_TEMP.Text = words[3];
                        }
                        else
                        {
                            tbTemp2.Visible = false;
                            tbTemp3.Visible = false;
                            tbAccelY_TEMP.Visible = false;
                            tbAccelX_TEMP.Visible = false;
                        }
                        if (words.Length > 4)
                        {
                            tbTemp4.Text = words[4];
                            tbAccelZ_TEMP.Text = words[4];
                        }
                        else
                        {
                            // Nothing in this method makes the hidden boxes visible again.
                            tbTemp4.Visible = false;
                            tbAccelZ_TEMP.Visible = false;
                        }

                    }
                }
                pbImuDiagsProgress.Value = 30;
                /*******************************
                get the Magnetometer Values
                *******************************/
                if (intConnectionRetrys < MAX_COMMAND_RETRIES && IsDspOrIrsDevice())
                {
                    WriteSerialData(spSerialPort, "?mag" + "\r");
                    Sleep(1000);
                    Retval = ReadSerialPortDiag(spSerialPort, bLogString);
                    Application.DoEvents();

                    strTempEntry = strDiagReadString;
                    if (strTempEntry == string.Empty)
                    {
                        intConnectionRetrys++;
                    }
                    else
                    {
                        zImuDevice.IMUDiagFileHandle.WriteLine(strTempEntry);
                        
                        // Fields 1 to 6 are read by index, so the reply needs at least seven
                        // fields. Field 6 has its carriage return and line feed trimmed because it
                        // ends the line when exactly seven fields arrive.
                        string[] words = strTempEntry.Split(charSeparators);
                        
                        tbDiagMagX.Text = words[1];
                        tbDiagMagY.Text = words[2];
                        tbDiagMagZ.Text = words[3];
                        tbDiagMagOffsetX.Text = words[4];
                        tbDiagMagOffsetY.Text = words[5];
                        tbDiagMagOffsetZ.Text = words[6].TrimEnd(new char[] { '\r' , '\n'});
                    }
                }
                /*******************************
                get the Gyro Factory File
                 * fa,g
                *******************************/
                Application.DoEvents();

                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    WriteSerialData(spSerialPort, "?fa,g" + "\r");
                    Sleep(1000);
                    Retval = ReadSerialPortDiag(spSerialPort, bLogString);
                    Application.DoEvents();

                    strTempEntry = strDiagReadString;
                    if (strTempEntry == string.Empty)
                    {
                        intConnectionRetrys++;
                    }
                    else
                    {
                        zImuDevice.IMUDiagFileHandle.WriteLine(strTempEntry);
                        
                        // Fields 2 to 10 fill the boxes X1 to X3, Y1 to Y3 and Z1 to Z3 in that
                        // order, so at least eleven fields are needed; fields 0 and 1 are not
                        // shown.
                        string[] words1 = strTempEntry.Split(charSeparators);
                        tbFA_G_X1.Text = words1[2];
                        tbFA_G_X2.Text = words1[3];
                        tbFA_G_X3.Text = words1[4];
                        tbFA_G_Y1.Text = words1[5];
                        tbFA_G_Y2.Text = words1[6];
                        tbFA_G_Y3.Text = words1[7];
                        tbFA_G_Z1.Text = words1[8];
                        tbFA_G_Z2.Text = words1[9];
                        tbFA_G_Z3.Text = words1[10];
                    }
                    pbImuDiagsProgress.Value = 35;
                    /*******************************
                    get the Accel Factory File
                     * fa,a
                    *******************************/

                    if (!IsDspOrIrsDevice())
                    {
                        WriteSerialData(spSerialPort, "?fa,a" + "\r");
                        Sleep(1000);
                        Retval = ReadSerialPortDiag(spSerialPort, bLogString);
                        Application.DoEvents();

                        strTempEntry = strDiagReadString;
                        if (strTempEntry == string.Empty)
                        {
                            intConnectionRetrys++;
                        }
                        else
                        {
                            zImuDevice.IMUDiagFileHandle.WriteLine(strTempEntry);
                            
                            // Uses the same field layout as the gyro factory reply, filling the
                            // accelerometer boxes; fewer than eleven fields throws into the catch
                            // block.
                            string[] words1 = strTempEntry.Split(charSeparators);
                            tbFA_A_X1.Text = words1[2];
                            tbFA_A_X2.Text = words1[3];
                            tbFA_A_X3.Text = words1[4];
                            tbFA_A_Y1.Text = words1[5];
                            tbFA_A_Y2.Text = words1[6];
                            tbFA_A_Y3.Text = words1[7];
                            tbFA_A_Z1.Text = words1[8];
                            tbFA_A_Z2.Text = words1[9];
                            tbFA_A_Z3.Text = words1[10];
                        }
                    }

                }
                pbImuDiagsProgress.Value = 40;
                /*******************************
                get the Gyro Filter Type
                 * filttype,g
                *******************************/
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    WriteSerialData(spSerialPort, "?filttype,g" + "\r");
                    Sleep(1000);
                    Retval = ReadSerialPortDiag(spSerialPort, bLogString);
                    Application.DoEvents();

                    strTempEntry = strDiagReadString;
                    if (strTempEntry == string.Empty)
                    {
                        intConnectionRetrys++;
                    }
                    else
                    {
                        zImuDevice.IMUDiagFileHandle.WriteLine(strTempEntry);
                        
                        // Only field 2 is shown as the gyro filter type, so the reply needs at
                        // least three fields.
                        string[] words = strTempEntry.Split(charSeparators);

                        tbDiagFilttypeGyro.Text = words[2];
                    }
                    /*******************************
                    get the Accel Filter Type
                     * filttype,a
                    *******************************/

                    if (!IsDspOrIrsDevice())
                    {
                        WriteSerialData(spSerialPort, "?filttype,a" + "\r");
                        Sleep(1000);
                        Retval = ReadSerialPortDiag(spSerialPort, bLogString);
                        Application.DoEvents();

                        strTempEntry = strDiagReadString;
                        if (strTempEntry == string.Empty)
                        {
                            intConnectionRetrys++;
                        }
                        else
                        {
                            zImuDevice.IMUDiagFileHandle.WriteLine(strTempEntry);
                            
                            string[] words = strTempEntry.Split(charSeparators);
                            tbDiagFilttypeAccel.Text = words[2];
                        }
                    }

                }
                pbImuDiagsProgress.Value = 60;
                /*******************************
                get the Filter Rotational Format
                 * rotfmt
                *******************************/
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    WriteSerialData(spSerialPort, "?rotfmt" + "\r");
                    Sleep(1000);
                    Retval = ReadSerialPortDiag(spSerialPort, bLogString);
                    Application.DoEvents();

                    strTempEntry = strDiagReadString;
                    if (strTempEntry == string.Empty)
                    {
                        intConnectionRetrys++;
                    }
                    else
                    {
                        zImuDevice.IMUDiagFileHandle.WriteLine(strTempEntry);
                         
                        // Only field 1 is shown; the rotunits, linfmt and linunits replies below
                        // are parsed the same way.
                        string[] words = strTempEntry.Split(charSeparators);
                        tbRotationalFomat.Text = words[1];
                    }
                }
                /*******************************
                get the Filter Rotational Units
                 * rotunits
                *******************************/
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    WriteSerialData(spSerialPort, "?rotunits" + "\r");
                    Sleep(1000);
                    Retval = ReadSerialPortDiag(spSerialPort, bLogString);
                    Application.DoEvents();

                    strTempEntry = strDiagReadString;
                    if (strTempEntry == string.Empty)
                    {
                        intConnectionRetrys++;
                    }
                    else
                    {
                        zImuDevice.IMUDiagFileHandle.WriteLine(strTempEntry);
                        
                        string[] words = strTempEntry.Split(charSeparators);
                        tbRotationalUnits.Text = words[1];
                    }
                }
                /*******************************
                get the Filter Linear Format
                 * linfmt
                *******************************/
                if (intConnectionRetrys < MAX_COMMAND_RETRIES && (!IsDspOrIrsDevice()))
                {
                    WriteSerialData(spSerialPort, "?linfmt" + "\r");
                    Sleep(1000);
                    Retval = ReadSerialPortDiag(spSerialPort, bLogString);
                    Application.DoEvents();

                    strTempEntry = strDiagReadString;
                    if (strTempEntry == string.Empty)
                    {
                        intConnectionRetrys++;
                    }
                    else
                    {
                        zImuDevice.IMUDiagFileHandle.WriteLine(strTempEntry);
                        
                        string[] words = strTempEntry.Split(charSeparators);
                        tbLinearFomat.Text = words[1];
                    }
                    /*******************************
                    get the Filter Linear Units
                    *******************************/
                    pbImuDiagsProgress.Value = 65;
                    // The linear-units query shares the linfmt gate, so it runs even when an empty
                    // linfmt reply has just raised the counter to the limit.
                    WriteSerialData(spSerialPort, "?linunits" + "\r");
                    Sleep(500);
                    Retval = ReadSerialPortDiag(spSerialPort, bLogString);
                    Application.DoEvents();

                    strTempEntry = strDiagReadString;
                    if (strTempEntry == string.Empty)
                    {
                        intConnectionRetrys++;
                    }
                    else
                    {
                        zImuDevice.IMUDiagFileHandle.WriteLine(strTempEntry);
                        
                        string[] words = strTempEntry.Split(charSeparators);
                        tbLinearUnits.Text = words[1];
                    }
                }
                /*******************************
                ?selftest
                *******************************/
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    // The read right after sending is not logged on its own. The loop then writes
                    // strDiagReadString after each successful read, at most eleven times, because
                    // it stops once iTemp passes 10.
                    WriteSerialData(spSerialPort, "?selftest" + "\r");
                    Sleep(1000);
                    Retval = ReadSerialPortDiag(spSerialPort, bLogString);
                    Application.DoEvents();
                    iTemp = 0;
                    while ((Retval = ReadSerialPortDiag(spSerialPort, bLogString)) == ExitCode.Success && iTemp <= 10)
                    {
                        Sleep(1000);
                        Application.DoEvents();
                        iTemp++;
                        strTempEntry = strDiagReadString;
                        zImuDevice.IMUDiagFileHandle.WriteLine(strTempEntry);
                    }
                    if (strTempEntry == string.Empty)
                    {
                        intConnectionRetrys++;
                    }
                }
                /*******************************
                ?logs this is a startup log
                *******************************/

                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    // Both flags are set, so the ?logs reply is picked up from strReadMultiString;
                    // bLogString stays on for the later reads of this step.
                    bLogString = true;
                    bDiagGyroCollection = true;
                    
                    tbDiagMessages.Text += "Capturing BIT LOG Entries" + "\r\n";
                    WriteSerialData(spSerialPort, "?logs" + "\r");
                    Sleep(1000);
                    ReadSerialPortDiag(spSerialPort, bLogString);
                    Sleep(1000);
                    Application.DoEvents();
                    strTempEntry = strReadMultiString;
                    if (strTempEntry == string.Empty)
                    {
                        intConnectionRetrys++;
                    }
                    else
                    {
                        // A reply containing INVALID means the unit has no BIT log. One note goes
                        // to the screen and one to the BIT log file, and the diagnostics file gets
                        // nothing for this step.
                        if (strReadMultiString.Contains("INVALID"))
                        {
                            tbDiagMessages.AppendText("No BIT LOG Entries; BIT LOG Not Supported" + "\r\n");
                            zImuDevice.IMUDiagLogsFileHandle.WriteLine("No BIT LOG Entries; BIT LOG Not Supported"+"\r\n");
                        }
                        else
                        {
                            // Each chunk goes to both files and the buffer is then emptied, so no
                            // chunk is written twice; at most eleven chunks are written, and the
                            // loop ends at the first read that does not return Success.
                            iTemp = 0;
                            // The chunk already read is written before the next read is tried.
                            do
                            {
                                Sleep(1000);
                                iTemp++;
                                Application.DoEvents();
                                
                                zImuDevice.IMUDiagFileHandle.WriteLine(strReadMultiString);
                                zImuDevice.IMUDiagLogsFileHandle.WriteLine(strReadMultiString);
                                strReadMultiString = "";
                                
                            } while ((Retval = ReadSerialPortDiag(spSerialPort, bLogString)) == ExitCode.Success && iTemp <= 10);
                        }
                    }
                }
                /*******************************
                =start
                *******************************/

                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    pbImuDiagsProgress.Value = 70;
                    // =start is read with bLogString cleared and bDiagGyroCollection still set
                    // from the ?logs step, so its reply is checked in strReadMultiString.
                    bLogString = false;
                    WriteSerialData(spSerialPort, "=start" + "\r");
                    Sleep(1000);
                    ReadSerialPortDiag(spSerialPort, bLogString);
                    strTempEntry = strReadMultiString;
                    if (strTempEntry == string.Empty)
                    {
                        intConnectionRetrys++;
                    }
                    Application.DoEvents();
                }
                /*******************************
                =ttg
                *******************************/
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    WriteSerialData(spSerialPort, "=ttg" + "\r");
                    Sleep(1000);
                    // One read is made before bLogString is set. The loop then writes
                    // strDiagReadString after each successful read, at most six times (iTemp 0 to
                    // 5).
                    Retval = ReadSerialPortDiag(spSerialPort, bLogString);
                    
                    Application.DoEvents();
                    bLogString = true;
                    iTemp = 0;
                    while ((Retval = ReadSerialPortDiag(spSerialPort, bLogString)) == ExitCode.Success && iTemp <= 5)
                    {
                        Sleep(1000);
                        iTemp++;
                        Application.DoEvents();
                        strTempEntry = strDiagReadString;
                       
                           zImuDevice.IMUDiagFileHandle.WriteLine(strTempEntry);
                    }
                    if (strTempEntry == string.Empty)
                    {
                        intConnectionRetrys++;
                    }
                }
                /*******************************
                =tti, =halt, =ttg
                *******************************/
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    // These three commands switch bLogString between reads and never check their
                    // replies, so none of them can raise the counter.
                    bLogString = false;
                    WriteSerialData(spSerialPort, "=tti" + "\r");
                    Sleep(1000);
                    ReadSerialPortDiag(spSerialPort, bLogString);
                    bLogString = true;
                    WriteSerialData(spSerialPort, "=halt" + "\r");
                    Sleep(1000);
                    ReadSerialPortDiag(spSerialPort, bLogString);
                    Application.DoEvents();
                    bLogString = false;
                    WriteSerialData(spSerialPort, "=ttg" + "\r");
                    Sleep(1000);
                    ReadSerialPortDiag(spSerialPort, bLogString);
                }
                /*******************************
                ?status
                *******************************/
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    Application.DoEvents();
                    pbImuDiagsProgress.Value = 75;
                    bLogString = true;
                    WriteSerialData(spSerialPort, "?status" + "\r");
                    iTemp = 0;
                    Sleep(1000);
                    bDiagGyroCollection = true;
                    // Up to eleven status chunks are handled. Each is split on line feeds, lines
                    // that are exactly one of the echoed control words with its carriage return
                    // are blanked, and the lines are joined again with a line feed after each. For
                    // example, START\r\nOK\r\n splits into "START\r", "OK\r" and "", and is
                    // written as \nOK\r\n\n.
                    while ((Retval = ReadSerialPortDiag(spSerialPort, bLogString)) == ExitCode.Success && iTemp <= 10)
                    {
                        Sleep(1000);
                        iTemp++;
                        Application.DoEvents();
                        ProcessDiagGyroString(strReadMultiString);
                        string[] stringToChange = strReadMultiString.Split('\n'); 


                        for (int i = 0; i < stringToChange.Length; i++)  
                        {
                            if (stringToChange[i] == ("START\r") || stringToChange[i] == ("TTG\r") || stringToChange[i] == ("TTI\r") || stringToChange[i] == ("DBG>DEBUG,1\r") || stringToChange[i] == ("HALT\r")) 
                            {
                                stringToChange[i] = "";
                               
                            }
                        }
                        StringBuilder builder = new StringBuilder();  

                        foreach (var s in stringToChange) 
                        {
                            builder.Append(s);
                            builder.Append('\n');
                        }
                        string strTempEntry2 = builder.ToString();  
                        
                        zImuDevice.IMUDiagFileHandle.WriteLine(strTempEntry2);
                        // Emptying the buffer after each chunk keeps the next write from repeating
                        // it; progress climbs by one per chunk from 75.
                        strReadMultiString = "";
                        pbImuDiagsProgress.Value = 75+iTemp;
                    }
                    if (strTempEntry == string.Empty)
                    {
                        intConnectionRetrys++;
                    }
                    else
                    {
                        ProcessDiagGyroString(strReadMultiString);
                    }
                }
           
                /*******************************
                ?selftest
                *******************************/
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    // Unlike the first self-test, no read is made before the loop. Each successful
                    // read's strReadMultiString is written and cleared, at most six times, so
                    // progress ends between 86 and 91.
                    WriteSerialData(spSerialPort, "?selftest" + "\r");
                    Sleep(1000);
                    Application.DoEvents();
                    
                    iTemp = 0;
                    while ((Retval = ReadSerialPortDiag(spSerialPort, bLogString)) == ExitCode.Success && iTemp <= 5)
                    {
                        Sleep(1000);
                        iTemp++;
                        Application.DoEvents();
                        ProcessDiagGyroString(strReadMultiString);
                        zImuDevice.IMUDiagFileHandle.WriteLine(strReadMultiString);
                        strReadMultiString = "";
                        pbImuDiagsProgress.Value = 85+iTemp;
                    }
                    if (strTempEntry == string.Empty)
                    {
                        intConnectionRetrys++;
                    }
                }
                /*******************************
                =tti
                *******************************/
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    bDiagGyroCollection = false;
                    Application.DoEvents();
                    pbImuDiagsProgress.Value = 95;
                    bLogString = false;
                    // Here =tti's reply is read before the one-second wait, the reverse of the
                    // order used for the other commands.
                    WriteSerialData(spSerialPort, "=tti" + "\r");
                    ReadSerialPortDiag(spSerialPort, bLogString);
                    Sleep(1000);
                    Application.DoEvents();
                    // A DSP or IRS unit is only taken out of the debug mode set at the start. Other
                    // units get a hard restart, followed by 4 s of waiting in two halves with
                    // DoEvents between, so the form keeps repainting. The port buffers are then
                    // cleared to drop output sent while restarting.
                    if (IsDspOrIrsDevice())
                    {
                        WriteSerialData(spSerialPort, "=debug,0" + "\r");
                    }
                    else
                    {
                        WriteSerialData(spSerialPort, "=restart,hard" + "\r");
                        Sleep(2000);
                        Application.DoEvents();
                        Sleep(2000);
                        ClearUUTCOMBuffers();
                    }
                    // Both handles are closed and set to null only on this completed path, so the
                    // null check before file creation opens new files on the next run.
                    if (zImuDevice.IMUDiagFileHandle != null)
                    {
                        zImuDevice.IMUDiagFileHandle.Close();
                        zImuDevice.IMUDiagFileHandle = null;
                    }
                    if (zImuDevice.IMUDiagLogsFileHandle != null)
                    {
                        zImuDevice.IMUDiagLogsFileHandle.Close();
                        zImuDevice.IMUDiagLogsFileHandle = null;
                    }

                }
                else
                {
                    // Reached when the counter hit the limit at any step; the user gets a message
                    // box and a note in the diagnostics message box.
                    MessageBox.Show("Please Check Comms: Lost Connection to Device");
                    tbDiagMessages.Text += "COMMS Lost While Running Diags" + "\r\n";
                }
                // The lost-comms path also reaches this point, so full progress and a green button
                // do not by themselves mean every step ran.
                pbImuDiagsProgress.Value = 100;
                btnViewGyroDiags.Enabled = true;
                btnViewGyroDiags.BackColor = Color.Green;

        }

        catch (Exception ex)
        {
            // The run ends here; the caller then skips the BIT step as it does after lost comms.
            intConnectionRetrys = MAX_COMMAND_RETRIES;
            btnViewGyroDiags.Enabled = true;
            MessageBox.Show("Possible Comms Error: " + ex.Message);
        }
        }

        public void ProcessDiagGyroString(string strGyroDiagString)
        {
           
        }
        /// <summary>
        /// Resets the text boxes of the Diagnostics tab
        /// </summary>
        private void ProcessClearDiagTab()
        {

            // Only direct children of each group box are visited, and only TextBox controls are
            // blanked and set to white; other controls, and boxes nested inside inner panels, keep
            // their state.
            foreach (Control ctrl in gbDiagSensors.Controls)
            {
                var tbox = ctrl as TextBox;
                if (tbox != null)
                {
                    tbox.BackColor = Color.White;
                    tbox.Text = "";
                }
            }



            foreach (Control ctrl in gbDiagsUnits.Controls)
            {
                var tbox = ctrl as TextBox;
                if (tbox != null)
                {
                    tbox.BackColor = Color.White;
                    tbox.Text = "";
                }
            }
            foreach (Control ctrl in gpDiagMfgAccel.Controls)
            {
                var tbox = ctrl as TextBox;
                if (tbox != null)
                {
                    tbox.BackColor = Color.White;
                    tbox.Text = "";
                }
            }
            foreach (Control ctrl in gpDiagMfgGyro.Controls)
            {
                var tbox = ctrl as TextBox;
                if (tbox != null)
                {
                    tbox.BackColor = Color.White;
                    tbox.Text = "";
                }
            }
            foreach (Control ctrl in gbDiagsUnits.Controls)
            {
                var tbox = ctrl as TextBox;
                if (tbox != null)
                {
                    tbox.BackColor = Color.White;
                    tbox.Text = "";
                }
            }
        }
        /// <summary>
        /// Resets the Configuration Tab to clear residual red/greens as well as the current 
        /// filter column, this is required when switching devices quickly
        /// </summary>
        private void ProcessClearConfigTab()
        {
            // In the units and sampling groups every direct child control, not only text boxes,
            // gets a white background; the four panels are set to WhiteSmoke.
            foreach (Control ctrl in gbSettingsUnits.Controls)
            {
                ctrl.BackColor = Color.White;
            }
            foreach (Control ctrl in gbSettingsSampling.Controls)
            {
                ctrl.BackColor = Color.White;
            }
            panelSettingUnitsComm.BackColor = Color.WhiteSmoke;
            panelSettingSamplingFilters.BackColor = Color.WhiteSmoke;
            panelSettingCommunications.BackColor = Color.WhiteSmoke;
            panelSettingDigFilters.BackColor = Color.WhiteSmoke;
            
            // In the filter-coefficient and axes groups only text boxes are recoloured, and their
            // text is kept.
            foreach (Control ctrl in gbGyroFilterCoeffs.Controls)
            {
                var tbox = ctrl as TextBox;
                if (tbox != null)
                {
                    tbox.BackColor = Color.White;
                }
            }
            // The accelerometer coefficient panel is reset only for devices that are not DSP or
            // IRS units.
            if(!IsDspOrIrsDevice())
            {
                foreach (Control ctrl in panelSettingAccelFiltCoef.Controls)
                {
                    var tbox = ctrl as TextBox;
                    if (tbox != null)
                    {
                        tbox.BackColor = Color.White;
                    }
                }
            }
            foreach (Control ctrl in gbAxes.Controls)
            {
                var tbox = ctrl as TextBox;
                if (tbox != null)
                {
                    tbox.BackColor = Color.White;
                }
            }
            // When the selected filter type contains Custom, both filter-type combo boxes show a
            // pointer to the menu instead of a value.
            if (cbCfgFilttypeSelect.Text.Contains("Custom") || cbCfgFilttypeSelect.Text.Contains("Semi-Custom"))
            {
                cbFilterTypeAcccels.Text = "See menu below";
                cbFilterTypeGyro.Text = "See menu below";
            }
        }
        #endregion
    }
}
