/*
 * Saves the Settings tab's device configuration to a 64-line text file and loads it back. Loading
 * can also close the serial link and pass the port to ProcessSetConfigSettings. The file also
 * handles the logging tab's binary-collection toggle and cancel button, and prepares the sensor
 * charts for playing back a logged CSV. Saving writes each settings control's text to a fixed
 * line, and loading reads the lines back by position into the same controls.
 * ProcessSetUpPlaybackData clears the charts and opens a CSV through the Jet OLE DB text driver.
 * It reads header rows by row number to set axis titles, data-rate factors and which panels show,
 * applies the playback axis formats and returns the open reader.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Threading;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;

namespace IMU_SDK_TABBED
{
    public partial class Form1 : Form
    {
        #region: Tab Settings
        /// <summary>
        /// Saves to the save path or loads from the load path, depending on
        /// rbSettingsSaveConfigToFile. The file is a positional list with no keys, and the load
        /// index is the save line number minus one. Adding, removing or reordering one write
        /// therefore shifts every later value, and the load side must be changed to match.
        /// </summary>
        private void btnSettingsSaveToFile_Click(object sender, EventArgs e)
        {
            // If need to save  then save all data in settings to file
            if (rbSettingsSaveConfigToFile.Checked)
            {
                // An empty path shows a prompt. A path that names no existing file is passed over
                // with no message, so saving only ever replaces a file that is already there.
                if ((tbSettingsSaveFileLocation.Text != String.Empty) && (tbSettingsSaveFileLocation.Text != null))
                {
                    if (File.Exists(tbSettingsSaveFileLocation.Text))
                    {
                        // StreamWriter opened on a path replaces the file's contents. The using
                        // block flushes and closes the file before the completion message is
                        // appended.
                        tbSettingsMessageBox.AppendText("Starting To Save Config Settings\r\n");
                        // writing data out to file by side
                        using (StreamWriter outputFile = new StreamWriter(tbSettingsSaveFileLocation.Text))
                        {                            
                            outputFile.WriteLine(cbDataRate.SelectedItem.ToString());                           // 01
                            outputFile.WriteLine(cbFiltEnable.SelectedItem.ToString());                         // 02
                            if (IsDspOrIrsDevice())
                            {
                                outputFile.WriteLine("n/a");
                            }
                            else
                            {
                                outputFile.WriteLine(cbFilterTypeAcccels.Text);
                            }
                            outputFile.WriteLine(cbFilterTypeGyro.Text);                                        // 04
                            if (IsDspOrIrsDevice())
                            {
                                outputFile.WriteLine("n/a");
                                outputFile.WriteLine("n/a");
                            }
                            else
                            {
                                outputFile.WriteLine(cbLinFormat.SelectedItem.ToString());                      // 05
                                outputFile.WriteLine(cbLinUnits.Text);                                          // 06
                            }                                  
                            outputFile.WriteLine(cbMsync.SelectedItem.ToString());                              // 07
                            outputFile.WriteLine(cbOutputFormat.SelectedItem.ToString());                       // 08
                            outputFile.WriteLine(cbRotFormat.SelectedItem.ToString());                          // 09
                            outputFile.WriteLine(cbRotUnits.SelectedItem.ToString());                           // 10
                            outputFile.WriteLine(cbTemperatureUnits.SelectedItem.ToString());                   // 11

                            outputFile.WriteLine(cbConfigBaudRate.SelectedItem.ToString());                     // 12
                            outputFile.WriteLine(cbConfigComPort.SelectedItem.ToString());                      // 13

                            outputFile.WriteLine(cbCfgFilttypeSelect.SelectedItem.ToString());                  // 14

                            //line 15 to 19
                            outputFile.WriteLine(tbgA01.Text);                                                  // 15
                            outputFile.WriteLine(tbgA02.Text);
                            outputFile.WriteLine(tbgB00.Text);
                            outputFile.WriteLine(tbgB01.Text);
                            outputFile.WriteLine(tbgB02.Text);


                            //line 20 to 24                     
                            outputFile.WriteLine(tbgA11.Text);                                                  // 20
                            outputFile.WriteLine(tbgA12.Text);
                            outputFile.WriteLine(tbgB10.Text);
                            outputFile.WriteLine(tbgB11.Text);
                            outputFile.WriteLine(tbgB12.Text);

                            //line 25 to 29                            
                            outputFile.WriteLine(tbgA21.Text);                                                  // 25
                            outputFile.WriteLine(tbgA22.Text);
                            outputFile.WriteLine(tbgB20.Text);
                            outputFile.WriteLine(tbgB21.Text);
                            outputFile.WriteLine(tbgB22.Text);

                            //line 30 to 34                            
                            outputFile.WriteLine(tbgA31.Text);                                                  // 30
                            outputFile.WriteLine(tbgA32.Text);
                            outputFile.WriteLine(tbgB30.Text);
                            outputFile.WriteLine(tbgB31.Text);
                            outputFile.WriteLine(tbgB32.Text);


                            //line 35 to 39                           
                            string[] GyroStringArray = {cbCfgFiltOrderButterGyro.Text,                          // 35
                                tbGyroCutoffButter.Text,
                                cbFilterOrderChebyGyro.Text,
                                tbGyroStopGainCheby.Text,
                                tbGyroStopFreqCheby.Text};

                            // Trailing CR and LF are stripped so each value takes exactly one
                            // line. A value ending in a newline would otherwise add an empty line
                            // and push every later value down one index on load.
                            foreach (string s in GyroStringArray)
                            {
                                string sCR = s.TrimEnd('\n', '\r');
                                outputFile.WriteLine(sCR);
                            }

                            //line 40 to 44
                            outputFile.WriteLine(tbA01.Text);                                                   // 40
                            outputFile.WriteLine(tbA02.Text);
                            outputFile.WriteLine(tbB00.Text);
                            outputFile.WriteLine(tbB01.Text);
                            outputFile.WriteLine(tbB02.Text);


                            //line 45 to 49                 
                            outputFile.WriteLine(tbA11.Text);                                                   // 45
                            outputFile.WriteLine(tbA12.Text);
                            outputFile.WriteLine(tbB10.Text);
                            outputFile.WriteLine(tbB11.Text);
                            outputFile.WriteLine(tbB12.Text);

                            //line 50 to 54                                
                            outputFile.WriteLine(tbA21.Text);                                                   // 50
                            outputFile.WriteLine(tbA22.Text);
                            outputFile.WriteLine(tbB20.Text);
                            outputFile.WriteLine(tbB21.Text);
                            outputFile.WriteLine(tbB22.Text);

                            //line 55 to 59                                
                            outputFile.WriteLine(tbA31.Text);                                                   // 55
                            outputFile.WriteLine(tbA32.Text);
                            outputFile.WriteLine(tbB30.Text);
                            outputFile.WriteLine(tbB31.Text);
                            outputFile.WriteLine(tbB32.Text);

                            //line 60 to 64                            
                            string[] AccelStringArray = {cbCfgFiltOrderButterAccel.Text,
                                tbAccelCutoffButter.Text,
                                cbFilterOrderChebyAccel.Text,
                                tbAccelStopGainCheby.Text,
                                tbAccelStopFreqCheby.Text};

                            foreach (string s in AccelStringArray)
                            {
                                string sCR = s.TrimEnd('\n', '\r');
                                outputFile.WriteLine(sCR);
                            }
                        }
                        // Bam save is done. 
                        tbSettingsMessageBox.AppendText("Completed Saving Config Settings\r\n");
                    }
                }
                else
                {
                    MessageBox.Show("Please Select a file to Save");
                }
            }
            else // load from file requestes
            {
                // read all data in file into temp list
                if ((tbSettingsLoadFileLocation.Text != String.Empty) && (tbSettingsLoadFileLocation.Text != null))
                {
                    // As with saving, a path to a missing file does nothing and shows no message.
                    if (File.Exists(tbSettingsLoadFileLocation.Text))
                    {
                        // block user from changing settings in gui while saving to file 
                        gbSemiCustomFillters.Enabled = false;
                        // The six group boxes stay disabled while the controls are filled and are
                        // re-enabled after loading, so the user cannot edit settings in the middle
                        // of a load.
                        gbGyroFilterCoeffs.Enabled = false;
                        gbSettingsFileControls.Enabled = false;
                        gbSettingsPageControls.Enabled = false;
                        gbSettingsSampling.Enabled = false;
                        gbSettingsUnits.Enabled = false;

                        tbSettingsMessageBox.AppendText("Starting To Load Config Settings\r\n");

                        var lstData = new List<string>();
                        using (StreamReader reader = new StreamReader(tbSettingsLoadFileLocation.Text))
                        {
                            string strLine;
                            // ReadLine strips the line ending, so lstData[i] holds save line i+1
                            // exactly as written. A blank line in the file still counts as one
                            // entry and shifts the later indexes.
                            while ((strLine = reader.ReadLine()) != null)
                            {
                                lstData.Add(strLine);
                            }

                            // comm port case - not used functionality since this is another window.

                            if (lstData.Count > 63)
                            {
                                // Values up to index 63 are read, so the file must hold all 64
                                // lines in the save order; a shorter file changes nothing.
                                // FindString ignores case and picks the first item that starts
                                // with the saved text, so "1" selects "10" if that item comes
                                // first in the list.
                                int iIndex = cbDataRate.FindString(lstData[0]);
                                // A saved text with no matching item gives -1. That clears the
                                // combo box's selection rather than keeping its old value.
                                cbDataRate.SelectedIndex = iIndex;

                                iIndex = cbFiltEnable.FindString(lstData[1]);
                                cbFiltEnable.SelectedIndex = iIndex;

                                iIndex = cbFilterTypeAcccels.FindString(lstData[2]);
                                cbFilterTypeAcccels.SelectedIndex = iIndex;

                                iIndex = cbFilterTypeGyro.FindString(lstData[3]);
                                cbFilterTypeGyro.SelectedIndex = iIndex;

                                iIndex = cbLinFormat.FindString(lstData[4]);
                                cbLinFormat.SelectedIndex = iIndex;

                                iIndex = cbLinUnits.FindString(lstData[5]);
                                cbLinUnits.SelectedIndex = iIndex;

                                iIndex = cbMsync.FindString(lstData[6]);
                                cbMsync.SelectedIndex = iIndex;

                                iIndex = cbOutputFormat.FindString(lstData[7]);
                                cbOutputFormat.SelectedIndex = iIndex;

                                iIndex = cbRotFormat.FindString(lstData[8]);
                                cbRotFormat.SelectedIndex = iIndex;

                                iIndex = cbRotUnits.FindString(lstData[9]);
                                cbRotUnits.SelectedIndex = iIndex;

                                iIndex = cbTemperatureUnits.FindString(lstData[10]);
                                cbTemperatureUnits.SelectedIndex = iIndex;

                                // load from line 12 to end
                                cbConfigBaudRate.Text = lstData[11];
                                // Index 12, the saved COM port, is skipped. The baud rate and
                                // filter-type combos are set through Text, not through FindString
                                // and SelectedIndex.
                                cbCfgFilttypeSelect.Text = lstData[13];

                                //line 15 to 19
                                tbgA01.Text = lstData[14];
                                tbgA02.Text = lstData[15];
                                tbgB00.Text = lstData[16];
                                tbgB01.Text = lstData[17];
                                tbgB02.Text = lstData[18];

                                //line 20 to 24                              
                                tbgA11.Text = lstData[19];
                                tbgA12.Text = lstData[20];
                                tbgB10.Text = lstData[21];
                                tbgB11.Text = lstData[22];
                                tbgB12.Text = lstData[23];

                                //line 25 to 29                        
                                tbgA21.Text = lstData[24];
                                tbgA22.Text = lstData[25];
                                tbgB20.Text = lstData[26];
                                tbgB21.Text = lstData[27];
                                tbgB22.Text = lstData[28];

                                //line 30 to 34                        
                                tbgA31.Text = lstData[29];
                                tbgA32.Text = lstData[30];
                                tbgB30.Text = lstData[31];
                                tbgB31.Text = lstData[32];
                                tbgB32.Text = lstData[33];

                                //line 35 to 39      
                                cbCfgFiltOrderButterGyro.Text = lstData[34];
                                tbGyroCutoffButter.Text = lstData[35];
                                cbFilterOrderChebyGyro.Text = lstData[36];
                                tbGyroStopGainCheby.Text = lstData[37];
                                tbGyroStopFreqCheby.Text = lstData[38];

                                // line 40 to 44
                                //line 40 to 44
                                tbA01.Text = lstData[39];
                                tbA02.Text = lstData[40];
                                tbB00.Text = lstData[41];
                                tbB01.Text = lstData[42];
                                tbB02.Text = lstData[43];


                                //line 45 to 49                        
                                tbA11.Text = lstData[44];
                                tbA12.Text = lstData[45];
                                tbB10.Text = lstData[46];
                                tbB11.Text = lstData[47];
                                tbB12.Text = lstData[48];

                                //line 50 to 54                        
                                tbA21.Text = lstData[49];
                                tbA22.Text = lstData[50];
                                tbB20.Text = lstData[51];
                                tbB21.Text = lstData[52];
                                tbB22.Text = lstData[53];

                                //line 55 to 59                        
                                tbA31.Text = lstData[54];
                                tbA32.Text = lstData[55];
                                tbB30.Text = lstData[56];
                                tbB31.Text = lstData[57];
                                tbB32.Text = lstData[58];


                                //line 60 to 64                        
                                cbCfgFiltOrderButterAccel.Text = lstData[59];
                                tbAccelCutoffButter.Text = lstData[60];
                                cbFilterOrderChebyAccel.Text = lstData[61];
                                tbAccelStopGainCheby.Text = lstData[62];
                                tbAccelStopFreqCheby.Text = lstData[63];
                            }

                            // Finished reading In All Data. Can't set data to IMU unit yet b/c there might not be a connection. 
                            // If comm port is available then close main connection before continuing
                            if ((comPort != null) && (iBaudRate != 0) && (lstData.Count > 63))
                            {

                                // Settings go to the unit only when a port object exists, a
                                // baud rate was set and the file was read. Otherwise the loaded
                                // values stay in the GUI only. The main serial link is closed on its own thread, and the
                                // chart timer is stopped before the port is closed and handed to
                                // ProcessSetConfigSettings.
                                Thread MaincloseTerm = new Thread(CloseMainSerialOnExit);
                                MaincloseTerm.Start();
                                // The close thread is started but not joined. The Sleep(2000) call
                                // sits between starting it and stopping the chart timer, and
                                // execution continues whether or not CloseMainSerialOnExit has
                                // finished.
                                Sleep(2000);
                                chartUpdateTimer.Stop();


                                // Close down Port before closing termina/populating messages in older operation
                                if (zImuDevice.spUUTComPort.IsOpen)
                                    zImuDevice.spUUTComPort.Close();

                                // This runs only after the port has been closed if it was open, so
                                // ProcessSetConfigSettings always receives spUUTComPort in a
                                // closed state.
                                ProcessSetConfigSettings(zImuDevice.spUUTComPort);
                            }
                        }

                        // The completion message is appended whether or not the file had enough
                        // lines and whether or not anything was sent to the unit.
                        tbSettingsMessageBox.AppendText("Completed Loading Config Settings\r\n");

                        // ok so all the data has been written into the IMU via the Comports so now allow the user to change settings in the GUI and record to File. 

                        // allow user to edit stuff again.
                        gbSemiCustomFillters.Enabled = true;
                        gbGyroFilterCoeffs.Enabled = true;
                        gbSettingsFileControls.Enabled = true;
                        gbSettingsPageControls.Enabled = true;
                        gbSettingsSampling.Enabled = true;
                        gbSettingsUnits.Enabled = true;

                        // The flag is cleared even when a short file changed nothing, so any load
                        // that reaches this point marks the tab as unchanged.
                        blnSettingsTabChanged = false;
                    }
                }
                else
                {
                    MessageBox.Show("Please Select a file to Load");
                }
            }
        }
        #endregion

        #region: Logging Tab File Controls
        /// <summary>
        /// Copies the radio button's state into zImuDevice.blnBinaryCollectionEnabled each time it
        /// changes: true when checked, false when cleared.
        /// </summary>
        private void rbLoggingBinaryFile_CheckedChanged(object sender, EventArgs e)
        {
            if (rbLoggingBinaryFile.Checked)
            {
                zImuDevice.blnBinaryCollectionEnabled = true;

                if ((tbLoggingSaveBinaryFile.Text != String.Empty) && (tbLoggingSaveBinaryFile.Text != null))
                {
                    // Make sure it is a valid binary save file.  Must note the DORBEDOR_Data_Gather.exe must be in file too and will be in the same directory as "chosen" by user
                    string strbin = tbLoggingSaveBinaryFile.Text.Replace("txt", "bin");
                }
            }
            else
            {
                zImuDevice.blnBinaryCollectionEnabled = false;
            }
        }
        /// <summary>
        /// Only the parsed-CSV and binary-convert path boxes are cleared; no other state is reset.
        /// </summary>
        private void btnLoggingFileControlCancel_Click(object sender, EventArgs e)
        {
            // Clear text file boxes if user hit cancel button.
            tblParsedCsvFile.Text = "";
            tbHSReaderBinaryConvertFile.Text = "";
        }
        #endregion

        #region: Playback Tab

        /// <summary>
        /// Empties series 0 to 2 of the gyro, accel and mag charts and series 0 of the temperature
        /// chart, stepping PlaybackProgress from 10 up to 50. Series are addressed by index, so
        /// each of the first three charts needs at least three series and the temperature chart at
        /// least one.
        /// </summary>
        private void ProcessClearCharts()
        {
            PlaybackProgress.Value = 10;
            GyroSensorChart.Series[0].Points.Clear();
            GyroSensorChart.Series[1].Points.Clear();
            GyroSensorChart.Series[2].Points.Clear();
            
            PlaybackProgress.Value = 20;
            AccelSensorChart.Series[0].Points.Clear();
            AccelSensorChart.Series[1].Points.Clear();
            AccelSensorChart.Series[2].Points.Clear();

            PlaybackProgress.Value = 30;
            MagSensorChart.Series[0].Points.Clear();
            MagSensorChart.Series[1].Points.Clear();
            MagSensorChart.Series[2].Points.Clear();

            PlaybackProgress.Value = 40;
            TempSensorChart.Series[0].Points.Clear();
            PlaybackProgress.Value = 50;
        }

        /// <summary>
        /// Prepares the charts to show a logged file. It enables the zoom buttons and blanks the
        /// ten live readout boxes so no old live values sit beside playback data.
        /// </summary>
        private void ProcessPlaybackChartSettings()
        {
            btnSensorsEnableZoom.Enabled = true;
            buttonResetZoom.Enabled = true;

            tbSensorGyroX.Text = "";
            tbSensorGyroY.Text = "";
            tbSensorGyroZ.Text = "";

            tbSensorAccelX.Text = "";
            tbSensorAccelY.Text = "";
            tbSensorAccelZ.Text = "";

            tbMagSensorX.Text = "";
            tbMagSensorY.Text = "";
            tbMagSensorZ.Text = "";

            tbTempSensor.Text = "";

            // In .NET custom formats, hh is the 12-hour hour and fff is milliseconds. An X value
            // at 14:03:07.25 therefore labels as 02:03:07.250.
            GyroSensorChart.ChartAreas["Default"].AxisX.LabelStyle.Format = "hh:mm:ss.fff";
            // Gyro Y labels use scientific notation with up to three decimals, so 0.0123 shows as
            // 1.23E-02. The other three charts use six fixed decimals, so 0.5 shows as 0.500000.
            GyroSensorChart.ChartAreas["Default"].AxisY.LabelStyle.Format = "0.###E+00";

            AccelSensorChart.ChartAreas["Default"].AxisX.LabelStyle.Format = "hh:mm:ss.fff";
            AccelSensorChart.ChartAreas["Default"].AxisY.LabelStyle.Format = "0.000000";

            MagSensorChart.ChartAreas["Default"].AxisX.LabelStyle.Format = "hh:mm:ss.fff";
            MagSensorChart.ChartAreas["Default"].AxisY.LabelStyle.Format = "0.000000";

            TempSensorChart.ChartAreas["Default"].AxisX.LabelStyle.Format = "hh:mm:ss.fff";
            TempSensorChart.ChartAreas["Default"].AxisY.LabelStyle.Format = "0.000000";
        }

        /// <summary>
        /// Switches the same four charts to live-data label formats. X shows only minutes and
        /// seconds, so a point at 14:03:07 labels as 03:07, and the Y formats match playback.
        /// Unlike the playback setup, the readout boxes are left untouched.
        /// </summary>
        private void ProcessRealTimeChartSettings()
        {
            // Cheap ass but works for now. 
            btnSensorsEnableZoom.Enabled = true;
            buttonResetZoom.Enabled = true;

            GyroSensorChart.ChartAreas["Default"].AxisX.LabelStyle.Format = "mm:ss";
            GyroSensorChart.ChartAreas["Default"].AxisY.LabelStyle.Format = "0.###E+00";

            AccelSensorChart.ChartAreas["Default"].AxisY.LabelStyle.Format = "0.000000";
            AccelSensorChart.ChartAreas["Default"].AxisX.LabelStyle.Format = "mm:ss";

            MagSensorChart.ChartAreas["Default"].AxisX.LabelStyle.Format = "mm:ss";
            MagSensorChart.ChartAreas["Default"].AxisY.LabelStyle.Format = "0.000000";

            TempSensorChart.ChartAreas["Default"].AxisX.LabelStyle.Format = "mm:ss";
            TempSensorChart.ChartAreas["Default"].AxisY.LabelStyle.Format = "0.000000";
        }
        
        /// <summary>
        /// Sets the gyro chart's Y axis limits to the largest and smallest Y value across the
        /// enabled X, Y and Z series. Extremes of all three series are found first, and the nested
        /// Enabled checks choose which ones are combined. Values are read from series 0 to 2 by
        /// index, but the flags are read by the names "X Axis", "Y Axis" and "Z Axis", so those
        /// names must belong to series 0, 1 and 2 in that order.
        /// </summary>
        private void ProcessChartMaxMins(Chart ChartObject)
        {
            double dMax = 0;
            double dMin = 0;
            
            DataPoint maxDataPointx = GyroSensorChart.Series[0].Points.FindMaxByValue("Y");
            DataPoint minDataPointx = GyroSensorChart.Series[0].Points.FindMinByValue("Y");
            DataPoint maxDataPointy = GyroSensorChart.Series[1].Points.FindMaxByValue("Y");
            DataPoint minDataPointy = GyroSensorChart.Series[1].Points.FindMinByValue("Y");
            DataPoint maxDataPointz = GyroSensorChart.Series[2].Points.FindMaxByValue("Y");
            DataPoint minDataPointz = GyroSensorChart.Series[2].Points.FindMinByValue("Y");

            if ((GyroSensorChart.Series["X Axis"].Enabled))
            {

                if ((GyroSensorChart.Series["Y Axis"].Enabled))
                {

                    if ((GyroSensorChart.Series["Z Axis"].Enabled))
                    {
                        // For example, X, Y and Z maximums of 2.0, 3.5 and 1.2, with minimums of
                        // -1.0, -4.0 and 0.5, give an axis from -4.0 to 3.5.
                        dMax = Math.Max(maxDataPointx.YValues[0], Math.Max(maxDataPointy.YValues[0], maxDataPointz.YValues[0]));
                        dMin = Math.Min(minDataPointx.YValues[0], Math.Min(minDataPointy.YValues[0], minDataPointz.YValues[0]));
                    }
                    else
                    {
                        dMax = Math.Max(maxDataPointx.YValues[0], maxDataPointy.YValues[0]);
                        dMin = Math.Min(minDataPointx.YValues[0], minDataPointy.YValues[0]);
                    }
                }
                else
                {
                    if ((GyroSensorChart.Series["Z Axis"].Enabled))
                    {
                        dMax = Math.Max(maxDataPointx.YValues[0], maxDataPointz.YValues[0]);
                        dMin = Math.Min(minDataPointx.YValues[0], minDataPointz.YValues[0]);
                    }
                    else
                    {
                        dMax = maxDataPointx.YValues[0];
                        dMin = minDataPointx.YValues[0];
                    }
                }
            }
            else
            {
                // With X disabled, only Y and Z are considered. If neither Y nor Z is enabled
                // either, the final branch still uses Z's extremes.
                if ((GyroSensorChart.Series["Y Axis"].Enabled))
                {
                    if ((GyroSensorChart.Series["Z Axis"].Enabled))
                    {
                        dMax = Math.Max(maxDataPointy.YValues[0], maxDataPointz.YValues[0]);
                        dMin = Math.Min(minDataPointy.YValues[0], minDataPointz.YValues[0]);
                    }
                    else
                    {
                        dMax = maxDataPointy.YValues[0];
                        dMin = minDataPointy.YValues[0];
                    }
                }
                else
                {
                    // remaining state is just z val :) 
                    dMax = maxDataPointz.YValues[0];
                    dMin = minDataPointz.YValues[0];
                }
            }

            // Store max and min for later setting after close serial port. Don't need that int only needed for gyro lol. 
            GyroSensorChart.ChartAreas["Default"].AxisY.Maximum = dMax;
            // Assigning Maximum and Minimum fixes the axis range to the data, instead of leaving
            // the chart to pick its own scale.
            GyroSensorChart.ChartAreas["Default"].AxisY.Minimum = dMin;
        }

        /// <summary>
        /// Asks for a CSV log, opens it through OLE DB and reads its header rows to configure the
        /// playback view, then returns the field dr. For an a-, b- or c- format, the reader stays
        /// open just past row 19 for the caller to continue reading data rows. If the dialog is
        /// cancelled, ProcessEndPlaybackData runs and the existing dr is returned.
        /// </summary>
        private OleDbDataReader ProcessSetUpPlaybackData()
        {
            // Clear out charts before starting new play back. 
            ProcessClearCharts();
            
            // Stop any Data gathering or real time graphs while we are playing back sets that could be previously gathered. 
            // Might want to play around with this and allow datatype option. This far less important.
            btnSensorStart.Visible = false;
            // Hiding both live start and stop buttons keeps a live capture from starting while the
            // charts show playback. This method does not make them visible again.
            btnSensorsStop.Visible = false;

            // Open FILE
            openFileDialog1.InitialDirectory = MAIN_DORBEDOR_FILE_PATH;
            openFileDialog1.Filter = "csv files (*.csv)|*.csv";
            openFileDialog1.Title = "Open the CSV log text File";
            result = openFileDialog1.ShowDialog();

            if (result == DialogResult.OK) // Test result.
            {
                if (File.Exists(openFileDialog1.FileName))
                {
                    // Get filename and last directory in path to properly read through csv file using OLE + LINQ REALLY  COOL #coolersnipertown

                    // https://msdn.microsoft.com/en-us/library/system.data.oledb.oledbconnection.connectionstring(v=vs.110).aspx
                    FileInfo file = new FileInfo(openFileDialog1.FileName);

                    // Get directory name
                    string checkDir = file.DirectoryName;
                    // Jet's text driver treats the directory as the database and the file name as
                    // a table, so the name goes in brackets. Any ']' is removed so it cannot close
                    // the bracket early.
                    string checkFile = file.Name;
                    mySelectQuery = "Select * from [" + checkFile.Replace("]", "") + "]";
                    // HDR=No returns the first line as data rather than column names, so row
                    // counting starts at the file's first line. FMT=Delimited splits the
                    // comma-separated fields. The Jet 4.0 provider is only available to 32-bit
                    // processes.
                    ConStr = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                    "Data Source=" + checkDir + ";" +
                    "Extended Properties=\"Text;HDR=No;FMT=Delimited\"";
                    myTestConnection = new OleDbConnection(ConStr);
                    myTestCommand = new OleDbCommand(mySelectQuery, myTestConnection);
                    // The connection is opened here and not closed, because the returned reader
                    // needs it to stay open.
                    myTestConnection.Open();

                    // Read data from file in order. 
                    try
                    {
                        // SequentialAccess requires the columns within a row to be read in
                        // ascending order. Each row here reads column 0 before column 1, or only
                        // column 1.
                        dr = myTestCommand.ExecuteReader(CommandBehavior.SequentialAccess);  
                        // iCount is the 1-based number of the row just read. Row 2 holds the
                        // device type, 5 the output format, 6 the data rate, 9, 12 and 13 the axis
                        // titles, and 19 is the last header row.
                        int iCount = 1;
                        // Revb changed the file format specifically fow rite out options. 
                        while (dr.Read())
                        {
                            // Row 2 must start with the literal "Device Type". Any other text
                            // means an older layout: a warning is shown and reading stops, and
                            // only the chart settings after the loop are still applied.
                            if (iCount == 2)
                            {
                                // Verify Device is Correct Type before continuing.
                                bRevBFormat = (dr[0].ToString() == "Device Type");
                                if (!bRevBFormat)
                                {
                                    MessageBox.Show("Outdated data logging file not vaild with new playback implementation. Please collect new valid data using the data logging tab.", "File Format Invalid");
                                    // Only graph revb out file so exit out if not in Rev B format.
                                    break;
                                }
                                else
                                {
                                    // zPlaybackDeviceType is later tested with a case-sensitive
                                    // Contains("IMU"), both for the accel title at row 12 and for
                                    // the panel layout at row 19.
                                    zPlaybackDeviceType = dr[1].ToString();  // usually an IMU or a GYRO..... how many orders of machine can one person expect to get into with the word "Pleasure" in the title ?? 
                                }
                            }
                            else if (iCount == 5)  // "Output Format"
                            {
                                strOutputFormat = dr[1].ToString();
                            }
                            else if (iCount == 6)  // "Data Rate"
                            {
                                // Each factor below is a constant divided by this rate, so a rate
                                // of 200 gives drDeltaRadCoeff = 50 / 200 = 0.25. All four
                                // divisions are floating-point, so a rate of 0 gives infinity
                                // rather than an exception.
                                drDataRate = System.Convert.ToInt32(dr[1].ToString());

                                // parser unit conversion factors
                                drMetersUnitCoeff = 9.80655f / drDataRate;
                                drFeetUnitCoeff = 32.17372f / drDataRate;

                                // rate unit conversion factors
                                drDeltaRadCoeff = 50d / drDataRate;
                                drDeltaDegCoeff = 2864.79f / drDataRate;
                            }
                            else if (iCount == 9) // gyro Y axis
                            {
                                // Column 1 of row 9 becomes the gyro Y-axis title unchanged.
                                GyroSensorChart.ChartAreas["Default"].AxisY.Title = dr[1].ToString();
                            }
                            else if (iCount == 12) //imu accel Y axis
                            {
                                // The accel axis title is only set for IMU logs; for other device
                                // types, row 12 is read and ignored.
                                if (zPlaybackDeviceType.Contains("IMU"))
                                {
                                    AccelSensorChart.ChartAreas["Default"].AxisY.Title = dr[1].ToString();
                                }
                            }
                            else if (iCount == 13)  // Temp Y axis
                            {
                                string tempDisplay =  dr[1].ToString();
                                // Only the first character of the unit text becomes the
                                // temperature axis title, so "Celsius" would give "C".
                                TempSensorChart.ChartAreas["Default"].AxisY.Title = tempDisplay[0].ToString();
                            }
                            else if (iCount == 19)
                            {   // LastLine of header  Output Format. Enable the mag plot if valid so it's not doing that all of the time.
                                // The format is lowercased, so "A-" and "a-" match alike. Because
                                // a- and b- are tested first, a format text containing both "a-"
                                // and "c-" gets the a/b layout.
                                if((strOutputFormat.ToLower().Contains("a-")) || ((strOutputFormat.ToLower().Contains("b-"))))
                                {
                                    // a- and b- formats have no magnetometer panel. IMU logs also
                                    // show the accel panel and place temperature below it at y =
                                    // 985; other device types hide accels and move temperature up
                                    // to y = 694.
                                    gbSensorMags.Visible = false;
                                    // Device type redraw
                                    if (zPlaybackDeviceType.Contains("IMU"))
                                    {
                                        gbSensorAccels.Visible = true;
                                        gbSensorAccels.Enabled = true;
                                        // The scroll is reset to the top first because a child's
                                        // Location in a scrolled container is offset by the scroll
                                        // position. With the scroll at 0,0, the coordinates set
                                        // next are absolute.
                                        tbSensors.AutoScrollPosition = new Point(0, 0);
                                        gbSensorTemp.Location = new Point(34, 985);
                                    }
                                    else
                                    {
                                        // Must be a GYRO so redraw differently. 
                                        gbSensorAccels.Visible = false;
                                        gbSensorAccels.Enabled = false;
                                        tbSensors.AutoScrollPosition = new Point(0, 0);
                                        gbSensorTemp.Location = new Point(34, 694);
                                    }

                                    break; // we are done here :)  No reason to iterate through the entire file. Only the first Line of data sample that has more than two commas.
                                }
                                else if (strOutputFormat.ToLower().Contains("c-"))
                                {
                                    gbSensorAccels.Visible = true;
                                    gbSensorAccels.Enabled = true;
                                    gbSensorMags.Visible = true;
                                    gbSensorMags.Enabled = true;
                                    tbSensors.AutoScrollPosition = new Point(0, 0);
                                    // c- formats show both the accel and mag panels, so
                                    // temperature goes lowest, at y = 1274.
                                    gbSensorTemp.Location = new Point(34, 1274);
                                    break; // we are done here :)  No reason to iterate through the entire file. Only the first Line of data sample that has more than two commas.
                                }
                                else
                                {
                                    // Any other format leaves panel visibility and positions as
                                    // they were, and still stops reading at row 19.
                                    break;
                                }
                            
                            }
                            iCount = iCount + 1;
                        }
                    }
                    catch (OleDbException)
                    {
                        // Only OleDbException is handled here. After the message, the axis
                        // settings below are still applied, and dr keeps whatever value it held
                        // before.
                        MessageBox.Show("SetChart ERROR: Document is exclusively in use by another program or contains no data. Please close the data file and try again.", "File In Use");
                    }

                    // Runs whenever the chosen file exists, including after the format warning or
                    // a caught read error.
                    ProcessPlaybackChartSettings();
                }
            }
            else
            {
                // End Playback function and reset all values as if play back just finished lol. 
                ProcessEndPlaybackData(dr);
            }
            // On the OK path, this is the reader just opened. When the dialog was cancelled or the
            // chosen file does not exist, it is the dr left from earlier.
            return dr;
        }
        #endregion
    }
}
