/*
 * Drives the settings tab of the form through the injected fixture. Each test checks a radio
 * button and calls the start handler by name, or calls other handlers directly, then checks
 * control text, the device's stored config and the settings message box. File dialogs are answered
 * from the fixture's queue of file names, where null stands for cancel. Every test changes the
 * same form and device, so the order of steps inside a test matters, such as reading the unit
 * before saving.
 */
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace IMU_SDK_TABBED.Tests
{
    [Collection("unit")]
    public class SettingsTests
    {
        private readonly ImuFixture unit;

        public SettingsTests(ImuFixture unit)
        {
            this.unit = unit;
        }

        private void Start(string radio)
        {
            // The button is checked before the click handler runs, since the same handler performs
            // read, save, reset or filter test depending on which button is set.
            unit.Get<RadioButton>(radio).Checked = true;
            unit.Call("btnSettingsStart_Click");
        }

        [Fact]
        public void ReadFillsTheTabSaveSendsTheChangeAndResetRestoresDefaults()
        {
            // The unit writes its filter frequencies with a decimal point on any computer.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // German culture uses a comma as decimal separator, so reading under it checks that
            // the filter value still appears as "0.5"; the finally restores the thread's culture
            // even if the read throws.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Start("rbSettingsRead");
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Equal("STANDARD", unit.Get<ComboBox>("cbCfgFilttypeSelect").Text);
            Assert.Equal("100", unit.Get<ComboBox>("cbDataRate").Text);
            Assert.Equal("DELTA", unit.Get<ComboBox>("cbRotFormat").Text);
            Assert.Equal("CELSIUS", unit.Get<ComboBox>("cbTemperatureUnits").Text);
            Assert.Equal("0.5", unit.Get<TextBox>("tbgA01").Text);

            ComboBox cbDataRate = unit.Get<ComboBox>("cbDataRate");
            // FindStringExact gives -1 when the text is absent, which would clear the selection
            // instead of choosing 50.
            cbDataRate.SelectedIndex = cbDataRate.FindStringExact("50");
            Start("rbSettingsSave");
            // The save ends by reading the unit again.
            Assert.Equal("50", Form1.zImuDevice.zConfigSettings.strDataRate);

            Start("rbSettingsReset");
            Assert.Equal("100", Form1.zImuDevice.zConfigSettings.strDataRate);
            Assert.Contains(unit.Messages, m => m.Contains("factory defaults"));
            Assert.Contains("Completed Reset Config Settings", unit.Get<TextBox>("tbSettingsMessageBox").Text);
        }

        [Fact]
        public void ConfigurationGoesToAFileAndBack()
        {
            string path = Path.Combine(Path.GetTempPath(), "imu_config_test.txt");
            // File.Delete does not throw for a missing file; deleting first lets File.Exists prove
            // whether a save wrote anything.
            File.Delete(path);
            Start("rbSettingsRead");
            ComboBox cbRotUnits = unit.Get<ComboBox>("cbRotUnits");
            // Cancel, or a setting left empty, writes nothing.
            string folder = unit.Form.MAIN_DORBEDOR_FILE_PATH.Replace('\\', '/');
            // Backslashes become forward slashes so the folder path resolves on a system using
            // '/'; the count taken here shows whether the cancelled save added a CONFIG_SAVED
            // file.
            int saved = Directory.GetFiles(folder, "CONFIG_SAVED*").Length;
            unit.FileNames.Enqueue(null);
            unit.Call("btnCfgSave_Click");
            Assert.Equal(saved, Directory.GetFiles(folder, "CONFIG_SAVED*").Length);
            // Index -1 leaves the rotation units box empty, so this save must be refused and path
            // must stay absent.
            cbRotUnits.SelectedIndex = -1;
            unit.FileNames.Enqueue(path);
            unit.Call("btnCfgSave_Click");
            Assert.False(File.Exists(path));

            cbRotUnits.SelectedIndex = cbRotUnits.FindStringExact("Degrees");
            unit.FileNames.Enqueue(path);
            unit.Call("btnCfgSave_Click");
            // A complete save has 64 lines; the short file below keeps only the first 10 of them.
            Assert.Equal(64, File.ReadAllLines(path).Length);

            // Choosing RADIANS before loading shows that the load, not leftover state, brings back
            // Degrees.
            cbRotUnits.SelectedIndex = cbRotUnits.FindStringExact("RADIANS");
            unit.FileNames.Enqueue(path);
            unit.Call("btnCfgLoad_Click");

            Assert.Equal("Degrees", cbRotUnits.Text);

            // A file cut short changes nothing, when opened or when sent to the unit.
            string shortFile = Path.Combine(Path.GetTempPath(), "imu_config_short.txt");
            File.WriteAllLines(shortFile, File.ReadAllLines(path).Take(10));
            cbRotUnits.SelectedIndex = cbRotUnits.FindStringExact("RADIANS");
            unit.FileNames.Enqueue(shortFile);
            unit.Call("btnCfgLoad_Click");
            unit.Get<RadioButton>("rbSettingsLoadConfigToFile").Checked = true;
            unit.Call("btnSettingsSaveToFile_Click");
            Assert.Equal("RADIANS", cbRotUnits.Text);
            Assert.Contains("Completed Loading Config Settings", unit.Get<TextBox>("tbSettingsMessageBox").Text);
        }

        [Fact]
        public void TestFilterWritesOnlyTheUnitsLines()
        {
            string path = Path.Combine(Path.GetTempPath(), "imu_testfilt_test.txt");
            File.Delete(path);
            // The name is queued before Start because the filter test asks for its output file
            // while it runs.
            unit.FileNames.Enqueue(path);
            Start("rbTestFilter");

            // After blank lines are dropped, 21 lines remain, from the first sample to the
            // completion message.
            string[] lines = File.ReadAllLines(path).Where(l => l != "").ToArray();
            Assert.Equal(21, lines.Length);
            Assert.Equal("0,1.000000", lines[0]);
            Assert.Equal("Gyro filter test complete", lines[20]);

            // A unit that stops answering ends the test after 30 s of silence.
            Process silent = Process.Start(new ProcessStartInfo("python3", "-c \"import os,time; m,s=os.openpty(); os.symlink(os.ttyname(s),'/dev/ttyUSB7'); time.sleep(60)\"") { UseShellExecute = false });
            SerialPort port = Form1.zImuDevice.spUUTComPort;
            string name = port.PortName;
            try
            {
                // Waits at most 50 × 100 ms = 5 s for the link to appear.
                for (int i = 0; i < 50 && !File.Exists("/dev/ttyUSB7"); i++)
                {
                    Thread.Sleep(100);
                }
                // SerialPort throws if PortName changes while the port is open, so it is closed
                // first.
                port.Close();
                port.PortName = "/dev/ttyUSB7";
                unit.Form.ProcessTestFilterComand(path, port);
            }
            finally
            {
                // Closing and restoring the old name lets later tests reach the usual unit again.
                port.Close();
                port.PortName = name;
                ImuFixture.StopDevice(silent, "/dev/ttyUSB7");
            }
            Assert.Contains("Filter test STOPPED", unit.Get<TextBox>("tbSettingsMessageBox").Text);
        }

        [Fact]
        public void DataRateMustFitTheBaudRate()
        {
            // 100 fits 115200 baud while 200 does not; the empty rate below is judged only through
            // bGoodValues, not the return value.
            Assert.True((bool)unit.Call("ValidateBaudDataRate", "100", "115200"));
            Assert.False((bool)unit.Call("ValidateBaudDataRate", "200", "115200"));
            Assert.True((bool)unit.Call("ValidateBaudDataRate", "5000", "4800"));
            unit.Call("ValidateBaudDataRate", "", "921600");
            Assert.False(unit.Form.bGoodValues);
        }
    }
}
