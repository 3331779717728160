using Xunit;

namespace IMU_SDK_TABBED.Tests
{
    [Collection("unit")]
    public class LivePathTests
    {
        // Frames of gyro .001, -.002, .0005, accel 0, 0, 1, status 77, sequence 0, temperature
        // 2500 (Rev C: its slot carries 25.0), each closed by its CRC-32.
        public const string FrameA = "FE81FF553A83126FBB03126F3A03126F00000000000000003F800000770009C47BFDB3C7";
        public const string FrameB = "FE81FF563A83126FBB03126F3A03126F00000000000000003F8000000001E240770009C41CEAB577";
        public const string FrameC = "FE81FF573A83126FBB03126F3A03126F00000000000000003F80000041C800007700F11EBD2A";

        private readonly ImuFixture unit;

        public LivePathTests(ImuFixture unit)
        {
            this.unit = unit;
        }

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

            Assert.Equal(hex, Feed(hex, ref device));
            Assert.Equal(0.001f, unit.Form.rGyroDataSeriesX[9]);
            Assert.Equal(-0.002f, unit.Form.rGyroDataSeriesY[9]);
            Assert.Equal(1.0f, unit.Form.rAccelDataSeriesZ[9]);
            Assert.Equal("1.0000e-003", unit.Form.tbSensorGyroX.Text);
        }

        [Fact]
        public void AFrameWithABadCrcIsDroppedAndCounted()
        {
            Form1.zSerialDeviceStruct device = new Form1.zSerialDeviceStruct { uiByteArray = new byte[56] };
            unit.Form.intLoggingMessageCount = 2;
            string bad = FrameA.Substring(0, 70) + "C8";

            Assert.Null(Feed(bad, ref device));
            Assert.Equal(1, device.zDeviceStats.intUUTCrcErrors);
            Assert.Equal(FrameA, Feed(FrameA, ref device));
        }

        [Fact]
        public void CrcIsMostSignificantBitFirst()
        {
            Assert.Equal(0x0376E6E7u, new CRC().ComputeChecksum(System.Text.Encoding.ASCII.GetBytes("123456789")));
        }

        [Fact]
        public void DashboardAddsUpGyroRatesFromTheFirstSample()
        {
            unit.Set("rGConversion", 1.0f);
            unit.Set("firstTime", true);
            unit.Call("btnDashReset_Click");
            unit.Form.ProcessHorizonPaint(0, 0, 1, 0.25f, 0, 0, 0x77);
            for (int i = 0; i < 9; i++)
            {
                unit.Form.ProcessHorizonPaint(0, 0, 1, 0.75f, 0, 0, 0x77);
            }

            Assert.Equal("4.500", unit.Form.tbRoll.Text);
            Assert.Equal("0.000", unit.Get<System.Windows.Forms.TextBox>("tbPitch").Text);
        }

        [Fact]
        public void HeartbeatReportsAStreamThatStopped()
        {
            System.Windows.Forms.Button btnIMUstatus = unit.Get<System.Windows.Forms.Button>("btnIMUstatus");
            btnIMUstatus.Text = "Status";
            unit.Call("timerHeartBeat_Tick");
            unit.Call("timerHeartBeat_Tick");

            Assert.Equal("NOT CONNECTED", btnIMUstatus.Text);
        }
    }
}
