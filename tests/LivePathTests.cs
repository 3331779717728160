/*
 * Feeds hex frames byte by byte through Form1.GetBinaryFramedData and, once a frame completes,
 * through ProcessImuFrame into the sensor boxes and data series. One device struct is passed by
 * ref across Feed calls, so CRC and sequence error counts and the expected sequence number carry
 * from frame to frame. Further tests pin the CRC bit order, run the dashboard and sensor charts
 * against the device process, sum dashboard gyro rates, and check the heartbeat.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IMU_SDK_TABBED.Tests
{
    [Collection("unit")]
    public class LivePathTests
    {
        // Frames of gyro .001, -.002, .0005, accel 0, 0, 1, status 77, sequence 0, temperature
        // 2500 (Rev C: its slot carries 25.0), each closed by its CRC-32.
        public const string FrameA = "FE81FF553A83126FBB03126F3A03126F00000000000000003F800000770009C47BFDB3C7";
        /// <summary>
        /// The three frames differ in their fourth byte (55, 56, 57) and in length, 36, 40 and 38
        /// bytes, yet each must reach the same boxes.
        /// </summary>
        public const string FrameB = "FE81FF563A83126FBB03126F3A03126F00000000000000003F8000000001E240770009C41CEAB577";
        public const string FrameC = "FE81FF573A83126FBB03126F3A03126F00000000000000003F80000041C800007700F11EBD2A";

        private readonly ImuFixture unit;

        public LivePathTests(ImuFixture unit)
        {
            this.unit = unit;
        }

        /// <summary>
        /// Returns the frame text as soon as the parser flags a full frame, after handing it to
        /// ProcessImuFrame; returns null if the bytes end without one, as with a bad CRC or an
        /// out-of-order sequence number. Bytes after the first full frame are not fed.
        /// </summary>
        private string Feed(string hex, ref Form1.zSerialDeviceStruct device)
        {
            string frame = null;
            bool blnFullFrame = false;
            byte[] zImuFrame = new byte[48];
            foreach (byte b in hex.FromHex())
            {
                Form1.GetBinaryFramedData(b, ref device, ref frame, ref blnFullFrame, ref zImuFrame, unit.Form);
                if (blnFullFrame)
                {
                    unit.Form.ProcessImuFrame(frame, device.uiByteFormatType, zImuFrame);
                    return frame;
                }
            }
            return null;
        }

        [Theory]
        [InlineData(FrameA)]
        [InlineData(FrameB)]
        [InlineData(FrameC)]
        public void EachFrameFormatReachesTheSensorsTab(string hex)
        {
            Form1.zSerialDeviceStruct device = new Form1.zSerialDeviceStruct { uiByteArray = new byte[56] };
            unit.Form.eSerialPortReadType = Form1.SerialReadTypeEnum.IMU_SENSORS;
            // Up to 100 Hz every frame reaches the boxes.
            Form1.zImuDevice.zConfigSettings.strDataRate = "100";
            unit.Form.tbTempSensor.Text = "";

            Assert.Equal(hex, Feed(hex, ref device));
            Assert.NotEqual("", unit.Form.tbTempSensor.Text);
            Assert.Equal(0.001f, unit.Form.rGyroDataSeriesX[9]);
            Assert.Equal(-0.002f, unit.Form.rGyroDataSeriesY[9]);
            Assert.Equal(1.0f, unit.Form.rAccelDataSeriesZ[9]);
            // Gyro X is shown in exponent form with three exponent digits.
            Assert.Equal("1.0000e-003", unit.Form.tbSensorGyroX.Text);
        }

        [Fact]
        public void AFrameWithABadCrcIsDroppedAndCounted()
        {
            Form1.zSerialDeviceStruct device = new Form1.zSerialDeviceStruct { uiByteArray = new byte[56] };
            unit.Form.intLoggingMessageCount = 2;
            // The first 70 hex digits keep all but the frame's last byte, which becomes C8 instead
            // of C7, so the CRC-32 no longer matches.
            string bad = FrameA.Substring(0, 70) + "C8";

            Assert.Null(Feed(bad, ref device));
            Assert.Equal(1, device.zDeviceStats.intUUTCrcErrors);
            // The counters were updated through ref, and the same parser state still accepts the
            // good frame right after the bad one.
            Assert.Equal(FrameA, Feed(FrameA, ref device));

            // Sequence 1 follows 0; a repeated 0 then is a sequence error and is dropped.
            byte[] next = FrameA.FromHex();
            // Byte 29 holds the sequence number; the CRC is then recomputed over the first 32
            // bytes.
            next[29] = 1;
            // BitConverter gives the host's byte order, little-endian on usual hosts; reversing
            // puts the CRC most significant byte first, as FrameA carries it.
            byte[] crc = System.BitConverter.GetBytes(new CRC().ComputeChecksum(next.Take(32).ToArray())).Reverse().ToArray();
            string frame1 = System.BitConverter.ToString(next.Take(32).Concat(crc).ToArray()).Replace("-", "");
            Assert.Equal(frame1, Feed(frame1, ref device));
            Assert.Null(Feed(FrameA, ref device));
            Assert.Equal(1, device.zDeviceStats.intUUTSeqNumberErrors);
        }

        [Fact]
        public void CrcIsMostSignificantBitFirst()
        {
            // The ASCII digits 123456789 are the usual CRC check input; this value holds only for
            // a non-reflected, most-significant-bit-first computation.
            Assert.Equal(0x0376E6E7u, new CRC().ComputeChecksum(System.Text.Encoding.ASCII.GetBytes("123456789")));
        }

        [Fact]
        public void DashboardConnectShowsAttitudeAndAccelerationFromTheUnit()
        {
            TextBox[] boxes = { unit.Form.tbRoll, unit.Get<TextBox>("tbPitch"), unit.Get<TextBox>("tbYaw"),
                unit.Get<TextBox>("tbDashAccelX"), unit.Get<TextBox>("tbDashAccelY"), unit.Get<TextBox>("tbDashAccelZ") };
            foreach (TextBox box in boxes)
            {
                box.Text = "";
            }
            unit.Call("btnMainSerialConnect_Click_1");
            unit.Run(2000);
            // Raising Deselecting for tab 0 acts as leaving the dashboard after two seconds of
            // pumped messages.
            unit.Call("tbIMUAlInOne_Deselecting", null, new TabControlCancelEventArgs(null, 0, false, TabControlAction.Deselecting));

            // double.Parse throws on an empty box, so each must have been filled from the stream.
            Assert.All(boxes, box => double.Parse(box.Text));
            Assert.InRange(double.Parse(boxes[5].Text), 0.99, 1.01);
        }

        [Fact]
        public void SensorsChartTheStreamFromStartUntilStop()
        {
            unit.Call("btnSensorStart_Click");
            unit.Run(2000);
            unit.Call("btnSensorsStop_Click");

            Assert.Contains(unit.Form.GyroSensorChart.Series[0].Points, p => p.YValues[0] != 0);
            Assert.Contains(unit.Form.AccelSensorChart.Series[2].Points, p => p.YValues[0] > 0.99 && p.YValues[0] < 1.01);
            Assert.Contains(unit.Form.TempSensorChart.Series[0].Points, p => p.YValues[0] != 0);
            // A count that stays the same over 500 more ms shows Stop ended the charting.
            int points = unit.Form.GyroSensorChart.Series[0].Points.Count;
            unit.Run(500);
            Assert.Equal(points, unit.Form.GyroSensorChart.Series[0].Points.Count);

            ComboBox comboBoxTo = unit.Get<ComboBox>("comboBoxTo");
            unit.Call("btnSensorsEnableZoom_Click");
            comboBoxTo.SelectedIndex = -1;
            unit.Get<ComboBox>("comboBoxFrom").SelectedIndex = 2;
            Assert.Equal("50", comboBoxTo.Text);
            unit.Call("btnSensorsEnableZoom_Click");

            CheckBox checkBoxShowMargin = unit.Get<CheckBox>("checkBoxShowMargin");
            checkBoxShowMargin.Checked = false;
            Assert.All(new[] { unit.Form.AccelSensorChart, unit.Form.GyroSensorChart, unit.Form.MagSensorChart, unit.Form.TempSensorChart },
                chart => Assert.False(chart.ChartAreas["Default"].AxisX.IsMarginVisible));
            checkBoxShowMargin.Checked = true;

            // A format without magnetometers trims a full mag chart all the same.
            string format = Form1.zImuDevice.zConfigSettings.strOutputFormat;
            Form1.zImuDevice.zConfigSettings.strOutputFormat = "A-standard";
            // Adds one point more than the visible count, 0 through that count inclusive, to every
            // mag series, so SetChartMag has something to trim.
            for (int i = 0; i <= int.Parse(unit.Get<ComboBox>("comboBoxVisiblePoints").Text); i++)
            {
                foreach (var series in unit.Form.MagSensorChart.Series)
                {
                    series.Points.AddXY(i, 0.2);
                }
            }
            unit.Form.SetChartMag(unit.Form.MagSensorChart, 0, 0, 0);
            // Restored before the assert so a failure leaves the shared format intact.
            Form1.zImuDevice.zConfigSettings.strOutputFormat = format;
            Assert.InRange(unit.Form.MagSensorChart.Series[2].Points.Count, 0, int.Parse(unit.Get<ComboBox>("comboBoxVisiblePoints").Text));

            // With Z hidden, the gyro axis spans X and Y.
            unit.Form.GyroSensorChart.Series["Z Axis"].Enabled = false;
            unit.Call("ProcessChartMaxMins", unit.Form.GyroSensorChart);
            unit.Form.GyroSensorChart.Series["Z Axis"].Enabled = true;
            Assert.True(unit.Form.GyroSensorChart.ChartAreas["Default"].AxisY.Maximum > unit.Form.GyroSensorChart.ChartAreas["Default"].AxisY.Minimum);
        }

        [Fact]
        public void DashboardAddsUpGyroRatesFromTheFirstSample()
        {
            // rGConversion 1 leaves the rates unscaled, and firstTime with Reset starts the sums
            // from this test's samples.
            unit.Set("rGConversion", 1.0f);
            unit.Set("firstTime", true);
            unit.Call("btnDashReset_Click");
            unit.Form.ProcessHorizonPaint(0, 0, 1, 0.25f, 0, 0, 0x77);
            for (int i = 0; i < 9; i++)
            {
                unit.Form.ProcessHorizonPaint(0, 0, 1, 0.75f, 0, 0, 0x77);
            }

            // 4.500 matches nine samples of 0.75 each counted against the first sample's 0.25: 9 ×
            // 0.5 = 4.5.
            Assert.Equal("4.500", unit.Form.tbRoll.Text);
            Assert.Equal("0.000", unit.Get<System.Windows.Forms.TextBox>("tbPitch").Text);
        }

        [Fact]
        public void HeartbeatReportsAStreamThatStopped()
        {
            System.Windows.Forms.Button btnIMUstatus = unit.Get<System.Windows.Forms.Button>("btnIMUstatus");
            btnIMUstatus.Text = "Status";
            unit.Call("timerHeartBeat_Tick");
            // Two ticks with no frames arriving between them are enough to report the stream as
            // gone.
            unit.Call("timerHeartBeat_Tick");

            Assert.Equal("NOT CONNECTED", btnIMUstatus.Text);
        }
    }
}
