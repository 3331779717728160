using System;
using System.IO;
using System.Text;

namespace IMU_SDK_TABBED
{
    partial class ImuBinaryParser
    {
        // Frame length chosen by bFindImuHeader; 56, the frame buffer's size, until a header is seen.
        private static int intIMU_FRAME_SIZE_IN_BYTES = IMU.RECORD_MAX_SIZE;

        private string caOutBuf;

        private TimeSpan tsParseTime;
        private TimeSpan tsParseTimeInterval;
        private readonly TimeSpan tsParseTime1MilliSecond = new TimeSpan(0, 0, 0, 0, 1);

        private bool blnFirstRevAFrame;
        private bool blnFirstRevBFrame;

        // The 16 metadata pages that head a log, by page index: 1 device type, 4 output format,
        // 5 data rate, 8 rotation units, 11 linear units, 12 temperature units.
        private string[] zaMetadataArray = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

        // The label written before each page's value in the CSV header; a page is row index + 1.
        private static readonly string[] zaMetadataTitles =
        {
            "IMU Log", "Device Type", "Serial Number", "Date", "Output Format", "Data Rate", "Gyro Filter",
            "Rotation Format", "Rotation Units", "Accel Filter", "Linear Format", "Linear Units",
            "Temperature Units", "Filter Enable", "MSYNC", "Baud Rate"
        };

        // Rev C frames carry magnetometers, whatever the device.
        public struct ztagRecCFrameStruct
        {
            public float rGyroX;
            public float rGyroY;
            public float rGyroZ;
            public float rAccelX;
            public float rAccelY;
            public float rAccelZ;
            public float rTemperature;
            public float rMagX;
            public float rMagY;
            public float rMagZ;
            public byte ui8Status;
            public byte ui8Seq;
            public uint ui32CRC;
        }

        /// <summary>
        /// Hands each data frame to its decoder. A 0xDA metadata page is kept by its index and
        /// written as a CSV header row; after the last page come two empty rows and the column
        /// titles, so data starts on row 20. The data rate page sets the time between frames.
        /// </summary>
        public void ProcessParserImuFrame(StreamWriter writeCsvFile, StreamWriter writeErrorFile, string strImuFrameString, byte uiByteFormatType, Form1 form1Object)
        {
            if (uiByteFormatType == 0x55)
            {
                ProcesImuParserRevAFrame(writeCsvFile, writeErrorFile, strImuFrameString, uiByteFormatType, form1Object);
            }
            else if (uiByteFormatType == 0x56)
            {
                ProcesImuParserRevBFrame(writeCsvFile, writeErrorFile, strImuFrameString, uiByteFormatType, form1Object);
            }
            else if (uiByteFormatType == 0x57)
            {
                ProcesImuParserRevCFrame(writeCsvFile, writeErrorFile, strImuFrameString, uiByteFormatType, form1Object);
            }
            else if (uiByteFormatType == 0xDA)
            {
                ProcessMetadataPage(writeCsvFile, HexHelper.FromHex(strImuFrameString.Substring(0, 64)));
                return;
            }
            else
            {
                return;
            }
            // Only the first data frame may start the sequence anywhere.
            zImuDevice.blnFirstDataPacket = false;
        }

        private void ProcessMetadataPage(StreamWriter writeCsvFile, byte[] baPage)
        {
            int iPage = baPage[4];
            if (iPage >= zaMetadataArray.Length)
            {
                return;
            }
            zaMetadataArray[iPage] = Encoding.ASCII.GetString(baPage, 5, baPage.Length - 5).Replace("\x03", "");
            writeCsvFile.WriteLine(zaMetadataTitles[iPage] + "," + zaMetadataArray[iPage]);

            if (iPage == 5)
            {
                try
                {
                    // 750 Hz is 1 1/3 ms: the extra-millisecond counter adds 1 ms every third frame.
                    int iDataRate = Convert.ToInt32(zaMetadataArray[5]);
                    tsParseTimeInterval = new TimeSpan(0, 0, 0, 0, 1000 / iDataRate);
                    iCountExtraMilliSecond = (1000 % iDataRate != 0) ? 1 : 0;
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Exception caught: {0}", ex.Message);
                }
            }
            else if (iPage == zaMetadataArray.Length - 1)
            {
                string strColumns = "Type,Time,Gyro X,Gyro Y,Gyro Z";
                if (zaMetadataArray[1].Contains("IMU") || zaMetadataArray[4].ToLower().Contains("c-"))
                {
                    strColumns += ",Accel X,Accel Y,Accel Z";
                }
                if (zaMetadataArray[4].ToLower().Contains("c-"))
                {
                    strColumns += ",Mag X,Mag Y,Mag Z";
                }
                writeCsvFile.WriteLine();
                writeCsvFile.WriteLine();
                writeCsvFile.WriteLine(strColumns + ",Temperature,Status,Sequence,CRC");
            }
        }
    }
}
