/*
 * Parses one RevA IMU frame, given as a hex ASCII string, into gyro, accel, status, sequence,
 * temperature and CRC fields, then writes a CSV row stamped with a synthesized time. The time
 * stamp and the first-frame flag carry over between calls, so frames must be passed in arrival
 * order. A checksum over the frame's first 64 characters is then compared with its CRC field, and
 * its sequence number is checked against the expected one. Each failure increments a device
 * counter and updates a form text box. Any exception ends processing of that frame and is logged
 * to the console.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace IMU_SDK_TABBED
{
    partial class ImuBinaryParser
    {
                // Test reassembly of RevA frame into common structure
        public struct ztagRecAFrameStruct
        {
            public float rAccelX;					//INS accel
            public float rAccelY;
            public float rAccelZ;


            public float rGyroX;					//INS rate (rad/s)
            public float rGyroY;
            public float rGyroZ;


            public byte ui8Status;				//IMU status
            public byte ui8Seq;					//Sequence number
            public short i16Temp;					//IMU temperature [C]
            public uint ui32CRC;				//CRC
        }

        /// <summary>
        /// The frame string needs at least 72 characters. Characters 0-7 are not decoded but are
        /// covered by the CRC, and a shorter string throws inside the try block.
        /// </summary>
        public void ProcesImuParserRevAFrame(StreamWriter writeCsvFile, StreamWriter writeErrorFile, string strImuFrameString, byte uiByteFormatType, Form1 Form1Object)
        {
            ztagRecAFrameStruct ImuDataStructure = new ztagRecAFrameStruct();

            CRC objectCRC = new CRC();
            byte[] baCRCData = new byte[32];
            string csString;
            bool blnReturn = true;

            try
            {
            // Parse the received ASCII to individual Sensor Data units
            ImuDataStructure.rGyroX = rProcessFloatValueFromString(strImuFrameString.Substring(8, 8));
            ImuDataStructure.rGyroY = rProcessFloatValueFromString(strImuFrameString.Substring(16, 8));
            ImuDataStructure.rGyroZ = rProcessFloatValueFromString(strImuFrameString.Substring(24, 8));

            // Gyro and accel values each take 8 characters, starting at offsets 8 and 32
            // respectively.
            ImuDataStructure.rAccelX = rProcessFloatValueFromString(strImuFrameString.Substring(32, 8));
            ImuDataStructure.rAccelY = rProcessFloatValueFromString(strImuFrameString.Substring(40, 8));
            ImuDataStructure.rAccelZ = rProcessFloatValueFromString(strImuFrameString.Substring(48, 8));
            // Status and sequence are one hex byte each. The temperature is four hex characters
            // read as a signed 16-bit value, so "FFEC" becomes -20.
            ImuDataStructure.ui8Status = Convert.ToByte(strImuFrameString.Substring(56, 2), 16);
            ImuDataStructure.ui8Seq = Convert.ToByte(strImuFrameString.Substring(58, 2), 16);
            ImuDataStructure.i16Temp = Convert.ToInt16(strImuFrameString.Substring(60, 4), 16);
            double degC = ImuDataStructure.i16Temp;
            // The temperature units page (12) decides the temperature scale: when it contains "100"
            // the raw count is in hundredths of a degree, so 2345 becomes 23.45 C; otherwise the
            // raw count is written as is.
            if (zaMetadataArray[12].Contains("100"))
                {
                degC = degC / 100;
            }
                // The last 8 hex characters, at offsets 64-71, hold the transmitted CRC.
                ImuDataStructure.ui32CRC = Convert.ToUInt32(strImuFrameString.Substring(64, 8), 16);

            // While the flag is set, the frame writes no CSV row but still advances the time and
            // goes through the CRC and sequence checks.
            if (blnFirstRevAFrame)
            {
                blnFirstRevAFrame = false;
            }
            else
            {
                csString = tsParseTime.ToString("hh':'mm':'ss':'fff");
                if (zaMetadataArray[1].Contains("IMU"))
                {
                    // IMU metadata adds the three accel columns; otherwise only gyro is written.
                    // Index 0 receives a string, so its format specifier has no effect and the
                    // time appears as built above, for example 00:00:01:250. The x specifiers give
                    // lowercase hex, so status 0x1A prints as 1a.
                    caOutBuf = string.Format("A,{0:hh:mm:ss.fff},{1:E8},{2:E8},{3:E8},{4:E8},{5:E8},{6:E8},{7},{8:x},{9:D},{10:x}",
                         csString,				//Time stamp   		hh:mm:ss.fff
                         ImuDataStructure.rGyroX,
                         ImuDataStructure.rGyroY,
                         ImuDataStructure.rGyroZ,
                         ImuDataStructure.rAccelX,
                         ImuDataStructure.rAccelY,
                         ImuDataStructure.rAccelZ,
                         degC,					//IMU temperature [C]
                         ImuDataStructure.ui8Status,		//IMU status
                         ImuDataStructure.ui8Seq,			//Sequence
                         ImuDataStructure.ui32CRC);			//CRC
                }
                else
                {
                    caOutBuf = string.Format("A,{0:hh:mm:ss.fff},{1:E8},{2:E8},{3:E8},{4},{5:x},{6:D},{7:x}",
                         csString,				//Time stamp   		hh:mm:ss.fff
                         ImuDataStructure.rGyroX,
                         ImuDataStructure.rGyroY,
                         ImuDataStructure.rGyroZ,
                         degC,					//IMU temperature [C]
                         ImuDataStructure.ui8Status,		//IMU status
                         ImuDataStructure.ui8Seq,			//Sequence
                         ImuDataStructure.ui32CRC);			//CRC
                }
                writeCsvFile.WriteLine(caOutBuf);
            }

            // Every frame advances the time by one interval. If the counter starts at 1, it steps
            // 1→2→3, and on the third frame one millisecond is added and the counter returns to 1.
            // A counter of 0 disables the extra millisecond.
            tsParseTime = tsParseTime.Add(tsParseTimeInterval);
            if (iCountExtraMilliSecond > 0)
            {
                if (iCountExtraMilliSecond == 3)
                {
                    tsParseTime = tsParseTime.Add(tsParseTime1MilliSecond);
                    iCountExtraMilliSecond = 1;
                }
                else
                    iCountExtraMilliSecond++;
            }
            // Processing for CRC checking

            uint ui32CRC = 0;
            // The 64 hex characters decode to 32 bytes: everything before the CRC field, including
            // the leading 8 characters.
            baCRCData = HexHelper.FromHex(strImuFrameString.Substring(0, 64));
            ui32CRC = objectCRC.ComputeChecksum(baCRCData);
            blnReturn = blnCheckCRC(ImuDataStructure.ui32CRC, ui32CRC, writeErrorFile);
            if(false == blnReturn)
            {
                zImuDevice.zDeviceStats.intUUTCrcErrors++;
                Form1Object.SetText(Form1Object.tbDCCrcFailures, zImuDevice.zDeviceStats.intUUTCrcErrors.ToString());
            }


            if (zImuDevice.blnFirstDataPacket)
            {
                // First time packet, pass 'TRUE' so that even if non-zero sequence
                // number it initializes expect sequence to be received
                blnReturn = blnCheckSeqErr(ImuDataStructure.ui8Seq, zImuDevice.ui8ExpectedSeq, true, writeErrorFile);
            }
            else
            {
                blnReturn = blnCheckSeqErr(ImuDataStructure.ui8Seq, zImuDevice.ui8ExpectedSeq, false, writeErrorFile);
            }
            // The next expected value is derived from the received sequence, not the old
            // expectation. After a gap, only that one frame is counted and checking resumes from
            // the new number.
            zImuDevice.ui8ExpectedSeq = iIncrementClkIdx(ImuDataStructure.ui8Seq, MAX_SEQ_NUMBER);
            if (false == blnReturn)
            {
                zImuDevice.zDeviceStats.intUUTSeqNumberErrors++;
                Form1Object.SetText(Form1Object.tbDCSeqErrors, zImuDevice.zDeviceStats.intUUTSeqNumberErrors.ToString());
            }

            }
            catch (System.Exception ex)
            {
                // If a field fails to parse, the remaining steps for that frame are skipped,
                // including the time advance if the failure comes before it.
                System.Console.WriteLine(" BAD RU:  " + ex.Message);
            }

        }



    }
}
