using System.IO;
using System.Linq;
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
            unit.Get<RadioButton>(radio).Checked = true;
            unit.Call("btnSettingsStart_Click");
        }

        [Fact]
        public void ReadFillsTheTabSaveSendsTheChangeAndResetRestoresDefaults()
        {
            Start("rbSettingsRead");
            Assert.Equal("100", unit.Get<ComboBox>("cbDataRate").Text);
            Assert.Equal("DELTA", unit.Get<ComboBox>("cbRotFormat").Text);
            Assert.Equal("CELSIUS", unit.Get<ComboBox>("cbTemperatureUnits").Text);
            Assert.Equal("0.5", unit.Get<TextBox>("tbgA01").Text);

            ComboBox cbDataRate = unit.Get<ComboBox>("cbDataRate");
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
            File.Delete(path);
            ComboBox cbRotUnits = unit.Get<ComboBox>("cbRotUnits");
            cbRotUnits.SelectedIndex = cbRotUnits.FindStringExact("Degrees");
            unit.FileNames.Enqueue(path);
            unit.Call("btnCfgSave_Click");
            Assert.Equal(64, File.ReadAllLines(path).Length);

            cbRotUnits.SelectedIndex = cbRotUnits.FindStringExact("RADIANS");
            unit.FileNames.Enqueue(path);
            unit.Call("btnCfgLoad_Click");

            Assert.Equal("Degrees", cbRotUnits.Text);
        }

        [Fact]
        public void TestFilterWritesOnlyTheUnitsLines()
        {
            string path = Path.Combine(Path.GetTempPath(), "imu_testfilt_test.txt");
            File.Delete(path);
            unit.FileNames.Enqueue(path);
            Start("rbTestFilter");

            string[] lines = File.ReadAllLines(path).Where(l => l != "").ToArray();
            Assert.Equal(21, lines.Length);
            Assert.Equal("0,1.000000", lines[0]);
            Assert.Equal("Gyro filter test complete", lines[20]);
        }

        [Fact]
        public void DataRateMustFitTheBaudRate()
        {
            Assert.True((bool)unit.Call("ValidateBaudDataRate", "100", "115200"));
            Assert.False((bool)unit.Call("ValidateBaudDataRate", "200", "115200"));
            Assert.True((bool)unit.Call("ValidateBaudDataRate", "5000", "4800"));
            unit.Call("ValidateBaudDataRate", "", "921600");
            Assert.False(unit.Form.bGoodValues);
        }
    }
}
