/*
 * Handles stopping a live sensor session, picking binary and CSV files for conversion, saving and
 * loading the settings file, switching filter modes, validating filter input and chart scroll
 * options. Stopping detaches the serial receive handler, closes the port on a worker thread and
 * waits for it before clearing the accelerometer and gyro sample arrays. btnCfgSave_Click writes
 * 64 lines in a fixed order, and btnCfgLoad_Click reads them back by position, so the two must
 * change together. The filter-mode dropdown decides which filter controls are shown and saves the
 * earlier filter-type text so it can be restored. ProcessFilterTypeValidation marks bad entries
 * red, and the mode switch resets those boxes to white.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms.DataVisualization.Charting;

namespace IMU_SDK_TABBED
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Stops streaming in a fixed order: re-enables playback and zoom buttons, stops the
        /// heartbeat and elapsed-time timers, clears blnSensorStarted, detaches the receive
        /// handler, starts the port close, stops chart refresh, then blocks until the port reports
        /// closed before zeroing buffers and showing Start again.
        /// </summary>
        private void btnSensorsStop_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait loop below runs on the UI thread, so the wait cursor is the only
                // feedback while it polls.
                this.Cursor = Cursors.WaitCursor;

                btnSensorsPlayback.Enabled = true;
                btnSensorsEnableZoom.Enabled = true;
                buttonResetZoom.Enabled = true;
                timerHeartBeat.Stop();
                tmrSensorsTimeElapsed.Stop();
                blnSensorStarted = false;

                // Unsubscribing MonitorSP_DataReceived before the close starts means later
                // DataReceived events no longer reach that handler while the sample arrays are
                // cleared.
                zImuDevice.spUUTComPort.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(MonitorSP_DataReceived);
                zImuDevice.spUUTComPort.DataReceived += null;

                // Records on zImuDevice that the receive handler is no longer attached.
                zImuDevice.blnIsDataEventHandlerConnected = false;
                // CloseMainSerialOnExit runs on its own thread, so this handler does not wait for
                // it to return and instead polls the port state below.
                Thread thAsync = new Thread(new ThreadStart(CloseMainSerialOnExit)); 
                thAsync.Start();                 
                chartUpdateTimer.Stop();      

                // Polls IsOpen, calling Sleep(50) between checks. The handler does not go past
                // this loop until IsOpen is false, so the arrays are cleared only after the port
                // is closed.
                while (zImuDevice.spUUTComPort.IsOpen)
                {
                    // wait
                    Sleep(50);
                }

                // Array.Clear sets every element to zero and keeps each array's length. Only the
                // accelerometer and gyro series are zeroed here. The magnetometer and temperature
                // series keep their values.
                Array.Clear(rAccelDataSeriesX, 0, rAccelDataSeriesX.Length);
                Array.Clear(rAccelDataSeriesY, 0, rAccelDataSeriesY.Length);
                Array.Clear(rAccelDataSeriesZ, 0, rAccelDataSeriesZ.Length);

                Array.Clear(rGyroDataSeriesX, 0, rGyroDataSeriesX.Length);
                Array.Clear(rGyroDataSeriesY, 0, rGyroDataSeriesY.Length);
                Array.Clear(rGyroDataSeriesZ, 0, rGyroDataSeriesZ.Length);

                // Start becomes visible again only after the port has closed and the buffers are
                // cleared.
                btnSensorStart.Visible = true;      
                this.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                // Any exception from the steps above is shown in the status box. The remaining
                // steps after the one that failed are not run.
                txbStatusBox.Text = "Error: " + err.Message;
            }
        }

        /// <summary>
        /// Closes the form, the same as btnQuit_Click_1 and btnParserQuit_Click.
        /// </summary>
        private void btnSensorsQuit_Click(object sender, EventArgs e)
        {
            Close();
            return;
        }

        /// <summary>
        /// Lets the user pick a binary log to convert and derives the CSV output path from it. Both
        /// paths go into the text boxes and onto zImuDevice, where the conversion reads them.
        /// </summary>
        private void btnOpenBinaryFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "bin files (*.bin)|*.bin";
            openFileDialog1.InitialDirectory = MAIN_DORBEDOR_FILE_PATH;
            // MM_dd_yy_hh_mm gives two-digit month, day, year, hour and minute. hh is the 12-hour
            // hour with no AM/PM marker.
            string datetime = DateTime.Now.ToString("MM_dd_yy_hh_mm");
            openFileDialog1.FileName = "Logging_" + datetime + ".bin";
            openFileDialog1.Title = "Please select a binary file to convert.";

            // The paths change only on OK. If the dialog is cancelled, the text boxes and
            // zImuDevice names keep their earlier values.
            if (this.openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.tbHSReaderBinaryConvertFile.Text = openFileDialog1.FileName;
                zImuDevice.IMUParseBinaryFileName = openFileDialog1.FileName;
                // The CSV name is the binary's path with its extension changed. For example,
                // Logging_01.bin gives Logging_01.csv.
                this.tblParsedCsvFile.Text = Path.ChangeExtension(this.tbHSReaderBinaryConvertFile.Text, ".csv");
                zImuDevice.IMUParseCsvFileName = tblParsedCsvFile.Text;           
            }

            // The convert button is enabled and shown whether or not the dialog was confirmed.
            btnDCConvertLogFile.Enabled = true;
            btnDCConvertLogFile.Visible = true;
        }

        /// <summary>
        /// Lets the user choose the CSV output path with the form's saveFileDialog1, replacing the
        /// name derived from the binary file.
        /// </summary>
        private void btnOpenCsvFile_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
            saveFileDialog1.InitialDirectory = MAIN_DORBEDOR_FILE_PATH;
            string datetime = DateTime.Now.ToString("MM_dd_yy_hh_mm");

            // If a binary file is set, the CSV box is first reset to that path with a .csv
            // extension. A cancelled dialog then leaves this derived path on screen, while
            // zImuDevice.IMUParseCsvFileName stays as it was.
            if (this.tbHSReaderBinaryConvertFile.Text != "" && tbHSReaderBinaryConvertFile.Text != null)
            {
                this.tblParsedCsvFile.Text = Path.ChangeExtension(this.tbHSReaderBinaryConvertFile.Text, ".csv");
            }

            saveFileDialog1.FileName = "Parsed_IMU_" + zImuDevice.strUUTSerialNumber + "_" + datetime + ".csv";
            saveFileDialog1.Title = "Please select a .csv file to save to.";

            if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // On OK, the chosen path is kept in the strFileName field as well as the text box
                // and zImuDevice.
                strFileName = this.saveFileDialog1.FileName;
                this.tblParsedCsvFile.Text = strFileName;
                zImuDevice.IMUParseCsvFileName = strFileName;
            }      
        }

        /// <summary>
        /// Closes the form.
        /// </summary>
        private void btnQuit_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Parses both strings as integers and checks the data rate against a ceiling chosen by the
        /// baud rate. It returns false only when a listed baud rate's ceiling is exceeded.
        /// bGoodValues reports separately whether parsing succeeded.
        /// </summary>
        private bool ValidateBaudDataRate(string strDataRate, string strBaudRte)
        {
            bool bCorrectValue = true;

            try
            {
                // Int32.Parse throws FormatException on non-numeric text, such as a value typed
                // with letters. That is the only exception this method catches.
                int nuBaudRate = Int32.Parse(strBaudRte);
                int nuDataRate = Int32.Parse(strDataRate);
                bGoodValues = true;
                bCorrectValue = true;

                // compare baud rate to hoe data rate
                switch (nuBaudRate)
                {
                    // Ceilings: 9600 allows 10, 19200 allows 25, 38400 allows 50, 57600 and 115200
                    // allow 100, 230400 and 460800 allow 500, 576000 allows 750, 921600 allows
                    // 1000, 4147200 allows 5000.
                    case 9600:
                        if (nuDataRate > 10)
                            bCorrectValue = false;
                        break;
                    case 19200:
                        if (nuDataRate > 25)
                            bCorrectValue = false;
                        break;
                    // Example: baud "38400" with data rate "60" gives 60 > 50, so the result is
                    // false. Rate "50" passes, because the test is strictly greater than.
                    case 38400:
                        if (nuDataRate > 50)
                            bCorrectValue = false;
                        break;
                    case 57600:
                    // 57600 has no body and falls through to share 115200's ceiling. 230400 does
                    // the same with 460800.
                    case 115200:
                        if (nuDataRate > 100)
                            bCorrectValue = false;
                        break;
                    case 230400:
                    case 460800:
                        if (nuDataRate > 500)
                            bCorrectValue = false;
                        break;
                    case 576000:
                        if (nuDataRate > 750)
                            bCorrectValue = false;
                        break;
                    case 921600:
                        if (nuDataRate > 1000)
                            bCorrectValue = false;
                        break;
                    case 4147200:
                        if (nuDataRate > 5000)
                            bCorrectValue = false;
                        break;
                    // 1200, 2400 and 4800 have no ceiling, so any data rate returns true. A baud
                    // rate missing from every case also returns true.
                    case 1200:
                        break;
                    case 2400:
                        break;
                    case 4800:
                        break;
                }
            }
            catch (FormatException err)
            {
                // On a parse failure, bGoodValues becomes false but bCorrectValue keeps its
                // initial true. The return value alone is then true, and only bGoodValues records
                // the failure.
                MessageBox.Show("ERROR: Please reselect given baud rate and data rate from drop down menu. Typed inputs are not valid.");
                bGoodValues = false; 
            }            

            return bCorrectValue; 
        }

        /// <summary>
        /// Copies the current dropdown values into zImuDevice.zConfigSettings, then writes them and
        /// the filter coefficient boxes to a text file, one value per line. btnCfgLoad_Click reads
        /// the lines back purely by position.
        /// </summary>
        private void btnCfgSave_Click(object sender, EventArgs e)
        {
            string version = GetDeviceType();
            // Spaces become underscores so the device type can sit in the file name. For example,
            // "X Y" becomes "X_Y".
            version = version.Replace(" ", "_");

            // This local dialog hides the form's saveFileDialog1 field, so the settings here do
            // not change the dialog btnOpenCsvFile_Click uses.
            System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();

            saveFileDialog1.InitialDirectory = MAIN_DORBEDOR_FILE_PATH;
            saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog1.Title = "Save a text File";
            szTime = DateTime.Now.ToString("MM_dd_yy_hh_mm");

            // Without device info the name leaves out type and serial, giving "CONFIG_SAVED__"
            // followed by the time. With device info, both are inserted between underscores.
            if (!(zImuDevice.blnDeviceInfoPresent))
            {
                saveFileDialog1.FileName = MAIN_DORBEDOR_FILE_PATH + "CONFIG_SAVED__" + szTime + ".txt";
            }
            else
            {
                saveFileDialog1.FileName = MAIN_DORBEDOR_FILE_PATH + "CONFIG_SAVED_" + version + "_" + zImuDevice.strUUTSerialNumber + "_" + szTime + ".txt";
            }

            //Write to configuration file if file name selected.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "" && saveFileDialog1.FileName != null)
            {
                // The path is shown before the fields are read, so it stays in the box even when
                // the save stops for an empty field.
                this.tbSettingsSaveFileLocation.Text = saveFileDialog1.FileName;

                try
                {
                    // SelectedItem is null when nothing is chosen, and ToString on it throws the
                    // NullReferenceException caught below. The method returns before any file is
                    // created.
                    zImuDevice.zConfigSettings.strDataRate = cbDataRate.SelectedItem.ToString();
                    zImuDevice.zConfigSettings.strFiltEnable = cbFiltEnable.SelectedItem.ToString();

                    // For DSP or IRS devices the accel filter type and the linear format and units
                    // are not read. zConfigSettings keeps its earlier values for them, and those
                    // values are still written.
                    if (!IsDspOrIrsDevice())
                    {
                        zImuDevice.zConfigSettings.strFiltTypeAccel = cbFilterTypeAcccels.Text;
                        zImuDevice.zConfigSettings.strLinFmt = cbLinFormat.SelectedItem.ToString();
                        // Linear units are read only when the format is not "ACCEL". Otherwise
                        // strLinUnits keeps its previous value.
                        if (zImuDevice.zConfigSettings.strLinFmt != "ACCEL")
                        {
                            zImuDevice.zConfigSettings.strLinUnits = cbLinUnits.SelectedItem.ToString();
                        }
                    }

                    zImuDevice.zConfigSettings.strFiltTypeGyro = cbFilterTypeGyro.Text;                   
                    zImuDevice.zConfigSettings.strMsync = cbMsync.SelectedItem.ToString();
                    zImuDevice.zConfigSettings.strOutputFormat = cbOutputFormat.SelectedItem.ToString();
                    zImuDevice.zConfigSettings.strRotFmt = cbRotFormat.SelectedItem.ToString();
                    zImuDevice.zConfigSettings.strRotUnits = cbRotUnits.SelectedItem.ToString();
                    zImuDevice.zConfigSettings.strTempUnits = cbTemperatureUnits.SelectedItem.ToString();
                    zImuDevice.zConfigSettings.strBaudRate = cbConfigBaudRate.SelectedItem.ToString();                    
                    zImuDevice.zConfigSettings.strFilttypeSelect = cbCfgFilttypeSelect.Text;
                    
                }
                catch (NullReferenceException err)
                {
                    // Nothing is written while a field is incomplete.
                    MessageBox.Show("Please complete all settings fields");
                    return;
                }

                // A StreamWriter built from a path alone overwrites any existing file. The using
                // block flushes and closes it on exit, even if a write throws.
                using (StreamWriter outputFile = new StreamWriter(saveFileDialog1.FileName))
                {
                    // Zero-based layout: positions 0 to 13 hold settings, 14 to 33 gyro
                    // coefficients, 34 to 38 gyro semi-custom values, 39 to 58 accel coefficients
                    // and 59 to 63 accel semi-custom values, 64 lines in all. Any change to order
                    // or count must be matched in btnCfgLoad_Click.
                    outputFile.WriteLine(zImuDevice.zConfigSettings.strDataRate);
                    outputFile.WriteLine(zImuDevice.zConfigSettings.strFiltEnable);
                    outputFile.WriteLine(zImuDevice.zConfigSettings.strFiltTypeAccel);
                    outputFile.WriteLine(zImuDevice.zConfigSettings.strFiltTypeGyro);
                    outputFile.WriteLine(zImuDevice.zConfigSettings.strLinFmt);
                    outputFile.WriteLine(zImuDevice.zConfigSettings.strLinUnits);
                    outputFile.WriteLine(zImuDevice.zConfigSettings.strMsync);
                    outputFile.WriteLine(zImuDevice.zConfigSettings.strOutputFormat);
                    outputFile.WriteLine(zImuDevice.zConfigSettings.strRotFmt);
                    outputFile.WriteLine(zImuDevice.zConfigSettings.strRotUnits);
                    outputFile.WriteLine(zImuDevice.zConfigSettings.strTempUnits);
                    outputFile.WriteLine(zImuDevice.zConfigSettings.strBaudRate);
                    // strComPort is not assigned in this method, so whatever zConfigSettings
                    // already holds is written.
                    outputFile.WriteLine(zImuDevice.zConfigSettings.strComPort);
                    outputFile.WriteLine(zImuDevice.zConfigSettings.strFilttypeSelect);
                    // Gyro coefficients go in the order A01, A02, B00, B01, B02 for each stage 0
                    // to 3, the same order ProcessCustomFilterString(true) joins them.
                    outputFile.WriteLine(this.tbgA01.Text);
                    outputFile.WriteLine(this.tbgA02.Text);
                    outputFile.WriteLine(this.tbgB00.Text);
                    outputFile.WriteLine(this.tbgB01.Text);
                    outputFile.WriteLine(this.tbgB02.Text);
                    outputFile.WriteLine(this.tbgA11.Text);
                    outputFile.WriteLine(this.tbgA12.Text);
                    outputFile.WriteLine(this.tbgB10.Text);
                    outputFile.WriteLine(this.tbgB11.Text);
                    outputFile.WriteLine(this.tbgB12.Text);
                    outputFile.WriteLine(this.tbgA21.Text);
                    outputFile.WriteLine(this.tbgA22.Text);
                    outputFile.WriteLine(this.tbgB20.Text);
                    outputFile.WriteLine(this.tbgB21.Text);
                    outputFile.WriteLine(this.tbgB22.Text);
                    outputFile.WriteLine(this.tbgA31.Text);
                    outputFile.WriteLine(this.tbgA32.Text);
                    outputFile.WriteLine(this.tbgB30.Text);
                    outputFile.WriteLine(this.tbgB31.Text);
                    outputFile.WriteLine(this.tbgB32.Text);

                    // Gyro semi-custom values in file order: Butterworth order, cutoff, Chebyshev
                    // order, stop-band gain, stop-band frequency.
                    string[] convertString = new string[]
                    {
                        this.cbCfgFiltOrderButterGyro.Text, this.tbGyroCutoffButter.Text,
                        this.cbFilterOrderChebyGyro.Text, this.tbGyroStopGainCheby.Text,
                        this.tbGyroStopFreqCheby.Text
                    };

                    // Trimming trailing CR and LF keeps each value on exactly one line. A trailing
                    // newline inside a value would add an extra line and shift every later
                    // position the loader reads. The coefficient boxes are written without this
                    // trimming.
                    char[] charsToTrim = { '\n', '\r' };

                    foreach (string element in convertString)
                    {
                        string trim = element.TrimEnd(charsToTrim);
                        outputFile.WriteLine(trim);
                    }

                    // Accel coefficients use the same per-stage order as the gyro block and as
                    // ProcessCustomFilterString(false).
                    outputFile.WriteLine(this.tbA01.Text);
                    outputFile.WriteLine(this.tbA02.Text);
                    outputFile.WriteLine(this.tbB00.Text);
                    outputFile.WriteLine(this.tbB01.Text);
                    outputFile.WriteLine(this.tbB02.Text);
                    outputFile.WriteLine(this.tbA11.Text);
                    outputFile.WriteLine(this.tbA12.Text);
                    outputFile.WriteLine(this.tbB10.Text);
                    outputFile.WriteLine(this.tbB11.Text);
                    outputFile.WriteLine(this.tbB12.Text);
                    outputFile.WriteLine(this.tbA21.Text);
                    outputFile.WriteLine(this.tbA22.Text);
                    outputFile.WriteLine(this.tbB20.Text);
                    outputFile.WriteLine(this.tbB21.Text);
                    outputFile.WriteLine(this.tbB22.Text);
                    outputFile.WriteLine(this.tbA31.Text);
                    outputFile.WriteLine(this.tbA32.Text);
                    outputFile.WriteLine(this.tbB30.Text);
                    outputFile.WriteLine(this.tbB31.Text);
                    outputFile.WriteLine(this.tbB32.Text);

                    string[] convertString2 = new string[]
                    {
                        this.cbCfgFiltOrderButterAccel.Text, this.tbAccelCutoffButter.Text,
                        this.cbFilterOrderChebyAccel.Text, this.tbAccelStopGainCheby.Text,
                        this.tbAccelStopFreqCheby.Text
                    };

                    // The accel semi-custom values get the same newline trimming as the gyro ones,
                    // for the same positional reason.
                    foreach (string element2 in convertString2)
                    {
                        string trim2 = element2.TrimEnd(charsToTrim);
                        outputFile.WriteLine(trim2);
                    }                   
                }
            }
        }

        /// <summary>
        /// Reads a file written by btnCfgSave_Click back into the settings controls, matching each
        /// line to a control by its zero-based position.
        /// </summary>
        private void btnCfgLoad_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog1.Title = "Load a text File";
            openFileDialog1.InitialDirectory = MAIN_DORBEDOR_FILE_PATH;
            // The suggested name has no timestamp or serial, unlike the names btnCfgSave_Click
            // proposes.
            openFileDialog1.FileName = "CONFIG_SAVED.txt";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.tbSettingsLoadFileLocation.Text = openFileDialog1.FileName;
                int index;
                List<string> string_list = new List<string>();
                // The reader is opened before the try, so an exception while opening the file is
                // not covered by the finally block and is not handled in this method.
                StreamReader outputFile = new StreamReader(openFileDialog1.FileName);

                try
                {
                    string nextLine;

                    // The whole file is read into memory before any control changes, so a short
                    // file leaves every control untouched.
                    while ((nextLine = outputFile.ReadLine()) != null)
                    {
                        string_list.Add(nextLine);
                    }

                    // Indices up to 63 are read, so a file with fewer than 64 lines changes
                    // nothing. The finally block disposes the reader.
                    if (string_list.Count > 63)
                    {
                        // FindString returns the index of the first item that begins with the
                        // text, ignoring case, or -1. Setting SelectedIndex to -1 clears the
                        // selection, so a saved value no longer in the list leaves the box empty.
                        // Because it matches prefixes, "10" would select "100" if that item came
                        // first.
                        index = cbDataRate.FindString(string_list[0]);
                        cbDataRate.SelectedIndex = index;
                        index = this.cbFiltEnable.FindString(string_list[1]);
                        this.cbFiltEnable.SelectedIndex = index;                        
                        // The filter-type combos are set through Text rather than FindString, so
                        // the saved text appears even when it matches no list item.
                        this.cbFilterTypeAcccels.Text = string_list[2];
                        this.cbFilterTypeGyro.Text = string_list[3];
                        index = this.cbLinFormat.FindString(string_list[4]);
                        this.cbLinFormat.SelectedIndex = index;
                        index = this.cbLinUnits.FindString(string_list[5]);
                        this.cbLinUnits.SelectedIndex = index;
                        index = this.cbMsync.FindString(string_list[6]);
                        this.cbMsync.SelectedIndex = index;
                        index = this.cbOutputFormat.FindString(string_list[7]);
                        this.cbOutputFormat.SelectedIndex = index;
                        index = this.cbRotFormat.FindString(string_list[8]);
                        this.cbRotFormat.SelectedIndex = index;
                        index = this.cbRotUnits.FindString(string_list[9]);
                        this.cbRotUnits.SelectedIndex = index;
                        index = this.cbTemperatureUnits.FindString(string_list[10]);
                        this.cbTemperatureUnits.SelectedIndex = index;
                        // Baud rate is also set through Text. Position 12, the COM port, is
                        // skipped, so loading never changes the port.
                        this.cbConfigBaudRate.Text = string_list[11];                        
                        this.cbCfgFilttypeSelect.Text = string_list[13];
                        // Positions 14 to 33 fill the gyro coefficient boxes in the order they
                        // were saved.
                        this.tbgA01.Text = string_list[14];
                        this.tbgA02.Text = string_list[15];
                        this.tbgB00.Text = string_list[16];
                        this.tbgB01.Text = string_list[17];
                        this.tbgB02.Text = string_list[18];
                        this.tbgA11.Text = string_list[19];
                        this.tbgA12.Text = string_list[20];
                        this.tbgB10.Text = string_list[21];
                        this.tbgB11.Text = string_list[22];
                        this.tbgB12.Text = string_list[23];
                        this.tbgA21.Text = string_list[24];
                        this.tbgA22.Text = string_list[25];
                        this.tbgB20.Text = string_list[26];
                        this.tbgB21.Text = string_list[27];
                        this.tbgB22.Text = string_list[28];
                        this.tbgA31.Text = string_list[29];
                        this.tbgA32.Text = string_list[30];
                        this.tbgB30.Text = string_list[31];
                        this.tbgB31.Text = string_list[32];
                        this.tbgB32.Text = string_list[33];
                        this.cbCfgFiltOrderButterGyro.Text = string_list[34];
                        this.tbGyroCutoffButter.Text = string_list[35];
                        this.cbFilterOrderChebyGyro.Text = string_list[36];
                        this.tbGyroStopGainCheby.Text = string_list[37];
                        this.tbGyroStopFreqCheby.Text = string_list[38];
                        // Positions 39 to 58 fill the accel coefficient boxes, and 59 to 63 the
                        // accel semi-custom values.
                        this.tbA01.Text = string_list[39];
                        this.tbA02.Text = string_list[40];
                        this.tbB00.Text = string_list[41];
                        this.tbB01.Text = string_list[42];
                        this.tbB02.Text = string_list[43];
                        this.tbA11.Text = string_list[44];
                        this.tbA12.Text = string_list[45];
                        this.tbB10.Text = string_list[46];
                        this.tbB11.Text = string_list[47];
                        this.tbB12.Text = string_list[48];
                        this.tbA21.Text = string_list[49];
                        this.tbA22.Text = string_list[50];
                        this.tbB20.Text = string_list[51];
                        this.tbB21.Text = string_list[52];
                        this.tbB22.Text = string_list[53];
                        this.tbA31.Text = string_list[54];
                        this.tbA32.Text = string_list[55];
                        this.tbB30.Text = string_list[56];
                        this.tbB31.Text = string_list[57];
                        this.tbB32.Text = string_list[58];
                        this.cbCfgFiltOrderButterAccel.Text = string_list[59];
                        this.tbAccelCutoffButter.Text = string_list[60];
                        this.cbFilterOrderChebyAccel.Text = string_list[61];
                        this.tbAccelStopGainCheby.Text = string_list[62];
                        this.tbAccelStopFreqCheby.Text = string_list[63];
                    }
                }
                finally
                {
                    if (outputFile != null)
                    {
                        outputFile.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Switches the settings tab between three filter modes by index: 0 uses the plain
        /// filter-type dropdowns, 1 shows gbSemiCustomFillters, and any other index shows
        /// gbGyroFilterCoeffs. Every branch first sets the six semi-custom boxes back to white,
        /// clearing red marks that ProcessFilterTypeValidation may have set.
        /// </summary>
        private void cbCfgFilttypeSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Marks on zConfigTabFieldChanged that the filter-type field was touched, whatever
            // mode is chosen.
            zConfigTabFieldChanged.blnFiltType = true;

            if (cbCfgFilttypeSelect.SelectedIndex == 0)
            {
                this.tbAccelCutoffButter.BackColor = System.Drawing.Color.White;
                this.tbAccelStopGainCheby.BackColor = System.Drawing.Color.White;
                this.tbAccelStopFreqCheby.BackColor = System.Drawing.Color.White;

                this.tbGyroCutoffButter.BackColor = System.Drawing.Color.White;
                this.tbGyroStopGainCheby.BackColor = System.Drawing.Color.White;
                this.tbGyroStopFreqCheby.BackColor = System.Drawing.Color.White;

                this.cbFilterTypeGyro.Enabled = true;
                if (!IsDspOrIrsDevice())
                {
                    this.cbFilterTypeAcccels.Enabled = true;
                }

                // bFiltTypeSaved is true while a non-zero mode holds stashed dropdown texts. Going
                // back to mode 0 restores them once and clears the flag.
                if (this.bFiltTypeSaved)
                {
                    // An empty stashed text, meaning the dropdown was blank when it was stashed,
                    // is restored as "CHEBY2".
                    if (this.strPrevFilterTypeGyro == "")
                    {
                        this.strPrevFilterTypeGyro = "CHEBY2";
                    }

                    this.cbFilterTypeGyro.Text = this.strPrevFilterTypeGyro;

                    if (this.strPrevFilterTypeAccel == "")
                    {
                        this.strPrevFilterTypeAccel = "CHEBY2";
                    }

                    // The accel text is restored even on DSP or IRS devices, although the accel
                    // combo is enabled only for other devices.
                    this.cbFilterTypeAcccels.Text = this.strPrevFilterTypeAccel;
                    this.bFiltTypeSaved = false;
                }

                this.gbSemiCustomFillters.Enabled = false;
                this.gbGyroFilterCoeffs.Enabled = false;
              
                this.gbSemiCustomFillters.Visible = false;
                this.gbGyroFilterCoeffs.Visible = false;

                // Controls lists only direct children, so TextBoxes nested in panels inside this
                // group are not reset by this loop.
                foreach (Control ctrl in this.gbGyroFilterCoeffs.Controls)
                {
                    TextBox tbox = ctrl as TextBox;

                    if (tbox != null)
                    {
                        tbox.BackColor = System.Drawing.Color.White;
                    }
                }
            }
            else if (cbCfgFilttypeSelect.SelectedIndex == 1)
            {
                // Scrolling the tab to the top first makes the Location below count from the top
                // of the scrollable area. With the tab scrolled, the same point would land lower
                // by the scroll offset.
                this.tabPageSettings.AutoScrollPosition = new Point(0, 0);
                this.gbSemiCustomFillters.Location = new Point(34, 648);

                // The hover hint is added to the message box only once per form instance.
                if (!this.blnToolTipsDisplayed)
                {
                    this.tbSettingsMessageBox.AppendText("Tool Tips are available for semi-custom filtering - Hover over Text Boxes\r\n");
                    this.blnToolTipsDisplayed = true;
                }

                this.tbAccelCutoffButter.BackColor = System.Drawing.Color.White;
                this.tbAccelStopGainCheby.BackColor = System.Drawing.Color.White;
                this.tbAccelStopFreqCheby.BackColor = System.Drawing.Color.White;

                this.tbGyroCutoffButter.BackColor = System.Drawing.Color.White;
                this.tbGyroStopGainCheby.BackColor = System.Drawing.Color.White;
                this.tbGyroStopFreqCheby.BackColor = System.Drawing.Color.White;

                this.cbFilterTypeGyro.Enabled = false;
                this.cbFilterTypeAcccels.Enabled = false;

                // Stashing happens only when nothing is stashed yet, so moving from mode 1 to mode
                // 2 does not overwrite the saved texts with "See menu below".
                if (!this.bFiltTypeSaved)
                {
                    this.strPrevFilterTypeGyro = this.cbFilterTypeGyro.Text;
                    this.strPrevFilterTypeAccel = this.cbFilterTypeAcccels.Text;
                    this.cbFilterTypeGyro.Text = "See menu below";

                    // On DSP or IRS devices the accel text is left as it is, though it was still
                    // stashed above.
                    if (!IsDspOrIrsDevice())
                    {
                        this.cbFilterTypeAcccels.Text = "See menu below";
                    }
                    this.bFiltTypeSaved = true;
                }

                this.gbSemiCustomFillters.Enabled = true;
                this.gbSemiCustomFillters.Visible = true;
                this.gbGyroFilterCoeffs.Enabled = false;
                this.gbGyroFilterCoeffs.Visible = false;

                // DSP or IRS devices hide every accel semi-custom panel, and the banner narrows
                // from 388 to 163 pixels wide.
                if (IsDspOrIrsDevice())
                {
                    this.panelSettingsSemiAccels.Visible = false;
                    this.panelSettingAccelFiltCoef.Visible = false;
                    this.tbSettingSemiAccel.Visible = false;
                    this.panelSettingsAccelBanner.Visible = false;
                    this.panelSettingsSemiBanner.Size = new Size(163, 44);
                }
                else
                {
                    this.panelSettingsSemiAccels.Visible = true;
                    this.panelSettingAccelFiltCoef.Visible = true;
                    this.tbSettingSemiAccel.Visible = true;
                    this.panelSettingsAccelBanner.Visible = true;
                    this.panelSettingsSemiBanner.Size = new Size(388, 44);
                }

                foreach (Control ctrl in this.gbGyroFilterCoeffs.Controls)
                {
                    TextBox tbox = ctrl as TextBox;

                    if (tbox != null)
                    {
                        tbox.BackColor = System.Drawing.Color.White;
                    }
                }
            }
            else
            {
                // This branch takes any index other than 0 and 1, including -1 when the selection
                // is cleared.
                this.tbAccelCutoffButter.BackColor = System.Drawing.Color.White;
                this.tbAccelStopGainCheby.BackColor = System.Drawing.Color.White;
                this.tbAccelStopFreqCheby.BackColor = System.Drawing.Color.White;

                this.tbGyroCutoffButter.BackColor = System.Drawing.Color.White;
                this.tbGyroStopGainCheby.BackColor = System.Drawing.Color.White;
                this.tbGyroStopFreqCheby.BackColor = System.Drawing.Color.White;

                this.cbFilterTypeGyro.Enabled = false;
                this.cbFilterTypeAcccels.Enabled = false;

                if (!this.bFiltTypeSaved)
                {
                    this.strPrevFilterTypeGyro = this.cbFilterTypeGyro.Text;
                    this.strPrevFilterTypeAccel = this.cbFilterTypeAcccels.Text;
                    this.cbFilterTypeGyro.Text = "See menu below";

                    if (!IsDspOrIrsDevice())
                    {
                        this.cbFilterTypeAcccels.Text = "See menu below";
                    }
                    this.bFiltTypeSaved = true;
                }

                this.gbSemiCustomFillters.Enabled = false;
                this.gbSemiCustomFillters.Visible = false;
                this.gbGyroFilterCoeffs.Enabled = true;
                this.gbGyroFilterCoeffs.Visible = true;

                // The 469-pixel height leaves room for the accel coefficient panel. The group
                // shrinks to 224 when that panel is hidden.
                if (IsDspOrIrsDevice())
                {
                    this.panelSettingAccelFiltCoef.Visible = false;
                    this.gbGyroFilterCoeffs.Size = new Size(656, 224);
                }
                else
                {
                    this.panelSettingAccelFiltCoef.Visible = true;
                    this.gbGyroFilterCoeffs.Size = new Size(656, 469);
                }

                foreach (Control ctrl in this.gbGyroFilterCoeffs.Controls)
                {
                    TextBox tbox = ctrl as TextBox;

                    if (tbox != null)
                    {
                        tbox.BackColor = System.Drawing.Color.White;
                    }
                }
            }
        }

        private void btnParserQuit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Joins the twenty coefficient boxes of one sensor with commas, gyro when the flag is true
        /// and accel otherwise. Example: every box holding "0" gives "0,0,…,0" with 19 commas. An
        /// empty box gives two adjacent commas, and a box whose own text has commas adds more.
        /// </summary>
        public string ProcessCustomFilterString(bool blnIsGyroFilter)
        {
            string szFiltString = "";

            if (!blnIsGyroFilter)
            {
                szFiltString = this.tbA01.Text + "," + this.tbA02.Text + "," + this.tbB00.Text + "," + this.tbB01.Text + "," + this.tbB02.Text + ","
                            + this.tbA11.Text + "," + this.tbA12.Text + "," + this.tbB10.Text + "," + this.tbB11.Text + "," + this.tbB12.Text + ","
                            + this.tbA21.Text + "," + this.tbA22.Text + "," + this.tbB20.Text + "," + this.tbB21.Text + "," + this.tbB22.Text + ","
                            + this.tbA31.Text + "," + this.tbA32.Text + "," + this.tbB30.Text + "," + this.tbB31.Text + "," + this.tbB32.Text;
            }
            else
            {
                szFiltString = this.tbgA01.Text + "," + this.tbgA02.Text + "," + this.tbgB00.Text + "," + this.tbgB01.Text + "," + this.tbgB02.Text + ","
                            + this.tbgA11.Text + "," + this.tbgA12.Text + "," + this.tbgB10.Text + "," + this.tbgB11.Text + "," + this.tbgB12.Text + ","
                            + this.tbgA21.Text + "," + this.tbgA22.Text + "," + this.tbgB20.Text + "," + this.tbgB21.Text + "," + this.tbgB22.Text + ","
                            + this.tbgA31.Text + "," + this.tbgA32.Text + "," + this.tbgB30.Text + "," + this.tbgB31.Text + "," + this.tbgB32.Text;
            }
            return szFiltString;
        }

        /// <summary>
        /// Returns true when every field in use parses as a decimal. Failing boxes turn red, valid
        /// ones white, and a single message follows. "Custom" checks the coefficient boxes, and any
        /// other text is handled as semi-custom.
        /// </summary>
        public bool ProcessFilterTypeValidation(string strFilterTypeSettings)
        {
            decimal tryDecimal;
            bool bFiltValidVal = true;

            if (strFilterTypeSettings == "Custom")
            {
                foreach (Control ctrl in this.gbGyroFilterCoeffs.Controls)
                {
                    TextBox tbox = ctrl as TextBox;

                    if (tbox != null)
                    {
                        // decimal.TryParse uses the current culture's number format. Empty text
                        // fails, and so does "1e-3", because exponents are not accepted by
                        // default.
                        bool isFilterAValue = decimal.TryParse(tbox.Text, out tryDecimal);

                        if (isFilterAValue)
                        {
                            tbox.BackColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            tbox.BackColor = System.Drawing.Color.Red;
                            bFiltValidVal = false;
                        }
                    }
                }

                // The accel coefficient panel is checked only for devices that are not DSP or IRS,
                // matching the mode switch, which hides it for those.
                if (!IsDspOrIrsDevice())
                {
                    foreach (Control ctrl in this.panelSettingAccelFiltCoef.Controls)
                    {
                        TextBox tbox = ctrl as TextBox;

                        if (tbox != null)
                        {
                            bool isFilterAValue = decimal.TryParse(tbox.Text, out tryDecimal);

                            if (isFilterAValue)
                            {
                                tbox.BackColor = System.Drawing.Color.White;
                            }
                            else
                            {
                                tbox.BackColor = System.Drawing.Color.Red;
                                bFiltValidVal = false;
                            }
                        }
                    }
                }
            }
            else
            {
                // && binds before ||, so this returns false when both accel orders are "None" on a
                // device that is not DSP or IRS, or when both gyro orders are "None" on any
                // device. Example: a DSP device with both accel orders "None" and a Butterworth
                // gyro order passes. This early return skips all colouring and the closing
                // message.
                if (this.cbCfgFiltOrderButterAccel.Text == "None" && this.cbFilterOrderChebyAccel.Text == "None" && !(IsDspOrIrsDevice()) || this.cbCfgFiltOrderButterGyro.Text == "None" && this.cbFilterOrderChebyGyro.Text == "None")
                {
                    MessageBox.Show("Please choose non-zero filter order for either Chebyshev or Butterworth semi-custom filter." +
                        " If you would like to disable filters, select Disabled under the Final Output Filter dropdown menu.");
                    return false;
                }

                if (this.cbCfgFiltOrderButterAccel.Text != "None" || this.cbCfgFiltOrderButterGyro.Text != "None" || this.cbFilterOrderChebyAccel.Text != "None" || this.cbFilterOrderChebyGyro.Text != "None")
                {
                    if (!(IsDspOrIrsDevice()))
                    {
                        // A cutoff is checked only when its Butterworth order is not "None", and
                        // stop gain and frequency only when the Chebyshev order is not "None".
                        // Boxes of an unused filter keep their current colour.
                        if (this.cbCfgFiltOrderButterAccel.Text != "None")
                        {
                            bool isValue;
                            isValue = decimal.TryParse(this.tbAccelCutoffButter.Text, out tryDecimal);

                            if (isValue)
                            {
                                this.tbAccelCutoffButter.BackColor = System.Drawing.Color.White;
                            }
                            else
                            {
                                this.tbAccelCutoffButter.BackColor = System.Drawing.Color.Red;
                                bFiltValidVal = false;
                            }
                        }
                    }

                    if (this.cbCfgFiltOrderButterGyro.Text != "None")
                    {
                        bool isValue;
                        isValue = decimal.TryParse(this.tbGyroCutoffButter.Text, out tryDecimal);

                        if (isValue)
                        {
                            this.tbGyroCutoffButter.BackColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            this.tbGyroCutoffButter.BackColor = System.Drawing.Color.Red;
                            bFiltValidVal = false;
                        }
                    }

                    if (!IsDspOrIrsDevice())
                    {
                        if (this.cbFilterOrderChebyAccel.Text != "None")
                        {
                            bool isValue;
                            isValue = decimal.TryParse(this.tbAccelStopGainCheby.Text, out tryDecimal);

                            if (isValue)
                            {
                                this.tbAccelStopGainCheby.BackColor = System.Drawing.Color.White;
                            }
                            else
                            {
                                this.tbAccelStopGainCheby.BackColor = System.Drawing.Color.Red;
                                bFiltValidVal = false;
                            }
                        }

                        if (this.cbFilterOrderChebyAccel.Text != "None")
                        {
                            bool isValue;
                            isValue = decimal.TryParse(this.tbAccelStopFreqCheby.Text, out tryDecimal);

                            if (isValue)
                            {
                                this.tbAccelStopFreqCheby.BackColor = System.Drawing.Color.White;
                            }
                            else
                            {
                                this.tbAccelStopFreqCheby.BackColor = System.Drawing.Color.Red;
                                bFiltValidVal = false;
                            }
                        }
                    }

                    if (this.cbFilterOrderChebyGyro.Text != "None")
                    {
                        bool isValue;
                        isValue = decimal.TryParse(this.tbGyroStopGainCheby.Text, out tryDecimal);

                        if (isValue)
                        {
                            this.tbGyroStopGainCheby.BackColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            this.tbGyroStopGainCheby.BackColor = System.Drawing.Color.Red;
                            bFiltValidVal = false;
                        }
                    }

                    if (this.cbFilterOrderChebyGyro.Text != "None")
                    {
                        bool isValue;
                        isValue = decimal.TryParse(this.tbGyroStopFreqCheby.Text, out tryDecimal);

                        if (isValue)
                        {
                            this.tbGyroStopFreqCheby.BackColor = System.Drawing.Color.White;
                        }
                        else
                        {
                            this.tbGyroStopFreqCheby.BackColor = System.Drawing.Color.Red;
                            bFiltValidVal = false;
                        }
                    }

                }
            }

            // One message covers every failure found above.
            if (!bFiltValidVal)
            {
                MessageBox.Show("Invalid Values in Red: Please Fix ");              
            }

            return bFiltValidVal;
        }   

        /// <summary>
        /// Shifts the array left in place, dropping data[0], and puts newValue in the last slot.
        /// Example: [1, 2, 3] with 4 becomes [2, 3, 4]. A one-element array is simply replaced, and
        /// a zero-length array throws IndexOutOfRangeException at data[-1].
        /// </summary>
        public void shiftData(float[] data, float newValue)
        {
            for (int i = 1; i < data.Length; i++)
            {
                data[i - 1] = data[i];
            }

            data[data.Length - 1] = newValue;
        }

        /// <summary>
        /// Passes only index 0 of each sample series to the chart setters. btnSensorsStop_Click
        /// stops this timer.
        /// </summary>
        private void chartUpdateTimer_Tick(object sender, EventArgs e)
        {
            //Update Accel Chart
            SetAccelChart(AccelSensorChart, rAccelDataSeriesX[0], rAccelDataSeriesY[0], rAccelDataSeriesZ[0]);

            //Update Gyro chart
            SetChartGyro(GyroSensorChart, rGyroDataSeriesX[0], rGyroDataSeriesY[0], rGyroDataSeriesZ[0]);

            //Update Magnetometers chart
            SetChartMag(MagSensorChart, rMagnetometerXDataSeries[0], rMagnetometerYDataSeries[0], rMagnetometerZDataSeries[0]);

            // Update Temperature chart
            SetChartTemperature(TempSensorChart, rTemperatureDataSeries[0]);
        }

        /// <summary>
        /// When zooming is on, re-runs the zoom-related handlers once with each chart as sender and
        /// null event args. comboBoxFrom_SelectedIndexChanged and checkBoxInside_CheckedChanged
        /// ignore their sender, so those calls act the same for either chart.
        /// </summary>
        private void comboBoxAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (blnZoomingEnabled)
            {
                comboBoxFrom_SelectedIndexChanged(AccelSensorChart, null);
                checkBoxShowMargin_CheckedChanged(AccelSensorChart, null);
                checkBoxZoomUI_CheckedChanged(AccelSensorChart, null);
                checkBoxInside_CheckedChanged(AccelSensorChart, null);

                comboBoxFrom_SelectedIndexChanged(GyroSensorChart, null);
                checkBoxShowMargin_CheckedChanged(GyroSensorChart, null);
                checkBoxZoomUI_CheckedChanged(GyroSensorChart, null);
                checkBoxInside_CheckedChanged(GyroSensorChart, null);
            }
        }

        /// <summary>
        /// If a From value is chosen while To is blank, To defaults to its first item.
        /// </summary>
        private void comboBoxFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxFrom.Text != String.Empty && comboBoxTo.Text == String.Empty)
            {
                comboBoxTo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Places both scrollbars inside the plot on all four charts, whatever the checkbox state
        /// or sender. Each chart must have a chart area named "Default" for the name lookup to
        /// succeed.
        /// </summary>
        private void checkBoxInside_CheckedChanged(object sender, EventArgs e)
        {
            AccelSensorChart.ChartAreas["Default"].AxisX.ScrollBar.IsPositionedInside = true;
            AccelSensorChart.ChartAreas["Default"].AxisY.ScrollBar.IsPositionedInside = true;

            GyroSensorChart.ChartAreas["Default"].AxisX.ScrollBar.IsPositionedInside = true;
            GyroSensorChart.ChartAreas["Default"].AxisY.ScrollBar.IsPositionedInside = true;

            MagSensorChart.ChartAreas["Default"].AxisX.ScrollBar.IsPositionedInside = true;
            MagSensorChart.ChartAreas["Default"].AxisY.ScrollBar.IsPositionedInside = true;


            TempSensorChart.ChartAreas["Default"].AxisX.ScrollBar.IsPositionedInside = true;
            TempSensorChart.ChartAreas["Default"].AxisY.ScrollBar.IsPositionedInside = true;
        }

    }
}
