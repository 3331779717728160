/*
 * Covers recording from the unit and turning the binary log into CSV, both through the window's
 * buttons and straight through ImuBinaryParser, plus live streaming and CSV playback. Convert runs
 * the parser on an in-memory log and returns the CSV lines and the error text; Page builds the
 * 32-byte header pages the test log starts with. ImuFixture answers file dialogs from its
 * FileNames queue in the order the buttons open them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace IMU_SDK_TABBED.Tests
{
    [Collection("unit")]
    public class LoggingTests
    {
        private readonly ImuFixture unit;

        public LoggingTests(ImuFixture unit)
        {
            this.unit = unit;
        }

        /// <summary>
        /// The writers are disposed at the end of the using block, which flushes both files before
        /// they are read back.
        /// </summary>
        private static string[] Convert(Form1 form, byte[] log, out string errors)
        {
            string csv = Path.GetTempFileName(), error = Path.GetTempFileName();
            Form1.zSerialDeviceStruct device = new Form1.zSerialDeviceStruct { uiByteArray = new byte[56], blnFirstDataPacket = true };
            using (BinaryReader reader = new BinaryReader(new MemoryStream(log)))
            using (StreamWriter csvWriter = new StreamWriter(csv))
            using (StreamWriter errorWriter = new StreamWriter(error))
            {
                new ImuBinaryParser().ProcessParseFile(reader, csvWriter, errorWriter, device, form, "");
            }
            errors = File.ReadAllText(error);
            return File.ReadAllLines(csv);
        }

        /// <summary>
        /// Four bytes FE 81 FF DA and the page index, then the ASCII text, padded with 0x03 to 32
        /// bytes: "1775 IMU" gives 5 + 8 = 13 bytes and 19 pad bytes. Text must stay within 27
        /// characters for the page to be 32 bytes.
        /// </summary>
        private static byte[] Page(int index, string text)
        {
            List<byte> page = new List<byte> { 0xFE, 0x81, 0xFF, 0xDA, (byte)index };
            page.AddRange(Encoding.ASCII.GetBytes(text));
            while (page.Count < 32)
            {
                page.Add(0x03);
            }
            return page.ToArray();
        }

        [Fact]
        public void RecordingFromTheUnitConvertsToCsv()
        {
            unit.Call("btnLoggingSaveFile_Click");
            string bin = unit.Get<TextBox>("tbLoggingSaveBinaryFile").Text.Replace('\\', '/');
            unit.Call("btnLoggingStart_Click");
            System.Threading.Thread.Sleep(2000);
            unit.Call("btnLoggingStop_Click");

            // Each queued name answers the next file dialog: the .bin for the binary picker, then
            // the chosen CSV name.
            unit.FileNames.Enqueue(bin);
            unit.Call("btnOpenBinaryFile_Click");
            string chosen = Path.Combine(Path.GetDirectoryName(bin), "parsed_" + Path.GetFileNameWithoutExtension(bin) + ".csv");
            unit.FileNames.Enqueue(chosen);
            unit.Call("btnOpenCsvFile_Click");
            unit.Call("btnDCConvertLogFile_Click");

            string[] csv = File.ReadAllLines(chosen);
            // Rows 0 to 17 are the header, row 18 the column names, row 19 the first sample at 10
            // ms with 12 fields.
            Assert.Equal("Device Type,1775 IMU", csv[1]);
            Assert.Equal("Output Format,A-standard", csv[4]);
            Assert.StartsWith("Type,Time,Gyro X", csv[18]);
            Assert.StartsWith("A,00:00:00:010,", csv[19]);
            Assert.Equal(12, csv[19].Split(',').Length);

            // Binary File... alone: the CSV goes beside the .bin, also in a folder named with "bin",
            // and a second conversion in one session gives the same rows.
            string folder = Path.Combine(Path.GetTempPath(), "imu_bin_logs");
            Directory.CreateDirectory(folder);
            string copy = Path.Combine(folder, Path.GetFileName(bin));
            File.Copy(bin, copy, true);
            File.Delete(Path.ChangeExtension(copy, ".csv"));
            unit.FileNames.Enqueue(copy);
            unit.Call("btnOpenBinaryFile_Click");
            unit.Call("btnDCConvertLogFile_Click");
            Assert.Equal(csv.Skip(18), File.ReadAllLines(Path.ChangeExtension(copy, ".csv")).Skip(18));

            // A CSV that can't be written is reported, and the tab comes back.
            unit.FileNames.Enqueue(copy);
            unit.Call("btnOpenBinaryFile_Click");
            // A folder as the CSV name cannot be opened as a file, which forces the write error.
            Form1.zImuDevice.IMUParseCsvFileName = folder;
            unit.Call("btnDCConvertLogFile_Click");
            Assert.Contains(unit.Messages, m => m.StartsWith("ERROR: Unable to write to file"));
            Assert.True(unit.Get<TabControl>("tbIMUAlInOne").Enabled);

            // Recording again to an existing name leaves none of the old bytes behind.
            File.WriteAllBytes(copy, new byte[4096]);
            unit.Form.SetFileCollectionInit(copy, true);
            Form1.zImuDevice.IMUBinaryFileHandle.Write((byte)1);
            Form1.zImuDevice.IMUBinaryFileHandle.Close();
            Assert.Equal(1, new FileInfo(copy).Length);
        }

        [Fact]
        public void LiveStreamShowsTheUnitsFramesUntilStopped()
        {
            unit.Call("btnLoggingLiveStreamStart_Click");
            unit.Run(2000);

            // Status 77 and accel Z near 1 g come from the device's frames; the sequence must lie
            // within 0 to 127 and the checksum show in upper-case hex.
            Assert.Equal("77", unit.Form.tbStatus.Text);
            Assert.InRange(int.Parse(unit.Form.tbSeqNumber.Text), 0, 127);
            Assert.Matches("^[0-9A-F]+$", unit.Form.tbCheckSum.Text);
            Assert.InRange(double.Parse(unit.Form.tbGyroX.Text), -0.001, 0.001);
            Assert.InRange(double.Parse(unit.Form.tbAccelZ.Text), 0.99, 1.01);

            // Leaving the tab while recording keeps live logging running.
            Form1.zImuDevice.blnIsRecordLoggingRunning = true;
            TabControlCancelEventArgs leave = new TabControlCancelEventArgs(null, 1, false, TabControlAction.Deselecting);
            unit.Call("tbIMUAlInOne_Deselecting", null, leave);
            // Cleared before the asserts so a failure cannot leave the shared flag set for later
            // tests.
            Form1.zImuDevice.blnIsRecordLoggingRunning = false;
            Assert.True(leave.Cancel);
            Assert.True(Form1.zImuDevice.blnIsLoggingRunning);

            unit.Call("btnLoggingLiveStreamStop_Click");
            Assert.EndsWith("Stopping Live Data Stream\r\n", unit.Get<TextBox>("tbLoggingMessages").Text);

            // A stream whose port never opened still stops.
            System.IO.Ports.SerialPort port = Form1.zImuDevice.spUUTComPort;
            string name = port.PortName;
            // A name with no device behind it keeps the port from opening; the original name is
            // restored before the assert.
            port.PortName = "/dev/ttyUSB7";
            unit.Call("btnLoggingLiveStreamStart_Click");
            unit.Call("btnLoggingLiveStreamStop_Click");
            port.PortName = name;
            Assert.False(Form1.zImuDevice.blnIsLoggingRunning);
        }

        [Fact]
        public void ConversionTimesFramesByTheLoggedRateAndListsCrcAndSequenceErrors()
        {
            byte[] frame = LivePathTests.FrameA.FromHex();
            byte[] badCrc = (LivePathTests.FrameA.Substring(0, 70) + "C8").FromHex();
            // Three header pages, four copies of FrameA, FrameA with a bad CRC byte, and a lone FE
            // that starts a frame the log never finishes.
            byte[] log = Page(1, "1775 IMU").Concat(Page(5, "750")).Concat(Page(12, "Celsius 100"))
                .Concat(frame).Concat(frame).Concat(frame).Concat(frame).Concat(badCrc).Concat(new byte[] { 0xFE }).ToArray();

            string errors;
            // Multiples of 1 1/3 ms, 1.33, 2.67, 4.00 and 5.33, show as 001, 002, 004 and 005 with
            // the fraction dropped.
            string[] csv = Convert(unit.Form, log, out errors);

            Assert.Equal(new[] { "Device Type,1775 IMU", "Data Rate,750", "Temperature Units,Celsius 100" }, csv.Take(3));
            // 750 Hz is 1 1/3 ms a frame; the first frame is not written.
            Assert.Equal(new[] { "00:00:00:001", "00:00:00:002", "00:00:00:004", "00:00:00:005" }, csv.Skip(3).Select(l => l.Split(',')[1]));
            Assert.Equal("25", csv[3].Split(',')[8]);
            // Repeating FrameA repeats sequence 0, so the second copy fails against the expected
            // 1.
            Assert.Contains("Bad CRC!", errors);
            Assert.Contains("Seq Number 0 doesn't match expected 1.", errors);
        }

        [Fact]
        public void PlaybackPlotsACsvLog()
        {
            string csv = Path.Combine(Path.GetTempPath(), "imu_playback_test.csv");
            string[] header = { "IMU Log,", "Device Type,1775 IMU", "Serial Number,1", "Date,1", "Output Format,A-standard",
                "Data Rate,100", "Gyro Filter,CHEBY2", "Rotation Format,DELTA", "Rotation Units,RADIANS", "Accel Filter,CHEBY2",
                "Linear Format,ACCEL", "Linear Units,g", "Temperature Units,CELSIUS", "Filter Enable,ENABLED", "MSYNC,IMU",
                "Baud Rate,921600", "", "", "Type,Time" };
            // Nineteen header lines, the last the column row "Type,Time", then two samples of 12
            // fields.
            File.WriteAllLines(csv, header.Concat(new[]
            {
                "A,00:00:00:010,1.0E-003,2.0E-003,3.0E-003,0.0E+000,0.0E+000,1.0E+000,25,77,1,0",
                "A,00:00:00:020,1.5E-003,2.0E-003,3.0E-003,0.0E+000,0.0E+000,1.0E+000,26,77,2,0"
            }));
            unit.FileNames.Enqueue(csv);
            unit.Call("btnSensorsPlayback_Click");

            Assert.Equal(2, unit.Form.GyroSensorChart.Series[0].Points.Count);
            Assert.Equal(0.0015, unit.Form.GyroSensorChart.Series[0].Points[1].YValues[0], 6);
            Assert.Equal(1.0, unit.Form.AccelSensorChart.Series[2].Points[0].YValues[0], 6);
            Assert.Equal(26.0, unit.Form.TempSensorChart.Series[0].Points[1].YValues[0], 6);
            Assert.DoesNotContain(unit.Messages, m => m.Contains("Outdated"));
            // Leaves playback so the shared form is not left there for later tests.
            unit.Call("btnExitPlayback_Click");
        }
    }
}
