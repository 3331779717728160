/*
 * Drives the device-configuration tab and the start of live sensor charting on the main form. Each
 * settings combo-box handler paints an edited field yellow and sets both its flag in
 * zConfigTabFieldChanged and blnSettingsTabChanged, but only while
 * zImuDevice.blnIsConfigurationRead is false, so values filled in with that flag set stay
 * unmarked. The baud and data-rate pair is checked with ValidateBaudDataRate and painted red when
 * rejected, and the filter, sync and rotation handlers keep their dependent combos in step.
 * SetDeviceType stores the chosen DeviceTypeEnum and trims the choice lists, and IsDspOrIrsDevice
 * then decides which controls are locked and which chart groups btnSensorStart_Click shows before
 * it opens the serial port and starts the timers.
 */
using System;

namespace IMU_SDK_TABBED
{
    using System;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows or hides the twelve magnetometer logging controls together: the label, value box,
        /// units box and status picture box for each of the X, Y and Z axes. Both branches touch
        /// the same twelve controls, so a new axis control has to be added to both.
        /// </summary>
        public void SetLoggingMagVisibilty(bool blnMakeVisible)
        {
            if (blnMakeVisible)
            {
                lblLoggingMagX.Visible = true;
                tbLoggingMagX.Visible = true;
                tbLoggingMagXUnits.Visible = true;
                pbMagXStatus.Visible = true;

                lblLoggingMagY.Visible = true;
                tbLoggingMagY.Visible = true;
                tbLoggingMagYUnits.Visible = true;
                pbMagYStatus.Visible = true;

                lblLoggingMagZ.Visible = true;
                tbLoggingMagZ.Visible = true;
                tbLoggingMagZUnits.Visible = true;
                pbMagZStatus.Visible = true;
            }
            else
            {
                lblLoggingMagX.Visible = false;
                tbLoggingMagX.Visible = false;
                tbLoggingMagXUnits.Visible = false;
                pbMagXStatus.Visible = false;

                lblLoggingMagY.Visible = false;
                tbLoggingMagY.Visible = false;
                tbLoggingMagYUnits.Visible = false;
                pbMagYStatus.Visible = false;

                lblLoggingMagZ.Visible = false;
                tbLoggingMagZ.Visible = false;
                tbLoggingMagZUnits.Visible = false;
                pbMagZStatus.Visible = false;
            }
        }

        /// <summary>
        /// Toggles the gyro diagnostics tab. bGyroDiagsVisible mirrors whether the page is in the
        /// tab control, so alternate clicks insert and remove it; the page is put back at position
        /// 3 each time.
        /// </summary>
        private void btnViewGyroDiags_Click(object sender, System.EventArgs e)
        {
            if (!bGyroDiagsVisible)
            {
                bGyroDiagsVisible = true;
                tbIMUAlInOne.TabPages.Insert(3, tabPageDiagGyro);
            }
            else
            {
                bGyroDiagsVisible = false;
                tbIMUAlInOne.TabPages.Remove(tabPageDiagGyro);
            }
        }

        /// <summary>
        /// Closes the whole form, not just the diagnostics page.
        /// </summary>
        private void btnDiagSGyroClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnQuitDiag_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens a document that lies next to the executable, by passing its path under
            // Application.StartupPath to a named browser executable.
            System.Diagnostics.Process.Start("IEXPLORE.EXE", Application.StartupPath + "/56-0298_B.mht");
        }

        private void linkLabelICD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hands the address to the shell, which opens it with the system's default handler.
            System.Diagnostics.Process.Start("http://www.northgate-inertial.example");
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The file name has no folder, so the shell resolves it against the process's current
            // working directory, not against Application.StartupPath as the handler above does.
            System.Diagnostics.Process.Start("56-0298_B.pdf");
        }

        /// <summary>
        /// Sends the configuration tab's settings to the device. A detected port and baud rate must
        /// be present first, because both are set only by auto-detection in btnSensorStart_Click.
        /// </summary>
        private void btnSetConfig_Click(object sender, System.EventArgs e)
        {
            if (comPort != null && iBaudRate != 0)
            {
                try
                {
                    // CloseMainSerialOnExit runs on its own thread, and Sleep(1000) gives it time
                    // before this thread checks the port and closes it if it is still open.
                    // ProcessSetConfigSettings is then handed the port in a closed state.
                    System.Threading.Thread CloseThread = new System.Threading.Thread(CloseMainSerialOnExit);
                    CloseThread.Start();
                    Sleep(1000);

                    if (zImuDevice.spUUTComPort.IsOpen)
                    {
                        zImuDevice.spUUTComPort.Close();
                    }
                    ProcessSetConfigSettings(zImuDevice.spUUTComPort);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("btnSetConfig_Click: " + ex.Message, ex.Message);
                }
            }
            else
            {
                MessageBox.Show("Please Check Comms: Cannot Connect to Device");
            }
            // Resets the progress bar on every path, including failure and the no-device case, so
            // a later attempt starts from zero.
            pbConfigProgress.Value = 0;
        }

        /// <summary>
        /// Validating handler shared by the text boxes. Every box except the one whose name equals
        /// OptionalFields.txtPolicy must hold text that is not blank. Setting e.Cancel to true
        /// keeps focus in the box until it is filled in.
        /// </summary>
        private void textBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt.Name != OptionalFields.txtPolicy.ToString())
            {
                if (string.IsNullOrWhiteSpace(txt.Text))
                {
                    // Substring(3) drops the first three characters of the control's name before
                    // showing it, so "txtPolicy" would show as "Policy". This means every
                    // validated box needs a name of at least three characters.
                    MessageBox.Show(string.Format("Empty field {0 }", txt.Name.Substring(3)));
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Puts g_zConfigValues back to its defaults and clears every per-field changed flag it
        /// resets. The flag blnIsConfigurationRead is also cleared, so the user's later edits are
        /// marked again.
        /// </summary>
        public void InitConfigStruct(bool blnIsSettingConfig)
        {
            g_zConfigValues.DataRate = "1000";
            g_zConfigValues.FiltEnable = "ENABLED";
            g_zConfigValues.FiltTypeAccel = "CHEBY 2";
            g_zConfigValues.FiltTypeGyro = "CHEBY 2";
            g_zConfigValues.LinFmt = "ACCEL";
            g_zConfigValues.LinUnits = "g";
            g_zConfigValues.Msync = "IMU";
            g_zConfigValues.OutputFormat = "A";
            g_zConfigValues.RotFmt = "DELTA";
            g_zConfigValues.RotUnits = "RADIANS";
            g_zConfigValues.TempUnits = "C";

            // This runs before the changed flags are cleared below. Any SelectedIndexChanged it
            // raises would set blnDataRate, and the next line then clears it again, so the default
            // selection is not recorded as a user edit.
            cbDataRate.SelectedIndex = cbDataRate.FindStringExact("1000");

            zConfigTabFieldChanged.blnDataRate = false;
            zConfigTabFieldChanged.blnFiltEnable = false;
            zConfigTabFieldChanged.blnFiltTypeAccel = false;
            zConfigTabFieldChanged.blnFiltTypeGyro = false;
            zConfigTabFieldChanged.blnLinFmt = false;
            zConfigTabFieldChanged.blnLinUnits = false;
            zConfigTabFieldChanged.blnMsync = false;
            zConfigTabFieldChanged.blnOutputFormat = false;
            zConfigTabFieldChanged.blnRotFmt = false;
            zConfigTabFieldChanged.blnRotUnits = false;
            zConfigTabFieldChanged.blnTempUnits = false;
            zConfigTabFieldChanged.blnFiltType = false;
            zImuDevice.blnIsConfigurationRead = false;
            // When blnIsSettingConfig is true, the existing message box text is left as it is.
            if (!blnIsSettingConfig)
            {
                tbSettingsMessageBox.Text = "NOTE: Settings must be read in to be valid. All Defaults in CAPS. \r\n";
            }

            // The semi-custom and custom coefficient groups start hidden and disabled.
            // cbFiltEnable_SelectedIndexChanged shows them again once a custom filter type is
            // selected.
            gbSemiCustomFillters.Enabled = false;
            gbGyroFilterCoeffs.Enabled = false;
            gbSemiCustomFillters.Visible = false;
            gbGyroFilterCoeffs.Visible = false;
        }

        /// <summary>
        /// Marks the output format as changed. The same pattern is used by the temperature,
        /// rotation, linear-units and filter-type handlers below.
        /// </summary>
        private void cbOutputFormat_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!zImuDevice.blnIsConfigurationRead)
            {
                cbOutputFormat.BackColor = System.Drawing.Color.Yellow;
                zConfigTabFieldChanged.blnOutputFormat = true;
                blnSettingsTabChanged = true;
            }
        }

        /// <summary>
        /// Marks the field as changed, then moves the three filter combos between a locked
        /// placeholder state and their previous values.
        /// </summary>
        private void cbFiltEnable_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!zImuDevice.blnIsConfigurationRead)
            {
                cbFiltEnable.BackColor = System.Drawing.Color.Yellow;
                zConfigTabFieldChanged.blnFiltEnable = true;
                blnSettingsTabChanged = true;
            }

            // When filtering is disabled, each filter combo is locked and shows "Filter disabled".
            // Its real text is first saved into prevFilterTypeGyro, prevFilterTypeAccel or
            // prevFiltSelect, unless it already shows the placeholder, so that disabling twice
            // does not overwrite the saved value with the placeholder.
            if (cbFiltEnable.Text.Contains("Disabled"))
            {
                cbFilterTypeGyro.Enabled = false;
                if (cbFilterTypeGyro.Text != "Filter disabled")
                {
                    prevFilterTypeGyro = cbFilterTypeGyro.Text;
                }
                cbFilterTypeGyro.Text = "Filter disabled";

                cbFilterTypeAcccels.Enabled = false;
                if (cbFilterTypeAcccels.Text != "Filter disabled")
                {
                    prevFilterTypeAccel = cbFilterTypeAcccels.Text;
                }
                cbFilterTypeAcccels.Text = "Filter disabled";

                cbCfgFilttypeSelect.Enabled = false;
                if (cbCfgFilttypeSelect.Text != "Filter disabled")
                {
                    prevFiltSelect = cbCfgFilttypeSelect.Text;
                }
                cbCfgFilttypeSelect.Text = "Filter disabled";
                gbGyroFilterCoeffs.Visible = false;
                gbSemiCustomFillters.Visible = false;
            }
            else
            {
                // When filtering is enabled again, the saved texts are restored, but only for
                // combos that still show the placeholder.
                if (cbFilterTypeGyro.Text == "Filter disabled")
                {
                    cbFilterTypeGyro.Text = prevFilterTypeGyro;
                }
                if (cbFilterTypeAcccels.Text == "Filter disabled")
                {
                    cbFilterTypeAcccels.Text = prevFilterTypeAccel;
                }
                // The filter-type selector is enabled only for IMU_1775 and the three DSP1760U
                // types, so for other devices it stays disabled after re-enabling.
                if (zImuDevice.eDevicetype == DeviceTypeEnum.IMU_1775 || (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1 || zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_2 || zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_3))
                {
                    cbCfgFilttypeSelect.Enabled = true;
                }
                if (cbCfgFilttypeSelect.Text == "Filter disabled")
                {
                    cbCfgFilttypeSelect.Text = prevFiltSelect;
                }
                // "Semi-Custom" is tested before "Custom" because "Semi-Custom" also contains
                // "Custom". The other order would show the custom gyro coefficient group for a
                // semi-custom choice.
                if (cbCfgFilttypeSelect.Text.Contains("Semi-Custom"))
                {
                    gbSemiCustomFillters.Visible = true;
                }
                else if (cbCfgFilttypeSelect.Text.Contains("Custom"))
                {
                    gbGyroFilterCoeffs.Visible = true;
                }
                else
                {
                    // When the filter is neither custom nor semi-custom, the gyro and accel filter
                    // combos are unlocked only when sync is "IMU". In external sync mode
                    // cbMsync_SelectedIndexChanged keeps them locked.
                    if (cbMsync.Text == "IMU")
                    {
                        cbFilterTypeGyro.Enabled = true;
                        cbFilterTypeAcccels.Enabled = true;
                    }
                }
            }
        }

        private void cbTemperatureUnits_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!zImuDevice.blnIsConfigurationRead)
            {
                cbTemperatureUnits.BackColor = System.Drawing.Color.Yellow;
                zConfigTabFieldChanged.blnTempUnits = true;
                blnSettingsTabChanged = true;
            }
        }

        /// <summary>
        /// Marks the baud rate as changed and rechecks it against the current data rate with
        /// ValidateBaudDataRate.
        /// </summary>
        private void cbConfigBaudRate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!zImuDevice.blnIsConfigurationRead)
            {
                string strDataRate = cbDataRate.GetItemText(cbDataRate.SelectedItem);
                string strBaudRate = cbDataRate.GetItemText(cbConfigBaudRate.SelectedItem);
                zConfigTabFieldChanged.blnBaudRate = true;
                blnSettingsTabChanged = true;

                if (!ValidateBaudDataRate(strDataRate, strBaudRate))                 //Check if baud and data rates are too high
                {
                    // A rejected pair paints both combos red, because changing either one can
                    // clear the error.
                    cbDataRate.BackColor = System.Drawing.Color.Red;
                    cbConfigBaudRate.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    // If the pair is now accepted and both combos were red from an earlier
                    // rejection, both are repainted yellow. Otherwise only the baud combo is
                    // marked. For example, after both boxes turn red for a rejected pair, picking
                    // an accepted baud rate turns both yellow.
                    if (cbConfigBaudRate.BackColor == System.Drawing.Color.Red &&
                        cbDataRate.BackColor == System.Drawing.Color.Red)
                    {
                        cbDataRate.BackColor = System.Drawing.Color.Yellow;
                        cbConfigBaudRate.BackColor = System.Drawing.Color.Yellow;
                    }
                    else
                    {
                        cbConfigBaudRate.BackColor = System.Drawing.Color.Yellow;
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of the baud-rate handler, with the data rate as the edited field. It also warns
        /// once per selection when 5000 or 3600 is chosen.
        /// </summary>
        private void cbDataRate_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!zImuDevice.blnIsConfigurationRead)
            {
                string strDataRate = cbDataRate.GetItemText(cbDataRate.SelectedItem);
                string strBaudRate = cbDataRate.GetItemText(cbConfigBaudRate.SelectedItem);

                if ((strDataRate == "5000") || (strDataRate == "3600"))
                {
                    MessageBox.Show("Please Note: Due to PC speed limitations, graphical displays and data logging are not supported for data rates over 1000Hz.");
                }
                zConfigTabFieldChanged.blnDataRate = true;
                blnSettingsTabChanged = true;

                if (!ValidateBaudDataRate(strDataRate, strBaudRate))             //Check if baud and data rates are too high
                {
                    cbDataRate.BackColor = System.Drawing.Color.Red;
                    cbConfigBaudRate.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    if (cbConfigBaudRate.BackColor == System.Drawing.Color.Red &&
                        cbDataRate.BackColor == System.Drawing.Color.Red)
                    {
                        cbDataRate.BackColor = System.Drawing.Color.Yellow;
                        cbConfigBaudRate.BackColor = System.Drawing.Color.Yellow;
                    }
                    else
                    {
                        // When no earlier red state needs clearing, only the data-rate combo is
                        // marked.
                        cbDataRate.BackColor = System.Drawing.Color.Yellow;
                    }
                }
            }
        }

        /// <summary>
        /// A rotation format change also rebuilds the units list through setRotUnits. That runs
        /// only while the flag is clear, so formats filled in with the flag set leave the units
        /// list untouched.
        /// </summary>
        private void cbRotFormat_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!zImuDevice.blnIsConfigurationRead)
            {
                zConfigTabFieldChanged.blnRotFmt = true;
                blnSettingsTabChanged = true;
                cbRotFormat.BackColor = System.Drawing.Color.Yellow;
                setRotUnits();
            }
        }

        /// <summary>
        /// Keeps cbRotUnits offering only units that fit the rotation format: angle units for
        /// "DELTA" and per-second units for "Rate". Any other format text leaves the list and
        /// selection as they are.
        /// </summary>
        private void setRotUnits()
        {
            // The old units text is read before the list changes, so the angular family (radians
            // or degrees) carries over.
            string prevRotUnits = cbRotUnits.Text;

            if (cbRotFormat.Text == "DELTA")
            {
                if (cbRotUnits.Items.Contains("RADIANS/SEC"))
                {
                    cbRotUnits.Items.Remove("RADIANS/SEC");
                }

                if (cbRotUnits.Items.Contains("Degrees/Sec"))
                {
                    cbRotUnits.Items.Remove("Degrees/Sec");
                }

                if (!cbRotUnits.Items.Contains("RADIANS"))
                {
                    cbRotUnits.Items.Add("RADIANS");
                }

                if (!cbRotUnits.Items.Contains("Degrees"))
                {
                    cbRotUnits.Items.Add("Degrees");
                }

                // Any previous text containing "RADIANS" maps to "RADIANS", and everything else
                // maps to "Degrees". For example, "RADIANS/SEC" becomes "RADIANS" and
                // "Degrees/Sec" becomes "Degrees".
                if (prevRotUnits.Contains("RADIANS"))
                {
                    cbRotUnits.Text = "RADIANS";
                }
                else
                {
                    cbRotUnits.Text = "Degrees";
                }
            }
            else if (cbRotFormat.Text == "Rate")
            {
                if (!cbRotUnits.Items.Contains("RADIANS/SEC"))
                {
                    cbRotUnits.Items.Add("RADIANS/SEC");
                }

                if (!cbRotUnits.Items.Contains("Degrees/Sec"))
                {
                    cbRotUnits.Items.Add("Degrees/Sec");
                }

                if (cbRotUnits.Items.Contains("RADIANS"))
                {
                    cbRotUnits.Items.Remove("RADIANS");
                }

                if (cbRotUnits.Items.Contains("Degrees"))
                {
                    cbRotUnits.Items.Remove("Degrees");
                }

                // Same mapping the other way round: "RADIANS" becomes "RADIANS/SEC", and "Degrees"
                // or any other text becomes "Degrees/Sec".
                if (prevRotUnits.Contains("RADIANS"))
                {
                    cbRotUnits.Text = "RADIANS/SEC";
                }
                else
                {
                    cbRotUnits.Text = "Degrees/Sec";
                }
            }
        }

        private void cbRotUnits_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!zImuDevice.blnIsConfigurationRead)
            {
                zConfigTabFieldChanged.blnRotUnits = true;
                blnSettingsTabChanged = true;
                cbRotUnits.BackColor = System.Drawing.Color.Yellow;
            }
        }

        /// <summary>
        /// Marks the sync mode as changed. Whatever the flag, it also reconfigures the filter
        /// combos for external or internal sync.
        /// </summary>
        private void cbMsync_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!zImuDevice.blnIsConfigurationRead)
            {
                cbMsync.BackColor = System.Drawing.Color.Yellow;
                zConfigTabFieldChanged.blnMsync = true;
                blnSettingsTabChanged = true;
            }
            // External sync forces the standard filter selection and the "Uniform Averager"
            // filters for gyro and accel, and locks all three combos.
            if (cbMsync.Text == "Ext")
            {
                cbCfgFilttypeSelect.Text = "STANDARD";
                cbCfgFilttypeSelect.Enabled = false;

                cbFilterTypeGyro.Text = "Uniform Averager";
                cbFilterTypeGyro.Enabled = false;

                cbFilterTypeAcccels.Text = "Uniform Averager";
                cbFilterTypeAcccels.Enabled = false;
                // If filtering is disabled, the filter-enable handler runs again to apply its
                // disabled branch. The flag is forced to true for that call so the filter-enable
                // field is not marked as changed, then restored to its earlier value. That branch
                // saves the texts just set as the previous values and then shows "Filter
                // disabled".
                if (cbFiltEnable.Text == "Disabled")
                {
                    bool saveConfigRead = zImuDevice.blnIsConfigurationRead;
                    zImuDevice.blnIsConfigurationRead = true; //don't allow the below function to change things
                    cbFiltEnable_SelectedIndexChanged(null, null); //force disable filter types
                    zImuDevice.blnIsConfigurationRead = saveConfigRead;
                }
                MessageBox.Show("Please Note: External timing trigger is needed and only Uniform Averager filter is valid. Graphical displays and data logging are not supported with this setting.", "Settings Warning");
            }
            else
            {
                //INT mode
                if (cbFiltEnable.Text == "ENABLED")
                {
                    // Internal sync unlocks the filter combos only when cbFiltEnable reads exactly
                    // "ENABLED". The filter-type selector is again limited to IMU_1775 and the
                    // three DSP1760U types.
                    cbFilterTypeGyro.Enabled = true;
                    cbFilterTypeAcccels.Enabled = true;
                    if (zImuDevice.eDevicetype == DeviceTypeEnum.IMU_1775 || (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1 || zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_2 || zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_3))
                    {
                        cbCfgFilttypeSelect.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// For devices outside the DSP and IRS group, linear units follow the format: "ACCEL"
        /// forces "g" and locks the units combo, and any other format forces "METERS/SEC" and
        /// unlocks it. For the DSP and IRS group SetConfigTabForNoAccel has already disabled these
        /// combos.
        /// </summary>
        private void cbLinFormat_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!IsDspOrIrsDevice())
            {
                if (cbLinFormat.Text == "ACCEL")
                {
                    cbLinUnits.Text = "g";
                    cbLinUnits.Enabled = false;
                }
                else
                {
                    cbLinUnits.Text = "METERS/SEC";
                    cbLinUnits.Enabled = true;
                }
            }
            if (!zImuDevice.blnIsConfigurationRead)
            {
                zConfigTabFieldChanged.blnLinFmt = true;
                blnSettingsTabChanged = true;
                cbLinFormat.BackColor = System.Drawing.Color.Yellow;
            }
        }

        private void cbLinUnits_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!zImuDevice.blnIsConfigurationRead)
            {
                cbLinUnits.BackColor = System.Drawing.Color.Yellow;
                zConfigTabFieldChanged.blnLinUnits = true;
                blnSettingsTabChanged = true;
            }
        }

        private void cbFilterTypeGyro_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!zImuDevice.blnIsConfigurationRead)
            {
                cbFilterTypeGyro.BackColor = System.Drawing.Color.Yellow;
                zConfigTabFieldChanged.blnFiltTypeGyro = true;
                blnSettingsTabChanged = true;
            }
        }

        private void cbFilterTypeAcccels_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!zImuDevice.blnIsConfigurationRead)
            {
                cbFilterTypeAcccels.BackColor = System.Drawing.Color.Yellow;
                zConfigTabFieldChanged.blnFiltTypeAccel = true;
                blnSettingsTabChanged = true;
            }
        }

        /// <summary>
        /// Only blocks the worker thread for one second. It sets no result, so the worker's
        /// completion handler simply runs after that delay.
        /// </summary>
        private void backgroundWorkerConfig_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(1000);
        }

        /// <summary>
        /// True for seven device types: the three DSP1760 types, IRS and the three DSP1760U types.
        /// Callers use it to hide or lock the acceleration controls and chart group.
        /// </summary>
        public bool IsDspOrIrsDevice()
        {
            if ((zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760_1) ||
                (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760_2) ||
                (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760_3) ||
                (zImuDevice.eDevicetype == DeviceTypeEnum.IRS) ||
                (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1) ||
                (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_2) ||
                (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_3))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Maps the current device enum to a display string and stores it in zDeviceType. If the
        /// enum matches none of the branches, the value stored by an earlier call is returned
        /// unchanged.
        /// </summary>
        public string GetDeviceType()
        {
            if (zImuDevice.eDevicetype == DeviceTypeEnum.IMU_1775)
            {
                zDeviceType = "1775 IMU";
            }
            else if (DeviceTypeEnum.IMU_1750 == zImuDevice.eDevicetype)
            {
                zDeviceType = "1750 IMU";
            }
            else if (DeviceTypeEnum.IMU_1725 == zImuDevice.eDevicetype)
            {
                zDeviceType = "1725 IMU";
            }
            else if (DeviceTypeEnum.IRS == zImuDevice.eDevicetype)
            {
                zDeviceType = "IRS";
            }
            else if (DeviceTypeEnum.DSP1760_1 == zImuDevice.eDevicetype)
            {
                zDeviceType = "DSP1760 1";
            }
            else if (DeviceTypeEnum.DSP1760_2 == zImuDevice.eDevicetype)
            {
                zDeviceType = "DSP1760 2";
            }
            else if (DeviceTypeEnum.DSP1760_3 == zImuDevice.eDevicetype)
            {
                zDeviceType = "DSP1760 3";
            }
            else if (DeviceTypeEnum.DSP1760U_1 == zImuDevice.eDevicetype)
            {
                zDeviceType = "DSP1760U 1";
            }
            else if (DeviceTypeEnum.DSP1760U_2 == zImuDevice.eDevicetype)
            {
                zDeviceType = "DSP1760U 2";
            }
            else if (DeviceTypeEnum.DSP1760U_3 == zImuDevice.eDevicetype)
            {
                zDeviceType = "DSP1760U 3";
            }

            return zDeviceType;
        }

        /// <summary>
        /// Sets zImuDevice.eDevicetype from a device description by substring match, and adjusts
        /// the baud, data-rate and output-format lists to match. Branches are tested in order, so
        /// any string containing "IRS" is taken as IRS before the DSP strings are checked.
        /// </summary>
        public void SetDeviceType(string strDeviceString)
        {
            if (strDeviceString.Contains("1775 IMU"))
            {
                zImuDevice.eDevicetype = DeviceTypeEnum.IMU_1775;
                // IMU_1775 puts the 4147200 baud choice back if an earlier call had not added it.
                // It does not add back the 5000 and 3600 data rates that other branches remove, so
                // those stay gone once removed.
                if (!cbConfigBaudRate.Items.Contains("4147200"))//'if we are now selecting the 1775 reset the baud rate options
                {
                    cbConfigBaudRate.Items.Add("4147200");
                }
            }
            else if (strDeviceString.Contains("1750 IMU"))
            {
                zImuDevice.eDevicetype = DeviceTypeEnum.IMU_1750;
                // Each Contains check before Remove makes repeated calls harmless when the item
                // has already been removed.
                if (cbDataRate.Items.Contains("5000"))//Choosing a 1750 or 1725 should preclude these options
                {
                    cbDataRate.Items.Remove("5000");
                }

                if (cbDataRate.Items.Contains("3600"))//Choosing a 1750 or 1725 should preclude these options
                {
                    cbDataRate.Items.Remove("3600");
                }
            }
            else if (strDeviceString.Contains("1725 IMU"))
            {
                zImuDevice.eDevicetype = DeviceTypeEnum.IMU_1725;
                if (cbDataRate.Items.Contains("5000"))//Choosing a 1750 or 1725 should preclude these options
                {
                    cbDataRate.Items.Remove("5000");
                }

                if (cbDataRate.Items.Contains("3600"))//Choosing a 1750 or 1725 should preclude these options
                {
                    cbDataRate.Items.Remove("3600");
                }
            }
            else if (strDeviceString.Contains("IRS"))
            {
                zImuDevice.eDevicetype = DeviceTypeEnum.IRS;
                // IRS and all six DSP types lock and grey the acceleration-related combos through
                // SetConfigTabForNoAccel.
                SetConfigTabForNoAccel();
                if (cbDataRate.Items.Contains("5000"))
                {
                    cbDataRate.Items.Remove("5000");
                }

                if (cbDataRate.Items.Contains("3600"))
                {
                    cbDataRate.Items.Remove("3600");
                }
            }
            else if (strDeviceString.Contains("DSP 1760 1"))
            {
                zImuDevice.eDevicetype = DeviceTypeEnum.DSP1760_1;
                SetConfigTabForNoAccel();
                if (cbDataRate.Items.Contains("5000"))
                {
                    cbDataRate.Items.Remove("5000");
                }

                if (cbDataRate.Items.Contains("3600"))
                {
                    cbDataRate.Items.Remove("3600");
                }
            }
            else if (strDeviceString.Contains("DSP 1760 2"))
            {
                zImuDevice.eDevicetype = DeviceTypeEnum.DSP1760_2;
                SetConfigTabForNoAccel();
                if (cbDataRate.Items.Contains("5000"))
                {
                    cbDataRate.Items.Remove("5000");
                }

                if (cbDataRate.Items.Contains("3600"))
                {
                    cbDataRate.Items.Remove("3600");
                }
            }
            else if (strDeviceString.Contains("DSP 1760 3"))
            {
                zImuDevice.eDevicetype = DeviceTypeEnum.DSP1760_3;
                SetConfigTabForNoAccel();
                if (cbDataRate.Items.Contains("5000"))
                {
                    cbDataRate.Items.Remove("5000");
                }

                if (cbDataRate.Items.Contains("3600"))
                {
                    cbDataRate.Items.Remove("3600");
                }
            }
            else if (strDeviceString.Contains("DSP 1760U 1"))
            {
                // The DSP1760U types add the 4147200 baud choice and remove the
                // "c-optional,magnetometer" output format, but they keep the 5000 and 3600 data
                // rates.
                zImuDevice.eDevicetype = DeviceTypeEnum.DSP1760U_1;
                SetConfigTabForNoAccel();
                if (!cbConfigBaudRate.Items.Contains("4147200"))//'if we find a IMU we should add back to the UI
                {
                    cbConfigBaudRate.Items.Add("4147200");
                }
                if (cbOutputFormat.Items.Contains("c-optional,magnetometer"))//We should remove any options that the imu does not support from the UI
                {
                    cbOutputFormat.Items.Remove("c-optional,magnetometer");
                }
            }
            else if (strDeviceString.Contains("DSP 1760U 2"))
            {
                zImuDevice.eDevicetype = DeviceTypeEnum.DSP1760U_2;
                SetConfigTabForNoAccel();
                if (!cbConfigBaudRate.Items.Contains("4147200"))//'if we find a IMU we should add back to the UI
                {
                    cbConfigBaudRate.Items.Add("4147200");
                }
                if (cbOutputFormat.Items.Contains("c-optional,magnetometer"))//We should remove any options that the imu does not support from the UI
                {
                    cbOutputFormat.Items.Remove("c-optional,magnetometer");
                }
            }
            else if (strDeviceString.Contains("DSP 1760U 3"))
            {
                zImuDevice.eDevicetype = DeviceTypeEnum.DSP1760U_3;
                SetConfigTabForNoAccel();
                if (!cbConfigBaudRate.Items.Contains("4147200"))//'if we find a IMU we should add back to the UI
                {
                    cbConfigBaudRate.Items.Add("4147200");
                }
                if (cbOutputFormat.Items.Contains("c-optional,magnetometer"))//We should remove any options that the imu does not support from the UI
                {
                    cbOutputFormat.Items.Remove("c-optional,magnetometer");
                }
            }
            else
            {
                // An unrecognised description falls back to IMU_1775, but without the list changes
                // of the IMU_1775 branch.
                zImuDevice.eDevicetype = DeviceTypeEnum.IMU_1775;
            }
        }

        /// <summary>
        /// Disables the linear format, linear units and accel filter combos and paints them gray.
        /// No code here re-enables them or restores their colour when another device type is
        /// chosen.
        /// </summary>
        public void SetConfigTabForNoAccel()
        {
            cbLinFormat.Enabled = false;
            cbLinFormat.BackColor = System.Drawing.Color.Gray;
            cbLinUnits.Enabled = false;
            cbLinUnits.BackColor = System.Drawing.Color.Gray;
            cbFilterTypeAcccels.Enabled = false;
            cbFilterTypeAcccels.BackColor = System.Drawing.Color.Gray;
        }

        /// <summary>
        /// Starts live sensor display. With no port or baud known it first auto-detects, then sets
        /// up the charts and layout and opens the port with the data handler attached.
        /// </summary>
        private void btnSensorStart_Click(object sender, System.EventArgs e)
        {
            if (comPort == null || iBaudRate == 0)
            {
                // Detection results are read from static AutoDetect.portFound and
                // AutoDetect.baudFound after the constructor runs, while the port object itself
                // comes from the instance.
                AutoDetect autoDetectType = new AutoDetect();
                comPort = AutoDetect.portFound;
                iBaudRate = AutoDetect.baudFound;
                zImuDevice.spUUTComPort = autoDetectType.port;

                if (comPort != null && iBaudRate != 0)
                {                                                               //auto detect had success
                    this.tbSensorMessages.Clear();
                    SetComboBoxPortsInit();
                    tbSensorMessages.ForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    this.tbSensorMessages.Clear();
                    this.tbSensorMessages.Text = "Please Check Comms or Power: Cannot Connect to Device";
                    tbSensorMessages.ForeColor = System.Drawing.Color.Red;
                }
            }

            // Repeats the check so that a successful auto-detect above carries on straight into
            // the start sequence.
            if (comPort != null && iBaudRate != 0)                              //valid comport
            {
                // The scale checkboxes are cleared and locked while setup runs, and are unlocked
                // again only after the timers start.
                cbGyroScaleEnabled.Checked = false;
                cbAccelScaleEnabled.Checked = false;
                cbMagScaleEnabled.Checked = false;
                cbGyroScaleEnabled.Enabled = false;
                cbAccelScaleEnabled.Enabled = false;
                cbMagScaleEnabled.Enabled = false;

                // If zoom is active, the zoom is reset and then zoom mode is toggled through the
                // same handlers the buttons use, so a run starts unzoomed.
                if (blnZoomingEnabled)
                {
                    buttonResetZoom_Click(null, null);
                    btnSensorsEnableZoom_Click(null, null);
                }
                btnSensorsPlayback.Enabled = false;
                btnSensorStart.Visible = false;
                btnSensorsEnableZoom.Enabled = false;
                buttonResetZoom.Enabled = false;
                ProcessClearCharts();

                // The accel, gyro and mag Y axes start at a range of plus or minus 1e-12, and
                // temperature starts at 0 to 100.
                AccelSensorChart.ChartAreas["Default"].AxisY.Maximum = 0.000000000001;
                AccelSensorChart.ChartAreas["Default"].AxisY.Minimum = -0.000000000001;
                GyroSensorChart.ChartAreas["Default"].AxisY.Maximum = 0.000000000001;
                GyroSensorChart.ChartAreas["Default"].AxisY.Minimum = -0.000000000001;
                MagSensorChart.ChartAreas["Default"].AxisY.Maximum = 0.000000000001;
                MagSensorChart.ChartAreas["Default"].AxisY.Minimum = -0.000000000001;
                TempSensorChart.ChartAreas["Default"].AxisY.Maximum = 100;
                TempSensorChart.ChartAreas["Default"].AxisY.Minimum = 0;

                if (!blnSensorStarted)
                {
                    // blnDeviceInfoPresent makes GetBoardInfo run only once for the device, even
                    // across stop and start.
                    if (!zImuDevice.blnDeviceInfoPresent)                           //only get the board info once
                    {
                        tbSensorMessages.AppendText("Getting Board Info - Please Wait\r\n");
                        GetBoardInfo(ref zImuDevice);
                        zImuDevice.blnDeviceInfoPresent = true;
                        tbSensorMessages.AppendText("Getting Board Info Completed\r\n");
                    }
                    tbSensorMessages.AppendText("Preparing Charts\r\n");
                    this.SetSensorUnits();
                    blnSensorStarted = true;
                    blnPlaybackEnabled = false;
                }

                // Charts are set up only for rates other than 5000 and 3600. Those two rates take
                // the else branch, which puts the start button back.
                if (zImuDevice.zConfigSettings.strDataRate != "5000" && zImuDevice.zConfigSettings.strDataRate != "3600")
                {
                    // The layout depends on the output format and device. Formats containing
                    // "c-optional" show the mag and accel groups, with the temperature group at y
                    // 1274. Otherwise mags are hidden, and the temperature group moves to 694 when
                    // DSP or IRS devices also hide the accel group, or to 985 when they do not.
                    if (zImuDevice.zConfigSettings.strOutputFormat.Contains("c-optional"))
                    {
                        gbSensorMags.Visible = true;
                        gbSensorAccels.Visible = true;
                        gbSensorAccels.Enabled = true;
                        // Scrolling back to the top first matters because control locations in a
                        // scrolled panel are relative to the current scroll offset.
                        tbSensors.AutoScrollPosition = new System.Drawing.Point(0, 0);
                        gbSensorTemp.Location = new System.Drawing.Point(34, 1274);
                    }
                    else
                    {
                        gbSensorMags.Visible = false;
                        if (IsDspOrIrsDevice())
                        {
                            gbSensorAccels.Visible = false;
                            gbSensorAccels.Enabled = false;
                            tbSensors.AutoScrollPosition = new System.Drawing.Point(0, 0);
                            gbSensorTemp.Location = new System.Drawing.Point(34, 694);
                        }
                        else
                        {
                            gbSensorAccels.Visible = true;
                            gbSensorAccels.Enabled = true;
                            tbSensors.AutoScrollPosition = new System.Drawing.Point(0, 0);
                            gbSensorTemp.Location = new System.Drawing.Point(34, 985);
                        }
                    }

                    comboBoxAxis.SelectedIndex = 2;                                     //show all axis at start
                    this.ProcessRealTimeChartSettings();
                    tbSensorMessages.AppendText("Done Preparing Charts\r\n");
                    comboBoxUpdateInterval.SelectedIndex = 2;                           //set default to fastest speed
                    comboBoxVisiblePoints.SelectedIndex = 2;                            //set default to 4000
                    comboBoxPointsRemoved.SelectedIndex = 0;

                    // The main port settings and device stats are set up only once, guarded by
                    // blnComPortInitialized.
                    if (!zImuDevice.blnComPortInitialized)
                    {
                        SetMainComPortInit(comPort, iBaudRate);
                        SetDeviceStatsInit();
                        zImuDevice.blnComPortInitialized = true;
                    }

                    // Sends incoming serial data to the sensor parser and starts the connection
                    // heartbeat, with the watchdog counter set to 1 and a 4000 ms timer interval.
                    eSerialPortReadType = SerialReadTypeEnum.IMU_SENSORS;
                    intConnectionWatchdog = 1;
                    timerHeartBeat.Interval = 4000;
                    timerHeartBeat.Start();
                    intConnectionWatchdog = 1;

                    // The elapsed-time display restarts from zero on each start.
                    tsMainFormElapsedTime = new TimeSpan(0, 0, 0, 0, 0);
                    tmrSensorsTimeElapsed.Start();

                    cbGyroScaleEnabled.Enabled = true;
                    cbAccelScaleEnabled.Enabled = true;
                    cbMagScaleEnabled.Enabled = true;

                    // The DataReceived handler is attached before the port is opened, so the first
                    // bytes after opening are also handled.
                    zImuDevice.spUUTComPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.MonitorSP_DataReceived);
                    zImuDevice.blnIsDataEventHandlerConnected = true;
                    try
                    {
                        if (!zImuDevice.spUUTComPort.IsOpen)
                        {
                            zImuDevice.spUUTComPort.Open();
                        }
                        blnSensorStarted = true;

                        chartUpdateTimer.Start();
                    }
                    catch (Exception ex)
                    {
                        // Errors from opening the port are written to the status box through
                        // Invoke rather than shown in a dialog.
                        txbStatusBox.Invoke(new EventHandler(delegate
                        {
                            txbStatusBox.AppendText(ex.Message);
                        }));
                    }
                }
                else
                {
                    MessageBox.Show("Due to PC speed limitations, sensors graphics not supported above 1000Hz.");
                    btnSensorStart.Visible = true;
                }
            }
            else
            {
                MessageBox.Show("Please Check Comms: Cannot Connect to Device");
            }
        }
    }
}
