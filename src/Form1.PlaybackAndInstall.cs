/*
 * Plays back recorded sensor rows from an OleDb reader onto the gyro, accel, mag and temperature
 * charts in fixed-size blocks. It also writes a nine-value axis rotation matrix to the device over
 * the serial port, and turns chart zooming on or off. The playback button stores the reader from
 * ProcessSetUpPlaybackData in the shared field dr, and ProcessBindPlaybackData then plots one
 * block. Next plots the following block from the same reader, while Exit, the error path and a
 * cancelled setup all call ProcessEndPlaybackData to close the reader and dispose
 * myTestConnection. Playback hands zoom over by calling the reset-zoom handler and
 * btnSensorsEnableZoom_Click, which flips blnZoomingEnabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.IO.Ports;
using System.Data.OleDb;

namespace IMU_SDK_TABBED
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Clears all four charts, then plots rows from the reader's current position until the
        /// reader runs out or the block limit is reached, so each call shows only one block. Column
        /// 1 of each row is the X value for every chart. Column positions depend on the device type
        /// and output format. For example, an IMU row whose format contains "c-" fills gyro from
        /// columns 2–4, accel from 5–7, mag from 8–10 and temperature from 11, assuming three
        /// series per chart. After plotting, it sets each Y axis to the data's range padded by 20%.
        /// </summary>
        OleDbDataReader ProcessBindPlaybackData(OleDbDataReader dr)
        {
            Cursor = Cursors.WaitCursor;
            ProcessClearCharts();
            PlaybackProgress.Value = 60;
            try
            {
                // idx counts the rows plotted in this block. The block ends once idx reaches
                // drDataRate * 30, because the last row is plotted before the check. With
                // drDataRate = 100, rows 1 to 2999 each increment idx, and row 3000 is plotted and
                // then breaks, so a block holds 3000 rows.
                int idx = 1;
                // Stays true only when Read returns false before the block limit is hit. A break
                // on the limit sets it false, so the Next button stays visible.
                bool blnEndOfData = true;
                // Read the next block of data and plot the chart for Gyro, Accel, Mag, Temp
                for (; dr.Read(); )
                {
                    // Initializing and assigning the x axis to compute the graph point
                    string x = dr[1].ToString();

                    // The gyro series take consecutive columns starting at 2, so series index 0
                    // reads column 2, index 1 reads column 3, and so on.
                    for (int index = 0; index < GyroSensorChart.Series.Count; index++)
                    {
                        // Values are passed to AddXY as strings taken straight from the reader.
                        // The charts receive whatever text the database column holds.
                        string y = dr[index + 2].ToString();
                        GyroSensorChart.Series[index].Points.AddXY(x, y);
                    }

                    // Find device type
                    if (zPlaybackDeviceType.Contains("IMU"))
                    {
                        // For Accel chart we have to use same XValue which was computed above
                        for (int index = 0; index < AccelSensorChart.Series.Count; index++)
                        {
                            // Accel columns start at 5, immediately after the three gyro columns.
                            string y = dr[index + 5].ToString();
                            AccelSensorChart.Series[index].Points.AddXY(x, y);
                        }

                        // The output format decides whether magnetometer columns exist. Without
                        // "c-" (compared case-insensitively), column 8 is temperature. With it,
                        // columns 8–10 are mag and temperature moves to 11.
                        if (!strOutputFormat.ToLower().Contains("c-"))
                        {
                            string y = dr[8].ToString();
                            TempSensorChart.Series[0].Points.AddXY(x, y);
                        }
                        else
                        {
                            for (int index = 0; index < MagSensorChart.Series.Count; index++)
                            {
                                string y = dr[index + 8].ToString();
                                MagSensorChart.Series[index].Points.AddXY(x, y);
                            }
                            string yT = dr[11].ToString();
                            TempSensorChart.Series[0].Points.AddXY(x, yT);
                        }
                    }
                    else
                    {
                        // Non-IMU rows carry only the three gyro values before temperature, so
                        // temperature is read from column 5.
                        string yT = dr[5].ToString();
                        TempSensorChart.Series[0].Points.AddXY(x, yT);
                    }

                    // Once the limit is reached the loop breaks with the reader still on the last
                    // plotted row. The next call's Read therefore continues with the following
                    // row.
                    if (idx < drDataRate * 30)
                        idx++;
                    else
                    {
                        blnEndOfData = false;
                        break;
                    }
                } //end of for

                // No more data to read
                if (blnEndOfData)
                {
                    // When the data is exhausted, the Next button is hidden and the end-of-data
                    // label is shown instead.
                    btnNextData.Visible = false;
                    lblEndData.Visible = true;
                }

                PlaybackProgress.Value = 80;
                if (blnZoomingEnabled)
                {
                    // With zoom active, the reset-zoom handler runs before the axis bounds are
                    // recomputed below.
                    buttonResetZoom_Click(null, null);
                }
                // Clears the charts' automatically computed axis values so the new block's points
                // drive the scaling rather than the previous block's.
                GyroSensorChart.ResetAutoValues();
                AccelSensorChart.ResetAutoValues();
                MagSensorChart.ResetAutoValues();
                TempSensorChart.ResetAutoValues();

                // Computing the range of data and setting up Y axis to cover the Max and Min value
                // Gyro Chart 
                DataPoint maxAx = GyroSensorChart.Series[0].Points.FindMaxByValue();
                // FindMaxByValue and FindMinByValue return whole points, and their first Y value
                // is used. This requires that series 0–2 exist and hold points.
                DataPoint minAx = GyroSensorChart.Series[0].Points.FindMinByValue();
                DataPoint maxAy = GyroSensorChart.Series[1].Points.FindMaxByValue();
                DataPoint minAy = GyroSensorChart.Series[1].Points.FindMinByValue();
                DataPoint maxAz = GyroSensorChart.Series[2].Points.FindMaxByValue();
                DataPoint minAz = GyroSensorChart.Series[2].Points.FindMinByValue();
                // Range over all three gyro series. For example, maxima 10, 4, 7 and minima −2, 0,
                // 1 give yMax 10 and yMin −2. The span is 12, so the 20% padding is 2.4 and the
                // axis runs from −4.4 to 12.4.
                double yMax = Math.Max(maxAx.YValues[0], Math.Max(maxAy.YValues[0], maxAz.YValues[0]));
                double yMin = Math.Min(minAx.YValues[0], Math.Min(minAy.YValues[0], minAz.YValues[0]));
                double offset = (yMax - yMin) * 0.2;  // 20% offset
                double offset0 = (yMax - yMin) * 0.2;
                // Setting up Y axis bounds to cover the Max and Min value of Gyro Chart
                GyroSensorChart.ChartAreas["Default"].AxisY.Maximum = yMax + offset;
                GyroSensorChart.ChartAreas["Default"].AxisY.Minimum = yMin - offset0;
                PlaybackProgress.Value = 90;
                // Accel Chart
                if (zPlaybackDeviceType.Contains("IMU"))
                {
                    // The accel axis is only rescaled for IMU devices, because only they fill the
                    // accel series.
                    DataPoint maxAx1 = AccelSensorChart.Series[0].Points.FindMaxByValue();
                    DataPoint minAx1 = AccelSensorChart.Series[0].Points.FindMinByValue();
                    DataPoint maxAy1 = AccelSensorChart.Series[1].Points.FindMaxByValue();
                    DataPoint minAy1 = AccelSensorChart.Series[1].Points.FindMinByValue();
                    DataPoint maxAz1 = AccelSensorChart.Series[2].Points.FindMaxByValue();
                    DataPoint minAz1 = AccelSensorChart.Series[2].Points.FindMinByValue();
                    yMax = Math.Max(maxAx1.YValues[0], Math.Max(maxAy1.YValues[0], maxAz1.YValues[0]));
                    yMin = Math.Min(minAx1.YValues[0], Math.Min(minAy1.YValues[0], minAz1.YValues[0]));
                    // Setting up Y axis bounds to cover the Max and Min value of Accel Chart
                    AccelSensorChart.ChartAreas["Default"].AxisY.Maximum = yMax + (yMax - yMin) * 0.2;
                    AccelSensorChart.ChartAreas["Default"].AxisY.Minimum = yMin - (yMax - yMin) * 0.2;
                    // When every accel value is identical the span is zero and Maximum equals
                    // Minimum. The axis is then widened by 1 on each side, so all values at 9.8
                    // give an axis from 8.8 to 10.8.
                    if (AccelSensorChart.ChartAreas["Default"].AxisY.Maximum == AccelSensorChart.ChartAreas["Default"].AxisY.Minimum)
                    {
                        AccelSensorChart.ChartAreas["Default"].AxisY.Maximum += 1;
                        AccelSensorChart.ChartAreas["Default"].AxisY.Minimum -= 1;
                    }
                }

                // Temp Chart
                DataPoint maxT = TempSensorChart.Series[0].Points.FindMaxByValue();
                // Temperature has a single series, so its own max and min are the range.
                DataPoint minT = TempSensorChart.Series[0].Points.FindMinByValue();
                yMax = maxT.YValues[0];
                yMin = minT.YValues[0];
                // Setting up Y axis bounds to cover the Max and Min value of Temp Chart
                TempSensorChart.ChartAreas["Default"].AxisY.Maximum = yMax + (yMax - yMin) * 0.2;
                TempSensorChart.ChartAreas["Default"].AxisY.Minimum = yMin - (yMax - yMin) * 0.2;
                // Spans under 1 are widened by 0.5 on each side. For example, readings of 25.0 to
                // 25.2 pad to 24.96–25.24, a span of 0.28, and then widen to 24.46–25.74.
                if (TempSensorChart.ChartAreas["Default"].AxisY.Maximum - TempSensorChart.ChartAreas["Default"].AxisY.Minimum < 1)
                {
                    TempSensorChart.ChartAreas["Default"].AxisY.Maximum += 0.5;
                    TempSensorChart.ChartAreas["Default"].AxisY.Minimum -= 0.5;
                }
                // Mag Chart
                if (strOutputFormat.ToLower().Contains("c-"))
                {
                    // The mag axis is rescaled whenever the format contains "c-", using the same
                    // 20% padding as gyro and accel but with no equal-value widening.
                    DataPoint maxAx2 = MagSensorChart.Series[0].Points.FindMaxByValue();
                    DataPoint minAx2 = MagSensorChart.Series[0].Points.FindMinByValue();
                    DataPoint maxAy2 = MagSensorChart.Series[1].Points.FindMaxByValue();
                    DataPoint minAy2 = MagSensorChart.Series[1].Points.FindMinByValue();
                    DataPoint maxAz2 = MagSensorChart.Series[2].Points.FindMaxByValue();
                    DataPoint minAz2 = MagSensorChart.Series[2].Points.FindMinByValue();
                    yMax = Math.Max(maxAx2.YValues[0], Math.Max(maxAy2.YValues[0], maxAz2.YValues[0]));
                    yMin = Math.Min(minAx2.YValues[0], Math.Min(minAy2.YValues[0], minAz2.YValues[0]));
                    // Setting up Y axis bounds to cover the Max and Min value of Mag Chart
                    MagSensorChart.ChartAreas["Default"].AxisY.Maximum = yMax + (yMax - yMin) * 0.2;
                    MagSensorChart.ChartAreas["Default"].AxisY.Minimum = yMin - (yMax - yMin) * 0.2;
                }
                // Making the cursor back to normal.
                Cursor = Cursors.Default;
                // Progress goes back to 0 only on success. The catch path hides the bar instead.
                PlaybackProgress.Value = 0;
            }

            catch (System.Exception ex)
            {
                // Both branches show a message and then run the same teardown as Exit. A null
                // reference or a closed reader gets a fixed text about the file being in use or
                // empty, and any other error shows its own message.
                if (ex.Message.Contains("Object reference") || ex.Message.Contains("reader is closed"))
                {
                    MessageBox.Show("SetChart ERROR: Document is exclusively in use by another program or contains no data. Please close the data file and try again.", "File In Use");
                }
                else
                {
                    MessageBox.Show("SetChart ERROR: " + ex.Message, ex.Message);
                }
                // Closes the reader and disposes the connection, so after an error playback has to
                // be restarted from the playback button.
                ProcessEndPlaybackData(dr);
                btnNextData.Visible = false;
                btnExitPlayback.Visible = false;
                label32.Visible = false;
                PlaybackProgress.Visible = false;
                lblEndData.Visible = false;
                btnSensorsPlayback.Visible = true;
                // Making the cursor back to normal.
                Cursor = Cursors.Default;
            }
            // Returns the reader it was given, which is closed if the catch path ran. The callers
            // in this file ignore the return value and keep using the field dr.
            return (dr);
        } // end of ProcessBindPlaybackData
        /// <summary>
        /// Teardown shared by Exit, the error path and a failed setup. It closes the reader only if
        /// it is non-null and still open, disposes the test connection if one exists, and shows the
        /// sensor start and stop buttons again.
        /// </summary>
        void ProcessEndPlaybackData(OleDbDataReader dr)
        {
            if (dr != null)
            {
                if (!dr.IsClosed)
                    dr.Close();
            }

            // Close test database
            if (myTestConnection != null)
            {
                myTestConnection.Dispose();
            }
            // Enable stat/stop buttons
            btnSensorStart.Visible = true;
            btnSensorsStop.Visible = true;
        } // end of ProcessEndPlaybackData

        /// <summary>
        /// Starts playback only while the sensors are stopped. It shows the playback controls and
        /// obtains the reader. Plotting goes ahead only when result is OK and bRevBFormat is set,
        /// and otherwise the same teardown as Exit runs.
        /// </summary>
        private void btnSensorsPlayback_Click(object sender, EventArgs e)
        {
            if (blnSensorStarted == false)
            {
                label32.Visible = true;
                btnSensorsPlayback.Visible = false;
                blnPlaybackEnabled = true;
                btnNextData.Visible = true;
                btnExitPlayback.Visible = true;
                PlaybackProgress.Visible = true;
                // The reader is stored in the field so that Next and Exit later work on this same
                // reader.
                dr = ProcessSetUpPlaybackData();
                if (result == DialogResult.OK && bRevBFormat)
                {
                    // Scale checkboxes are cleared and then enabled before the first block is
                    // plotted.
                    cbGyroScaleEnabled.Checked = false;
                    cbAccelScaleEnabled.Checked = false;
                    cbMagScaleEnabled.Checked = false;
                    if (blnZoomingEnabled)
                    {
                        buttonResetZoom_Click(null, null);
                        // blnZoomingEnabled is true at this point, so this call takes the disable
                        // branch and turns zoom off for playback.
                        btnSensorsEnableZoom_Click(null, null);
                    }
                    // Enables the scale and H/S Iron buttons
                    cbGyroScaleEnabled.Enabled = true;
                    cbAccelScaleEnabled.Enabled = true;
                    cbMagScaleEnabled.Enabled = true;
                    ProcessBindPlaybackData(dr);
                }
                else
                {
                    ProcessEndPlaybackData(dr);
                    btnNextData.Visible = false;
                    btnExitPlayback.Visible = false;
                    label32.Visible = false;
                    PlaybackProgress.Visible = false;
                    btnSensorsPlayback.Visible = true;
                }
            }
            else
            {
                MessageBox.Show("Sensor is runnning, Please stop running Sensors.\r\n");
            }
        }
        /// <summary>
        /// Plots the next block. Because dr is shared, reading resumes right after the last row the
        /// previous call plotted.
        /// </summary>
        private void btnNextData_Click(object sender, EventArgs e)
        {
            ProcessBindPlaybackData(dr);
        }

        /// <summary>
        /// Ends playback at the user's request. It closes the reader and connection, restores the
        /// buttons and label to their pre-playback state, and resets the cursor.
        /// </summary>
        private void btnExitPlayback_Click(object sender, EventArgs e)
        {
            ProcessEndPlaybackData(dr);
            btnNextData.Visible = false;
            btnExitPlayback.Visible = false;
            label32.Visible = false;
            PlaybackProgress.Visible = false;
            lblEndData.Visible = false;
            btnSensorsPlayback.Visible = true;
            Cursor = Cursors.Default;
            if (blnZoomingEnabled)
            {
                buttonResetZoom_Click(null, null);
                // With zoom on, this toggle call turns it off, just as happens at playback start.
                btnSensorsEnableZoom_Click(null, null);
            }

        }

        //*******************
        //******** INSTALL *************************
        private void btnInstallDortanex_Click(object sender, EventArgs e)
        {
            // Every TextBox in panelInstallRotMatrix must parse as a double before anything is
            // sent; fields that fail turn yellow.
            bool valid = true;

            // Make sure all forms are filled out correctly
            double num;
            // Every TextBox in the panel is checked, even after one fails, so that all bad fields
            // are highlighted at once. Controls of other types are skipped.
            foreach (Control tb2 in panelInstallRotMatrix.Controls)
            {
                if (tb2 is TextBox)
                {
                    TextBox tb = ((TextBox)tb2);
                    // Trailing CR and LF are stripped before parsing. The trimmed text, not the
                    // parsed number, is what later goes to the device, so it must be a plain
                    // number with a decimal point and no group separators.
                    tb.Text = tb.Text.TrimEnd(new char[] { '\x0d', '\x0a' });
                    // NumberStyles.Float accepts leading and trailing white space, a leading sign,
                    // a decimal point and an exponent. A value such as "1e-3" therefore passes and
                    // is sent exactly as typed.
                    if (double.TryParse(tb.Text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out num))
                        tb.BackColor = Color.White;
                    else
                    {
                        tb.BackColor = Color.Yellow;
                        valid = false;
                    }
                }
            }

            // Nothing is opened or written unless every field parsed.
            if (valid)
            {
                // myComport and zImuDevice.spUUTComPort refer to the same port object.
                SerialPort myComport = zImuDevice.spUUTComPort;
                // The port is opened here only if it is not already open. It is closed again only
                // at the end of the successful write path.
                if (!zImuDevice.spUUTComPort.IsOpen)
                    zImuDevice.spUUTComPort.Open();

                // Resets the diagnostic buffer and retry count before the handshake. bLogString is
                // then passed to every ReadSerialPortDiag call below.
                strDiagReadString = String.Empty;
                intConnectionRetrys = 0;
                bLogString = true;
                // Sends "=debug,1\r" and waits 100 ms before reading.
                WriteSerialData(myComport, "=debug,1\r");
                Sleep(100);
                // Setup for the diag logging and configuration data retrieval

                int i = 0;
                // exCode holds the last read's result. The loop ends on the first result other
                // than Success.
                Form1.ExitCode exCode = Form1.ExitCode.Success;
                // Read diag data every 100ms
                while ((exCode = ReadSerialPortDiag(myComport, bLogString)) == Form1.ExitCode.Success && i <= 2)
                {
                    i++;
                    Sleep(100);
                }
                // Each empty strDiagReadString, here and again after halt, adds one to
                // intConnectionRetrys, which starts at 0 for each click. The write goes ahead only
                // while the count is under 2.
                Application.DoEvents();
                // Indicate to user that COMMS have been lost
                if (strDiagReadString == String.Empty)
                    intConnectionRetrys++;
                // Sends "=halt\r" and does a single read 100 ms later. An empty buffer after this
                // read counts as a second retry.
                WriteSerialData(myComport, "=halt\r");
                Sleep(100);
                ReadSerialPortDiag(myComport, bLogString);
                if (strDiagReadString == String.Empty)
                    intConnectionRetrys++;
                // Limit the number of tries
                if (intConnectionRetrys < MAX_COMMAND_RETRIES)
                {
                    // Both read buffers are cleared before the axes command is written.
                    strDiagReadString = "";
                    strReadMultiString = "";
                    // Write rotation matrix to the device

                    string strWriteAxes = "=axes,";
                    // Builds "=axes," followed by nine comma-separated values in X1..X3, Y1..Y3,
                    // Z1..Z3 order, ending with "\r\n" where the other commands end with "\r"
                    // alone. An identity matrix gives "=axes,1,0,0,0,1,0,0,0,1\r\n".
                    strWriteAxes += tbInstallSensorAxis_X_1.Text;
                    strWriteAxes += ",";
                    strWriteAxes += tbInstallSensorAxis_X_2.Text;
                    strWriteAxes += ",";
                    strWriteAxes += tbInstallSensorAxis_X_3.Text;
                    strWriteAxes += ",";

                    strWriteAxes += tbInstallSensorAxis_Y_1.Text;
                    strWriteAxes += ",";
                    strWriteAxes += tbInstallSensorAxis_Y_2.Text;
                    strWriteAxes += ",";
                    strWriteAxes += tbInstallSensorAxis_Y_3.Text;
                    strWriteAxes += ",";

                    strWriteAxes += tbInstallSensorAxis_Z_1.Text;
                    strWriteAxes += ",";
                    strWriteAxes += tbInstallSensorAxis_Z_2.Text;
                    strWriteAxes += ",";
                    strWriteAxes += tbInstallSensorAxis_Z_3.Text;
                    strWriteAxes += "\r\n";

                    WriteSerialData(myComport, strWriteAxes);
                    // Waits one second and then sends "=debug,0\r". No reply is read, so the
                    // success message that follows is appended without any confirmation from the
                    // device.
                    Sleep(1000);
                    WriteSerialData(myComport, "=debug,0\r");
                    tbInstallationMessages.ForeColor = Color.Black;
                    tbInstallationMessages.AppendText("Axes rotation matrix written successfully\r\n");
                    // The port is closed only on this path.
                    zImuDevice.spUUTComPort.Close();
                }
                else
                {
                    // Lost comms
                    tbInstallationMessages.Text += "COMMS Lost While Getting Info\r\n";
                    // Reached when both handshake reads came back empty, which makes
                    // intConnectionRetrys 2. The message is appended to the text box and also
                    // shown in a dialog.
                    MessageBox.Show("Please Check Comms: Cannot Connect to Device");
                }
            }
            else
            {
                // Nothing was sent and the port was not touched. The yellow backgrounds show which
                // fields failed.
                tbInstallationMessages.ForeColor = Color.Red;
                tbInstallationMessages.AppendText("Yellow field is not a number\r\n");
            }
        }
        /// <summary>
        /// Empties the nine matrix fields. Their background colours are left unchanged, so any
        /// yellow highlight stays until the next install attempt revalidates them.
        /// </summary>
        private void btnInstallClear_Click(object sender, EventArgs e)
        {
            tbInstallSensorAxis_X_1.Text = "";
            tbInstallSensorAxis_X_2.Text = "";
            tbInstallSensorAxis_X_3.Text = "";

            tbInstallSensorAxis_Y_1.Text = "";
            tbInstallSensorAxis_Y_2.Text = "";
            tbInstallSensorAxis_Y_3.Text = "";

            tbInstallSensorAxis_Z_1.Text = "";
            tbInstallSensorAxis_Z_2.Text = "";
            tbInstallSensorAxis_Z_3.Text = "";
        }

        //******** INSTALL  *************************

        private void label11_Click(object sender, EventArgs e)
        {
            // Selects zero-based index 6 of tbIMUAlInOne.
            tbIMUAlInOne.SelectedIndex = 6;
        }

        /// <summary>
        /// Toggles zoom on all four charts through blnZoomingEnabled. Enabling also presets the
        /// axis and range combo boxes. Which chart settings are applied depends on whether playback
        /// is active. Disabling resets every zoom and turns off cursor selection and zoomability.
        /// </summary>
        private void btnSensorsEnableZoom_Click(object sender, EventArgs e)
        {
            if (blnZoomingEnabled == false)
            {
                blnZoomingEnabled = true;
                Cursor = Cursors.Hand;
                btnSensorsEnableZoom.Text = "Disable Zoom";
                comboBoxAxis.Text = "X and Y";
                comboBoxFrom.SelectedIndex = 0;
                // Enabling presets the combo boxes to both axes, the first "from" entry and a "to"
                // of "50".
                comboBoxTo.Text = "50";

                // Outside playback, each chart's X and Y zoom is first reset with ZoomReset(0),
                // which clears all stored zoom views. Cursors, selection, zoomability, inside
                // scrollbars, the "mm:ss.ffff" label format and 1 ms cursor and scroll steps are
                // then set for every chart.
                if (blnPlaybackEnabled == false)
                {
                    // Controls X and Y axis behavior to allow zooming
                    AccelSensorChart.ChartAreas["Default"].AxisX.ScaleView.ZoomReset(0);
                    GyroSensorChart.ChartAreas["Default"].AxisX.ScaleView.ZoomReset(0);
                    MagSensorChart.ChartAreas["Default"].AxisX.ScaleView.ZoomReset(0);
                    TempSensorChart.ChartAreas["Default"].AxisX.ScaleView.ZoomReset(0);

                    AccelSensorChart.ChartAreas["Default"].AxisY.ScaleView.ZoomReset(0);
                    GyroSensorChart.ChartAreas["Default"].AxisY.ScaleView.ZoomReset(0);
                    MagSensorChart.ChartAreas["Default"].AxisY.ScaleView.ZoomReset(0);
                    TempSensorChart.ChartAreas["Default"].AxisY.ScaleView.ZoomReset(0);

                    GyroSensorChart.ChartAreas["Default"].CursorX.IsUserEnabled = true;
                    GyroSensorChart.ChartAreas["Default"].CursorX.IsUserSelectionEnabled = true;
                    GyroSensorChart.ChartAreas["Default"].AxisX.ScaleView.Zoomable = true;

                    GyroSensorChart.ChartAreas["Default"].CursorY.IsUserEnabled = true;
                    GyroSensorChart.ChartAreas["Default"].CursorY.IsUserSelectionEnabled = true;
                    GyroSensorChart.ChartAreas["Default"].AxisY.ScaleView.Zoomable = true;

                    GyroSensorChart.ChartAreas["Default"].AxisX.ScrollBar.IsPositionedInside = true;
                    GyroSensorChart.ChartAreas["Default"].AxisY.ScrollBar.IsPositionedInside = true;

                    // set display format for the points label,
                    GyroSensorChart.ChartAreas["Default"].AxisX.LabelStyle.Format = "mm:ss.ffff";

                    // The cursor flags repeat the ones set above. The additions make cursor
                    // selection move in 1 ms steps and the smallest scroll 1 ms, both treating X
                    // as a date-time axis.
                    GyroSensorChart.ChartAreas["Default"].CursorX.IsUserEnabled = true;
                    GyroSensorChart.ChartAreas["Default"].CursorX.IsUserSelectionEnabled = true;
                    GyroSensorChart.ChartAreas["Default"].CursorX.IntervalType = DateTimeIntervalType.Milliseconds;
                    GyroSensorChart.ChartAreas["Default"].CursorX.Interval = 1;
                    GyroSensorChart.ChartAreas["Default"].AxisX.ScaleView.SmallScrollMinSizeType = DateTimeIntervalType.Milliseconds;
                    GyroSensorChart.ChartAreas["Default"].AxisX.ScaleView.SmallScrollMinSize = 1;

                    // Controls X and Y axis behavior to allow zooming
                    AccelSensorChart.ChartAreas["Default"].CursorX.IsUserEnabled = true;
                    AccelSensorChart.ChartAreas["Default"].CursorX.IsUserSelectionEnabled = true;
                    AccelSensorChart.ChartAreas["Default"].AxisX.ScaleView.Zoomable = true;

                    AccelSensorChart.ChartAreas["Default"].CursorY.IsUserEnabled = true;
                    AccelSensorChart.ChartAreas["Default"].CursorY.IsUserSelectionEnabled = true;
                    AccelSensorChart.ChartAreas["Default"].AxisY.ScaleView.Zoomable = true;

                    AccelSensorChart.ChartAreas["Default"].AxisX.ScrollBar.IsPositionedInside = true;
                    AccelSensorChart.ChartAreas["Default"].AxisY.ScrollBar.IsPositionedInside = true;

                    // set display format for the points label,
                    AccelSensorChart.ChartAreas["Default"].AxisX.LabelStyle.Format = "mm:ss.ffff";

                    AccelSensorChart.ChartAreas["Default"].CursorX.IsUserEnabled = true;
                    AccelSensorChart.ChartAreas["Default"].CursorX.IsUserSelectionEnabled = true;
                    AccelSensorChart.ChartAreas["Default"].CursorX.IntervalType = DateTimeIntervalType.Milliseconds;
                    AccelSensorChart.ChartAreas["Default"].CursorX.Interval = 1;
                    AccelSensorChart.ChartAreas["Default"].AxisX.ScaleView.SmallScrollMinSizeType = DateTimeIntervalType.Milliseconds;
                    AccelSensorChart.ChartAreas["Default"].AxisX.ScaleView.SmallScrollMinSize = 1;

                    // Controls X and Y axis behavior to allow zooming
                    MagSensorChart.ChartAreas["Default"].CursorX.IsUserEnabled = true;
                    MagSensorChart.ChartAreas["Default"].CursorX.IsUserSelectionEnabled = true;
                    MagSensorChart.ChartAreas["Default"].AxisX.ScaleView.Zoomable = true;

                    MagSensorChart.ChartAreas["Default"].CursorY.IsUserEnabled = true;
                    MagSensorChart.ChartAreas["Default"].CursorY.IsUserSelectionEnabled = true;
                    MagSensorChart.ChartAreas["Default"].AxisY.ScaleView.Zoomable = true;

                    MagSensorChart.ChartAreas["Default"].AxisX.ScrollBar.IsPositionedInside = true;
                    MagSensorChart.ChartAreas["Default"].AxisY.ScrollBar.IsPositionedInside = true;

                    // set display format for the points label,
                    MagSensorChart.ChartAreas["Default"].AxisX.LabelStyle.Format = "mm:ss.ffff";

                    MagSensorChart.ChartAreas["Default"].CursorX.IsUserEnabled = true;
                    MagSensorChart.ChartAreas["Default"].CursorX.IsUserSelectionEnabled = true;
                    MagSensorChart.ChartAreas["Default"].CursorX.IntervalType = DateTimeIntervalType.Milliseconds;
                    MagSensorChart.ChartAreas["Default"].CursorX.Interval = 1;
                    MagSensorChart.ChartAreas["Default"].AxisX.ScaleView.SmallScrollMinSizeType = DateTimeIntervalType.Milliseconds;
                    MagSensorChart.ChartAreas["Default"].AxisX.ScaleView.SmallScrollMinSize = 1;

                    // Controls X and Y axis behavior to allow zooming
                    TempSensorChart.ChartAreas["Default"].CursorX.IsUserEnabled = true;
                    TempSensorChart.ChartAreas["Default"].CursorX.IsUserSelectionEnabled = true;
                    TempSensorChart.ChartAreas["Default"].AxisX.ScaleView.Zoomable = true;

                    TempSensorChart.ChartAreas["Default"].CursorY.IsUserEnabled = true;
                    TempSensorChart.ChartAreas["Default"].CursorY.IsUserSelectionEnabled = true;
                    TempSensorChart.ChartAreas["Default"].AxisY.ScaleView.Zoomable = true;

                    TempSensorChart.ChartAreas["Default"].AxisX.ScrollBar.IsPositionedInside = true;
                    TempSensorChart.ChartAreas["Default"].AxisY.ScrollBar.IsPositionedInside = true;

                    // set display format for the points label,
                    TempSensorChart.ChartAreas["Default"].AxisX.LabelStyle.Format = "mm:ss.ffff";

                    TempSensorChart.ChartAreas["Default"].CursorX.IsUserEnabled = true;
                    TempSensorChart.ChartAreas["Default"].CursorX.IsUserSelectionEnabled = true;
                    TempSensorChart.ChartAreas["Default"].CursorX.IntervalType = DateTimeIntervalType.Milliseconds;
                    TempSensorChart.ChartAreas["Default"].CursorX.Interval = 1;
                    TempSensorChart.ChartAreas["Default"].AxisX.ScaleView.SmallScrollMinSizeType = DateTimeIntervalType.Milliseconds;
                    TempSensorChart.ChartAreas["Default"].AxisX.ScaleView.SmallScrollMinSize = 1;
                }
                else
                {
                    // Controls X and Y axis behavior to allow zooming
                    GyroSensorChart.ChartAreas["Default"].AxisX.ScaleView.Zoomable = true;
                    GyroSensorChart.ChartAreas["Default"].CursorY.IsUserEnabled = true;
                    GyroSensorChart.ChartAreas["Default"].CursorY.IsUserSelectionEnabled = true;
                    GyroSensorChart.ChartAreas["Default"].AxisY.ScaleView.Zoomable = true;

                    GyroSensorChart.ChartAreas["Default"].AxisX.ScrollBar.IsPositionedInside = true;
                    GyroSensorChart.ChartAreas["Default"].AxisY.ScrollBar.IsPositionedInside = true;

                    GyroSensorChart.ChartAreas["Default"].CursorX.IsUserEnabled = true;
                    GyroSensorChart.ChartAreas["Default"].CursorX.IsUserSelectionEnabled = true;
                    // In playback no zoom reset, label format or millisecond step is applied.
                    // Instead AutoScroll on both cursors lets a selection scroll the view once it
                    // is dragged past the visible area.
                    GyroSensorChart.ChartAreas["Default"].CursorX.AutoScroll = true;
                    GyroSensorChart.ChartAreas["Default"].CursorY.AutoScroll = true;

                    // Controls X and Y axis behavior to allow zooming
                    AccelSensorChart.ChartAreas["Default"].CursorX.IsUserEnabled = true;
                    AccelSensorChart.ChartAreas["Default"].CursorX.IsUserSelectionEnabled = true;
                    AccelSensorChart.ChartAreas["Default"].AxisX.ScaleView.Zoomable = true;

                    AccelSensorChart.ChartAreas["Default"].CursorY.IsUserEnabled = true;
                    AccelSensorChart.ChartAreas["Default"].CursorY.IsUserSelectionEnabled = true;
                    AccelSensorChart.ChartAreas["Default"].AxisY.ScaleView.Zoomable = true;

                    AccelSensorChart.ChartAreas["Default"].AxisX.ScrollBar.IsPositionedInside = true;
                    AccelSensorChart.ChartAreas["Default"].AxisY.ScrollBar.IsPositionedInside = true;

                    AccelSensorChart.ChartAreas["Default"].CursorX.AutoScroll = true;
                    AccelSensorChart.ChartAreas["Default"].CursorY.AutoScroll = true;

                    // Controls X and Y axis behavior to allow zooming
                    MagSensorChart.ChartAreas["Default"].CursorX.IsUserEnabled = true;
                    MagSensorChart.ChartAreas["Default"].CursorX.IsUserSelectionEnabled = true;
                    MagSensorChart.ChartAreas["Default"].AxisX.ScaleView.Zoomable = true;

                    MagSensorChart.ChartAreas["Default"].CursorY.IsUserEnabled = true;
                    MagSensorChart.ChartAreas["Default"].CursorY.IsUserSelectionEnabled = true;
                    MagSensorChart.ChartAreas["Default"].AxisY.ScaleView.Zoomable = true;

                    MagSensorChart.ChartAreas["Default"].AxisX.ScrollBar.IsPositionedInside = true;
                    MagSensorChart.ChartAreas["Default"].AxisY.ScrollBar.IsPositionedInside = true;

                    MagSensorChart.ChartAreas["Default"].CursorX.AutoScroll = true;
                    MagSensorChart.ChartAreas["Default"].CursorY.AutoScroll = true;

                    // Controls X and Y axis behavior to allow zooming
                    TempSensorChart.ChartAreas["Default"].CursorX.IsUserEnabled = true;
                    TempSensorChart.ChartAreas["Default"].CursorX.IsUserSelectionEnabled = true;
                    TempSensorChart.ChartAreas["Default"].AxisX.ScaleView.Zoomable = true;

                    TempSensorChart.ChartAreas["Default"].CursorY.IsUserEnabled = true;
                    TempSensorChart.ChartAreas["Default"].CursorY.IsUserSelectionEnabled = true;
                    TempSensorChart.ChartAreas["Default"].AxisY.ScaleView.Zoomable = true;

                    TempSensorChart.ChartAreas["Default"].AxisX.ScrollBar.IsPositionedInside = true;
                    TempSensorChart.ChartAreas["Default"].AxisY.ScrollBar.IsPositionedInside = true;

                    TempSensorChart.ChartAreas["Default"].CursorX.AutoScroll = true;
                    TempSensorChart.ChartAreas["Default"].CursorY.AutoScroll = true;
                }
            }
            else // user want to disable zoom
            {
                // Disabling resets X and Y zoom on all four charts and clears cursor and zoom
                // permissions. Label formats, scrollbar positions and AutoScroll keep whatever
                // values enabling gave them.
                btnSensorsEnableZoom.Text = "Enable Zoom";
                blnZoomingEnabled = false;
                Cursor = Cursors.Default;
                // Resets X and Y axis zoom values to PAN the chart to top left corner
                AccelSensorChart.ChartAreas["Default"].AxisX.ScaleView.ZoomReset(0);
                GyroSensorChart.ChartAreas["Default"].AxisX.ScaleView.ZoomReset(0);
                MagSensorChart.ChartAreas["Default"].AxisX.ScaleView.ZoomReset(0);
                TempSensorChart.ChartAreas["Default"].AxisX.ScaleView.ZoomReset(0);

                AccelSensorChart.ChartAreas["Default"].AxisY.ScaleView.ZoomReset(0);
                GyroSensorChart.ChartAreas["Default"].AxisY.ScaleView.ZoomReset(0);
                MagSensorChart.ChartAreas["Default"].AxisY.ScaleView.ZoomReset(0);
                TempSensorChart.ChartAreas["Default"].AxisY.ScaleView.ZoomReset(0);

                // Controls X and Y axis behavior to disallow zooming
                AccelSensorChart.ChartAreas["Default"].CursorX.IsUserEnabled = false;
                AccelSensorChart.ChartAreas["Default"].CursorX.IsUserSelectionEnabled = false;
                AccelSensorChart.ChartAreas["Default"].AxisX.ScaleView.Zoomable = false;

                AccelSensorChart.ChartAreas["Default"].CursorY.IsUserEnabled = false;
                AccelSensorChart.ChartAreas["Default"].CursorY.IsUserSelectionEnabled = false;
                AccelSensorChart.ChartAreas["Default"].AxisY.ScaleView.Zoomable = false;

                // Controls X and Y axis behavior to disallow zooming
                GyroSensorChart.ChartAreas["Default"].CursorX.IsUserEnabled = false;
                GyroSensorChart.ChartAreas["Default"].CursorX.IsUserSelectionEnabled = false;
                GyroSensorChart.ChartAreas["Default"].AxisX.ScaleView.Zoomable = false;

                GyroSensorChart.ChartAreas["Default"].CursorY.IsUserEnabled = false;
                GyroSensorChart.ChartAreas["Default"].CursorY.IsUserSelectionEnabled = false;
                GyroSensorChart.ChartAreas["Default"].AxisY.ScaleView.Zoomable = false;

                // Controls X and Y axis behavior to disallow zooming
                MagSensorChart.ChartAreas["Default"].CursorX.IsUserEnabled = false;
                MagSensorChart.ChartAreas["Default"].CursorX.IsUserSelectionEnabled = false;
                MagSensorChart.ChartAreas["Default"].AxisX.ScaleView.Zoomable = false;

                MagSensorChart.ChartAreas["Default"].CursorY.IsUserEnabled = false;
                MagSensorChart.ChartAreas["Default"].CursorY.IsUserSelectionEnabled = false;
                MagSensorChart.ChartAreas["Default"].AxisY.ScaleView.Zoomable = false;

                TempSensorChart.ChartAreas["Default"].CursorX.IsUserEnabled = false;
                TempSensorChart.ChartAreas["Default"].CursorX.IsUserSelectionEnabled = false;
                TempSensorChart.ChartAreas["Default"].AxisX.ScaleView.Zoomable = false;

                TempSensorChart.ChartAreas["Default"].CursorY.IsUserEnabled = false;
                TempSensorChart.ChartAreas["Default"].CursorY.IsUserSelectionEnabled = false;
                TempSensorChart.ChartAreas["Default"].AxisY.ScaleView.Zoomable = false;
            }
        }


    } //end of Form1
}
