using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace IMU_SDK_TABBED
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reads the IEEE single at offset, most significant byte first, as every multi-byte field
        /// of a frame travels. The buffer is left unchanged.
        /// </summary>
        public float ReadSingleBigEndian(byte[] buffer, int offset)
        {
            byte[] value = new byte[4];
            Array.Copy(buffer, offset, value, 0, 4);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(value);
            }
            return BitConverter.ToSingle(value, 0);
        }

        /// <summary>
        /// Sets up the device port for the port and baud rate auto-detection found. The port is
        /// closed first, because its name and buffer size cannot change while it is open.
        /// </summary>
        public void SetMainComPortInit(string portName, int baudRate)
        {
            if (zImuDevice.spUUTComPort.IsOpen)
            {
                zImuDevice.spUUTComPort.Close();
            }

            zImuDevice.spUUTComPort.PortName = portName;
            zImuDevice.spUUTComPort.BaudRate = baudRate;
            zImuDevice.spUUTComPort.Parity = Parity.None;
            zImuDevice.spUUTComPort.DataBits = 8;
            zImuDevice.spUUTComPort.StopBits = StopBits.One;
            zImuDevice.spUUTComPort.ReadTimeout = 1000;
            zImuDevice.spUUTComPort.ReadBufferSize = int_COM_PORTS_READ_BUFFER;
            // The frame buffer covers the largest frame bFindImuHeader can choose.
            zImuDevice.uiByteArray = new byte[IMU.RECORD_MAX_SIZE];
        }

        /// <summary>
        /// Thread start that closes the device port; callers wait for IsOpen to turn false.
        /// </summary>
        public void CloseMainSerialOnExit()
        {
            try
            {
                zImuDevice.spUUTComPort.Close();
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message);
                System.Console.WriteLine("CloseMainSerialOnExit: Can't Close port ");
            }
        }

        /// <summary>
        /// Called from the serial thread for each dashboard frame. Roll, pitch and yaw add up gyro
        /// X, Y and Z, scaled by rGConversion, less the first sample after a connect, so the
        /// attitude starts from zero. Every tenth frame updates the boxes and repaints.
        /// </summary>
        public void ProcessHorizonPaint(float rAccelX, float rAccelY, float rAccelZ, float rGyroX, float rGyroY, float rGyroZ, byte ui8Status)
        {
            if (firstTime)
            {
                rollInit = rGyroX * rGConversion;
                pitchInit = rGyroY * rGConversion;
                yawInit = rGyroZ * rGConversion;
                firstTime = false;
            }

            RealRollAngle += rGyroX * rGConversion - rollInit;
            RealPitchAngle += rGyroY * rGConversion - pitchInit;
            RealYawAngle += rGyroZ * rGConversion - yawInit;
            aX = rAccelX * rAConversion;
            aY = rAccelY * rAConversion;
            aZ = rAccelZ * rAConversion;

            iDownSampleCount++;
            if (iDownSampleCount >= 10)
            {
                iDownSampleCount = 0;
                NewRollAngle = RealRollAngle;
                NewPitchAngle = RealPitchAngle;
                NewYawAngle = RealYawAngle;

                SetText(tbRoll, NewRollAngle.ToString("0.000"));
                SetText(tbPitch, NewPitchAngle.ToString("0.000"));
                SetText(tbYaw, NewYawAngle.ToString("0.000"));
                SetText(tbDashAccelX, aX.ToString("0.0000"));
                SetText(tbDashAccelY, aY.ToString("0.0000"));
                SetText(tbDashAccelZ, aZ.ToString("0.0000"));
                if (pictureBox1.InvokeRequired)
                {
                    pictureBox1.BeginInvoke(new MethodInvoker(() => pictureBox1.Invalidate()));
                }
                else
                {
                    pictureBox1.Invalidate();
                }
            }
        }

        /// <summary>
        /// Draws the horizon moved by pitch and turned by roll about ptRotation, the heading tape
        /// moved by yaw, then the bezel and the wings on top.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            RollAngle = NewRollAngle;
            PitchAngle = NewPitchAngle;
            YawAngle = NewYawAngle;

            Graphics graphics = e.Graphics;
            graphics.TranslateTransform(ptRotation.X, ptRotation.Y);
            graphics.RotateTransform((float)RollAngle);
            graphics.TranslateTransform(-ptRotation.X, -ptRotation.Y);
            graphics.DrawImage(bmpHorizon, ptBoule.X, ptBoule.Y + (float)PitchAngle * 4);
            graphics.ResetTransform();
            graphics.DrawImage(bmpHeading, ptHeading.X - (float)YawAngle * 4, ptHeading.Y);
            graphics.DrawImage(bmpBezel, 0, 0);
            graphics.DrawImage(bmpWings, 0, 0);
        }

        /// <summary>
        /// Also called from code with null arguments, so neither is used.
        /// </summary>
        private void buttonResetZoom_Click(object sender, EventArgs e)
        {
            foreach (Chart chart in new Chart[] { AccelSensorChart, GyroSensorChart, MagSensorChart, TempSensorChart })
            {
                chart.ChartAreas["Default"].AxisX.ScaleView.ZoomReset(0);
                chart.ChartAreas["Default"].AxisY.ScaleView.ZoomReset(0);
            }
        }

        /// <summary>
        /// Called from code with a chart as sender; the check box alone decides, for all four charts.
        /// </summary>
        private void checkBoxShowMargin_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Chart chart in new Chart[] { AccelSensorChart, GyroSensorChart, MagSensorChart, TempSensorChart })
            {
                chart.ChartAreas["Default"].AxisX.IsMarginVisible = checkBoxShowMargin.Checked;
            }
        }

        /// <summary>
        /// Shows the scroll bars' zoom-reset buttons on all four charts while the box is checked.
        /// </summary>
        private void checkBoxZoomUI_CheckedChanged(object sender, EventArgs e)
        {
            ScrollBarButtonStyles buttons = checkBoxZoomUI.Checked ? ScrollBarButtonStyles.All : ScrollBarButtonStyles.SmallScroll;
            foreach (Chart chart in new Chart[] { AccelSensorChart, GyroSensorChart, MagSensorChart, TempSensorChart })
            {
                chart.ChartAreas["Default"].AxisX.ScrollBar.ButtonStyle = buttons;
                chart.ChartAreas["Default"].AxisY.ScrollBar.ButtonStyle = buttons;
            }
        }

        /// <summary>
        /// Every receive sets intConnectionWatchdog to 1 and every frame sets strCurrentHex. With
        /// neither changed since the last beat the stream has stopped, and the dashboard says so.
        /// </summary>
        private void timerHeartBeat_Tick(object sender, EventArgs e)
        {
            if (intConnectionWatchdog == 0 || strCurrentHex == strLastHeartBeatHex)
            {
                btnIMUstatus.Text = "NOT CONNECTED";
                btnIMUstatus.BackColor = Color.LightGoldenrodYellow;
                TbMessageBoxDash.ForeColor = Color.Red;
                TbMessageBoxDash.Text = "Please Check Comms or Power: Cannot Connect to Device";
                txbStatusBox.ForeColor = Color.Red;
                txbStatusBox.Text = "Please Check Comms or Power: Cannot Connect to Device";
            }
            intConnectionWatchdog = 0;
            strLastHeartBeatHex = strCurrentHex;
        }

        /// <summary>
        /// Shows the status byte of the latest frame, green while it is the good value for the unit.
        /// </summary>
        private void tmrProcessStatus_Tick(object sender, EventArgs e)
        {
            tbStatus.Text = ui8StatusValue.ToString("X");
            tbStatus.BackColor = ui8StatusValue == bUnitStatus[(int)zImuDevice.eDevicetype] ? Color.LightGreen : Color.Yellow;
        }

        private void ShowElapsedTime(TextBox tbElapsedTime)
        {
            tsMainFormElapsedTime = tsMainFormElapsedTime.Add(tsTimeSpan1000ms);
            tbElapsedTime.Text = tsMainFormElapsedTime.ToString();
        }

        private void timerSettingsElapsedTime_Tick(object sender, EventArgs e)
        {
            ShowElapsedTime(tbSettingsTimeElapsed);
        }

        private void timerLoggingElapsed_Tick(object sender, EventArgs e)
        {
            ShowElapsedTime(tbLoggingTimeElapsed);
        }

        private void timerLoggingElapsedRecord_Tick(object sender, EventArgs e)
        {
            ShowElapsedTime(tbLoggingTimeElapsedRecord);
        }

        private void tmrSensorsTimeElapsed_Tick(object sender, EventArgs e)
        {
            ShowElapsedTime(tbSensorTimeElapsed);
        }

        private void tmrParserTimer_Tick(object sender, EventArgs e)
        {
            ShowElapsedTime(tblConvertTimeElapsed);
        }
    }
}
