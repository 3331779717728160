/*
 * Decodes one Rev C IMU frame given as a hex string, writes it as a CSV row and counts CRC,
 * temperature and sequence errors. Gyro and accelerometer values arrive in every frame. One shared
 * slot carries either temperature or one magnetometer axis, chosen by sequence number modulo 4,
 * and the other three values are copied from the class's last-seen fields. Frames must therefore
 * be fed in arrival order. A parse failure is written to the console and ends processing of that
 * frame.
 */
using System;
using System.Linq;
using System.IO;

namespace IMU_SDK_TABBED
{
    partial class ImuBinaryParser
    {
        public void ProcesImuParserRevCFrame( StreamWriter writeCsvFile, StreamWriter writeErrorFile, string strImuFrameString, byte uiByteFormatType, Form1 Form1Object)
        {

            ImuBinaryParser.ztagRecCFrameStruct zRecordCStruct = new ImuBinaryParser.ztagRecCFrameStruct();
            CRC zCrc = new CRC();

            byte[] ui8Buffer = new byte[ImuBinaryParser.RECORD_A_SIZE];
            bool blnStatus = true;
            int iScaleFactorTypePacket = 0;
            try
            {
                
                // Each float field is 8 hex characters. The characters before offset 8 are not
                // decoded here, but they are part of the CRC input below.
                zRecordCStruct.rGyroX = rProcessFloatValueFromString(strImuFrameString.Substring(8, 8));
                zRecordCStruct.rGyroY = rProcessFloatValueFromString(strImuFrameString.Substring(16, 8));
                zRecordCStruct.rGyroZ = rProcessFloatValueFromString(strImuFrameString.Substring(24, 8));
                zRecordCStruct.rAccelX = rProcessFloatValueFromString(strImuFrameString.Substring(32, 8));
                zRecordCStruct.rAccelY = rProcessFloatValueFromString(strImuFrameString.Substring(40, 8));
                zRecordCStruct.rAccelZ = rProcessFloatValueFromString(strImuFrameString.Substring(48, 8));
                // The sequence byte (offsets 66-67) is read before the status byte because it
                // decides what the shared slot at offsets 56-63 holds.
                zRecordCStruct.ui8Seq = Convert.ToByte(strImuFrameString.Substring(66, 2), 16);

                // Example: seq 13 gives 13 % 4 = 1, so the slot is read as MagX, while
                // temperature, MagY and MagZ repeat their stored values.
                iScaleFactorTypePacket = zRecordCStruct.ui8Seq % 4;
                if (0 == iScaleFactorTypePacket)
                {
                    zRecordCStruct.rTemperature = rProcessFloatValueFromString(strImuFrameString.Substring(56, 8));
                    // When metadata entry 12 contains "100", temperature is treated as hundredths,
                    // so 2534 becomes 25.34.
                    if (zaMetadataArray[12].Contains ("100"))
                    {
                        zRecordCStruct.rTemperature = zRecordCStruct.rTemperature / 100.0F;
                    }
                    // Stored so the next three frames, which carry magnetometer axes, can repeat
                    // it.
                    rLastTemperature  = zRecordCStruct.rTemperature;
                    zRecordCStruct.rMagX = rLastMagX;
                    zRecordCStruct.rMagY = rLastMagY;
                    zRecordCStruct.rMagZ = rLastMagZ;
                }
                else if (1 == iScaleFactorTypePacket)
                {
                    zRecordCStruct.rMagX = rProcessFloatValueFromString(strImuFrameString.Substring(56, 8));
                    rLastMagX = zRecordCStruct.rMagX;
                    zRecordCStruct.rTemperature = rLastTemperature;
                    zRecordCStruct.rMagY = rLastMagY;
                    zRecordCStruct.rMagZ = rLastMagZ;
                }
                else if (2 == iScaleFactorTypePacket)
                {
                    zRecordCStruct.rMagY = rProcessFloatValueFromString(strImuFrameString.Substring(56, 8));
                    rLastMagY = zRecordCStruct.rMagY;
                    zRecordCStruct.rTemperature = rLastTemperature;
                    zRecordCStruct.rMagX = rLastMagX;
                    zRecordCStruct.rMagZ = rLastMagZ;
                }
                else if (3 == iScaleFactorTypePacket)
                {
                    zRecordCStruct.rMagZ = rProcessFloatValueFromString(strImuFrameString.Substring(56, 8));
                    rLastMagZ = zRecordCStruct.rMagZ;
                    zRecordCStruct.rTemperature = rLastTemperature;
                    zRecordCStruct.rMagX = rLastMagX;
                    zRecordCStruct.rMagY = rLastMagY;
                }


                zRecordCStruct.ui8Status = Convert.ToByte(strImuFrameString.Substring(64, 2), 16);
                zRecordCStruct.ui32CRC = Convert.ToUInt32(strImuFrameString.Substring(68, 8), 16);

                // For the first four frames no row is written and the timestamp stays at zero.
                // Four consecutive sequence numbers cover every slot value, so every carried field
                // has been set before the first written row.
                if (iFirstFourRevCFrames < 4)
                {
                    iFirstFourRevCFrames++;
                    tsParseTime = new TimeSpan(0, 0, 0, 0, 0);
                }
                else
                {
                    // This is elapsed time with colons throughout, for example 00:00:01:250, not
                    // wall-clock time.
                    string formattedParse_time = tsParseTime.ToString(@"hh':'mm':'ss':'fff");
                    caOutBuf = String.Format("C,{0:hh:mm:ss.fff},{1:E8},{2:E8},{3:E8},{4:E8},{5:E8},{6:E8},{7:E4},{8:E4},{9:E4},{10},{11:D},{12:D},{13:x}", formattedParse_time, zRecordCStruct.rGyroX, zRecordCStruct.rGyroY, zRecordCStruct.rGyroZ, zRecordCStruct.rAccelX, zRecordCStruct.rAccelY, zRecordCStruct.rAccelZ, zRecordCStruct.rMagX, zRecordCStruct.rMagY, zRecordCStruct.rMagZ, zRecordCStruct.rTemperature, zRecordCStruct.ui8Status, zRecordCStruct.ui8Seq, zRecordCStruct.ui32CRC);
                    writeCsvFile.WriteLine(caOutBuf);
                }
                // The timestamp advances by one interval per frame, whether or not a row was
                // written.
                tsParseTime = tsParseTime.Add(tsParseTimeInterval);
                // A zero counter leaves this off. Otherwise the counter cycles 1, 2, 3 and adds 1
                // ms on 3, so three frames advance by three intervals plus 1 ms.
                if (iCountExtraMilliSecond > 0)
                {
                    if (iCountExtraMilliSecond == 3)
                    {
                        tsParseTime = tsParseTime.Add(tsParseTime1MilliSecond);
                        iCountExtraMilliSecond = 1;
                    }
                    else
                    {
                        iCountExtraMilliSecond++;
                    }    
                }

                UInt32 ui32CalcCrc = 0;
                // The CRC covers the first 68 hex characters (34 bytes), which is everything
                // before the 8-character CRC field.
                ui8Buffer = (HexHelper.FromHex(strImuFrameString.Substring(0, 68)));
                ui32CalcCrc = zCrc.ComputeChecksum(ui8Buffer);
                blnStatus = blnCheckCRC(zRecordCStruct.ui32CRC, ui32CalcCrc, writeErrorFile);
                // A mismatch is counted and the running total is shown on the form.
                if (false == blnStatus)
                {
                    zImuDevice.zDeviceStats.intUUTCrcErrors++;
                    Form1Object.tbDCCrcFailures.Text = zImuDevice.zDeviceStats.intUUTCrcErrors.ToString();
                }

                int iTempPacket = zRecordCStruct.ui8Seq % 4;
                if (iTempPacket == 0)
                {
                    // Only frames carrying a fresh temperature are checked. The value is truncated
                    // to int first, so 25.9 is checked as 25.
                    if (false == blnCheckTempErr(((int)zRecordCStruct.rTemperature), writeErrorFile))
                    {
                        zImuDevice.zDeviceStats.intUUTTempErrors++;
                    }
                }

                // The first-packet flag is passed on so blnCheckSeqErr can treat that frame
                // differently. It is not cleared here.
                if (zImuDevice.blnFirstDataPacket)
                {
                    blnStatus = blnCheckSeqErr(zRecordCStruct.ui8Seq, zImuDevice.ui8ExpectedSeq, true, writeErrorFile);

                }
                else
                {
                    blnStatus = blnCheckSeqErr(zRecordCStruct.ui8Seq, zImuDevice.ui8ExpectedSeq, false, writeErrorFile); 
                }

                // The next expected value is derived from the received sequence, not from the old
                // expectation, so one gap does not shift the expectations for later frames.
                zImuDevice.ui8ExpectedSeq = iIncrementClkIdx(zRecordCStruct.ui8Seq, MAX_SEQ_NUMBER);
                if (false == blnStatus)
                {
                    zImuDevice.zDeviceStats.intUUTSeqNumberErrors++;
                    Form1Object.SetText(Form1Object.tbDCSeqErrors, zImuDevice.zDeviceStats.intUUTSeqNumberErrors.ToString());
                }
            }
            catch (Exception eError)
            {
                // A short or non-hex string throws from Substring or Convert. Values already
                // changed before the throw, such as stored magnetometer fields, stay changed.
                Console.WriteLine("ProcesImuParserRevCFrame BAD frame:  " + eError.Message);
            }
        }
    }
}
