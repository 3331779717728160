/*
 * Drives the diagnostics and installation parts of the shared main window against the device
 * process held by ImuFixture. One test runs the diagnostics report end to end, then repeats it on
 * a port that cannot open. The others feed a built-in-test record straight to IMU and BitStatus,
 * check that the installation matrix rejects non-numbers, toggle the gyro diagnostics tab, and pin
 * how FromHex treats bad hex.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IMU_SDK_TABBED.Tests
{
    /// <summary>
    /// The "unit" collection shares one ImuFixture, with its one Form1 and one device, across
    /// classes and runs one test at a time, so form state left by one test is seen by the next.
    /// </summary>
    [Collection("unit")]
    public class DiagnosticsTests
    {
        // A Gen1 record with every test passed but gyro A's modulation DAC (bit 1 of the first
        // status byte).
        private const string BitRecord = "FE8100AA7D7F7F7F7F7F21";

        private readonly ImuFixture unit;

        public DiagnosticsTests(ImuFixture unit)
        {
            this.unit = unit;
        }

        [Fact]
        public void ReportReadsTheUnitAndRunsItsBuiltInTest()
        {
            unit.Get<RadioButton>("rbDiagsRunDiagsReport").Checked = true;
            // With no arguments Call passes (null, EventArgs.Empty), as a button click would.
            unit.Call("btnStartDiagnostics_Click_1");

            Assert.Equal("1.20", unit.Get<TextBox>("tbVoltage1").Text);
            Assert.Equal("1", unit.Get<TextBox>("tbFA_G_X1").Text);
            Assert.StartsWith("FE8100AA", unit.Form.strImuBITString);
            Assert.Contains("Completed Diagnostics Report", unit.Get<TextBox>("tbDiagMessages").Text);
            // The folder path is kept with backslashes; turning them into slashes lets
            // Directory.GetFiles find it here.
            Assert.NotEmpty(Directory.GetFiles(unit.Form.MAIN_DORBEDOR_FILE_PATH.Replace('\\', '/'), "DIAGS_*"));

            // With the port gone, the report says so and gives the tab back.
            System.IO.Ports.SerialPort port = Form1.zImuDevice.spUUTComPort;
            string name = port.PortName;
            // Closing first lets the name change; the new name points at no device, so the next
            // run fails to open the port.
            port.Close();
            port.PortName = "/dev/ttyUSB7";
            try
            {
                unit.Call("btnStartDiagnostics_Click_1");
            }
            finally
            {
                // Restored even on failure so later tests reopen the fixture's device.
                port.PortName = name;
            }
            Assert.Contains(unit.Messages, m => m.Contains("Possible Comms Error"));
            Assert.True(unit.Get<TabControl>("tbIMUAlInOne").Enabled);
        }

        [Fact]
        public void BitRecordLightsItsLedsAndStatusPageNamesTheFailedTest()
        {
            new IMU().ProcessImuBITRecord(BitRecord, 0xAA, unit.Form, "Gen1");

            // Each LED image is sampled at pixel (8, 8): red (220, 0, 0) marks a failed test,
            // green (0, 200, 0) a passed one.
            Assert.Equal(Color.FromArgb(220, 0, 0).ToArgb(), ((Bitmap)unit.Form.pbGyroX_MOD.Image).GetPixel(8, 8).ToArgb());
            Assert.Equal(Color.FromArgb(0, 200, 0).ToArgb(), ((Bitmap)unit.Form.pbGyroX_PHASE.Image).GetPixel(8, 8).ToArgb());
            // Gyro A's laser (first status byte, bit 0) fails while its SLD temperature passes.
            new IMU().ProcessImuBITRecord("FE8100AA7C7F7F7F7F7F20", 0xAA, unit.Form, "Gen1");
            Assert.Equal(Color.FromArgb(220, 0, 0).ToArgb(), ((Bitmap)unit.Form.pbGyroX_Laser.Image).GetPixel(8, 8).ToArgb());

            var lines = BitStatus.DecodeBitRecord(BitRecord, "Gen1");
            Assert.Equal("Checksum OK", lines[0]);
            Assert.Equal(new[] { "FAIL  GYRO A MODDAC" }, lines.Where(l => l.StartsWith("FAIL")));
            // Swapping the last byte 21 for 22 breaks the checksum.
            Assert.Equal("Checksum BAD", BitStatus.DecodeBitRecord(BitRecord.Substring(0, 20) + "22", "Gen1")[0]);
            Assert.StartsWith("No Gen2", BitStatus.DecodeBitRecord(BitRecord, "Gen2")[0]);
        }

        [Fact]
        public void InstallationMatrixRefusesTextAndWritesNumbers()
        {
            TextBox x2 = unit.Get<TextBox>("tbInstallSensorAxis_X_2");
            foreach (TextBox box in unit.Get<Panel>("panelInstallRotMatrix").Controls.OfType<TextBox>())
            {
                // Starts from the identity matrix: X_1, Y_2 and Z_3 are 1, the rest 0.
                box.Text = box.Name.EndsWith("X_1") || box.Name.EndsWith("Y_2") || box.Name.EndsWith("Z_3") ? "1" : "0";
            }
            x2.Text = "abc";
            unit.Call("btnInstallDortanex_Click");
            Assert.Equal(Color.Yellow, x2.BackColor);
            Assert.Contains("not a number", unit.Get<TextBox>("tbInstallationMessages").Text);

            // A comma would split the value into two fields of the command.
            x2.Text = "0,5";
            unit.Call("btnInstallDortanex_Click");
            Assert.Equal(Color.Yellow, x2.BackColor);

            x2.Text = "0.5";
            unit.Call("btnInstallDortanex_Click");
            unit.Call("btnInstallClear_Click");
            // Reads the matrix back from the unit after Clear, so 0.5 in the box shows the value
            // was written to the device.
            unit.Form.GetBoardInfo(ref Form1.zImuDevice);

            Assert.Equal("0.5", x2.Text);
        }

        [Fact]
        public void ViewGyroDiagsInsertsItsTabAndRemovesItAgain()
        {
            TabControl tabs = unit.Get<TabControl>("tbIMUAlInOne");
            TabPage page = unit.Get<TabPage>("tabPageDiagGyro");
            unit.Call("btnViewGyroDiags_Click");
            // The first click inserts the page at index 3; the second removes it.
            Assert.Equal(3, tabs.TabPages.IndexOf(page));

            unit.Call("btnViewGyroDiags_Click");
            Assert.DoesNotContain(page, tabs.TabPages.Cast<TabPage>());
        }

        [Fact]
        public void HexTextMustHoldWholeBytes()
        {
            Assert.Equal(new byte[] { 0xFE, 0x81 }, "FE81".FromHex());
            // Three digits leave half a byte over.
            Assert.Throws<System.ArgumentException>(() => "FE8".FromHex());
            Assert.Throws<System.OverflowException>(() => "ZZ".FromHex());
        }
    }
}
