/*
 * Decodes one Rev B IMU frame, given as hex text, into a record, writes it as a CSV row and checks
 * its CRC and sequence number. The parser's shared state carries over between calls: the
 * first-frame flag, the running parse clock with its extra-millisecond counter, the expected
 * sequence number and the error counters shown on the form. Each call reads the fields, emits the
 * row, advances the clock, then runs the CRC and sequence checks. Any exception ends the call
 * early and is only printed to the console.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;

namespace IMU_SDK_TABBED
{
    partial class ImuBinaryParser
    {        
        /// <summary>
        /// The frame must hold at least 80 hex characters, two per byte, with fields starting at
        /// character 8. A shorter string makes Substring throw, so the clock does not advance and
        /// no CRC or sequence check runs for that frame.
        /// </summary>
        public void ProcesImuParserRevBFrame(StreamWriter writeCsvFile, StreamWriter writeErrorFile, string strImuFrameString, byte uiByteFormatType, Form1 Form1Object)
        {

            IMU.ztagRecBFrameStruct sRecordB = new IMU.ztagRecBFrameStruct();
            CRC crc = new CRC();
            Byte[] byDecodedString = new byte[RECORD_A_SIZE];
            bool blnResult = true;
 
            try
            {
                
                // Each float field takes 8 hex characters, which is 4 bytes.
                sRecordB.rGyroX = rProcessFloatValueFromString(strImuFrameString.Substring(8, 8));                
                sRecordB.rGyroY = rProcessFloatValueFromString(strImuFrameString.Substring(16, 8));                
                sRecordB.rGyroZ = rProcessFloatValueFromString(strImuFrameString.Substring(24, 8));                
                sRecordB.rAccelX = rProcessFloatValueFromString(strImuFrameString.Substring(32, 8));                
                sRecordB.rAccelY = rProcessFloatValueFromString(strImuFrameString.Substring(40, 8));                
                sRecordB.rAccelZ = rProcessFloatValueFromString(strImuFrameString.Substring(48, 8));                
                sRecordB.ui32Timestamp = Convert.ToUInt32(strImuFrameString.Substring(56, 8), 16);                
                sRecordB.ui8Status = Convert.ToByte(strImuFrameString.Substring(64, 2), 16);                
                sRecordB.ui8Seq = Convert.ToByte(strImuFrameString.Substring(66, 2), 16);                
                // The 4 hex characters are read as two's complement, so "FF38" gives -200.
                sRecordB.i16Temp = Convert.ToInt16(strImuFrameString.Substring(68, 4), 16);

                //Apply to temp value based on type of ARW meta data
                double fTempVal = sRecordB.i16Temp;
                // When metadata entry 12 contains "100", the raw temperature is in hundredths of a
                // degree, so -200 becomes -2.0.
                if (zaMetadataArray[12].Contains("100"))
                {
                    fTempVal = fTempVal / 100;
                }

                sRecordB.ui32CRC = Convert.ToUInt32(strImuFrameString.Substring(72, 8), 16);

               

                // The first frame is parsed and checked but never written to the CSV.
                if (blnFirstRevBFrame)
                {

                    blnFirstRevBFrame = false;
                }
                else
                {
                    string strTime = tsParseTime.ToString(@"hh\:mm\:ss\:fff");
                    
                    if (zaMetadataArray[1].Contains("IMU"))
                    {
                        // IMU devices get six axes in the row: gyro, then accel, then temperature,
                        // status in hex, sequence in decimal and CRC in hex.
                        caOutBuf = string.Format("B,{0:hh\\:mm\\:ss\\.fff},{1:E8},{2:E8},{3:E8},{4:E8},{5:E8},{6:E8},{7},{8:x},{9:D},{10:x}", strTime, sRecordB.rGyroX, sRecordB.rGyroY, sRecordB.rGyroZ, sRecordB.rAccelX, sRecordB.rAccelY, sRecordB.rAccelZ, fTempVal, (sRecordB.ui8Status), sRecordB.ui8Seq, sRecordB.ui32CRC);
                    }
                    else
                    {
                        // Other devices get the gyro axes only, with the same tail fields.
                        caOutBuf = string.Format("B,{0:hh\\:mm\\:ss\\.fff},{1:E8},{2:E8},{3:E8},{4},{5:x},{6:D},{7:x}", strTime, sRecordB.rGyroX, sRecordB.rGyroY, sRecordB.rGyroZ, fTempVal, (sRecordB.ui8Status), sRecordB.ui8Seq, sRecordB.ui32CRC);
                        
                    }
                    writeCsvFile.WriteLine(caOutBuf);

                }

                // The clock advances every frame, even when no row was written.
                tsParseTime = tsParseTime.Add(tsParseTimeInterval);
                // A counter of zero turns the correction off. Otherwise it cycles 1, 2, 3, and on
                // 3 one extra millisecond is added, so the correction lands once every three
                // frames.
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


                //Compute CRC and check if CRC Pass or Fail
                uint val32 = 0;

                //Calculat the checsum on bytes
                strImuFrameString = strImuFrameString.Substring(0, 72); //Make sure we only have bytes before the CRC
                // The CRC covers the 72 hex characters before the CRC field, which is 36 bytes
                // including the header.
                byDecodedString = HexHelper.FromHex(strImuFrameString);
                val32 = crc.ComputeChecksum(byDecodedString);

                blnResult = blnCheckCRC(sRecordB.ui32CRC, val32, writeErrorFile);
                if (blnResult == false)
                {
                    zImuDevice.zDeviceStats.intUUTCrcErrors++;
                    Form1Object.SetText(Form1Object.tbDCCrcFailures, zImuDevice.zDeviceStats.intUUTCrcErrors.ToString());

                }

                //Check for sequence errors                                   
                if (zImuDevice.blnFirstDataPacket)
                {
                    // The flag tells the sequence check that this is the first data packet.
                    blnResult = blnCheckSeqErr(sRecordB.ui8Seq, zImuDevice.ui8ExpectedSeq, true, writeErrorFile);
                }
                else
                {
                    blnResult = blnCheckSeqErr(sRecordB.ui8Seq, zImuDevice.ui8ExpectedSeq, false, writeErrorFile);
                }

                // The next expected value follows the sequence number actually received, so a
                // single gap reports one error and then the check lines up again.
                zImuDevice.ui8ExpectedSeq = iIncrementClkIdx(sRecordB.ui8Seq, MAX_SEQ_NUMBER);

                if (blnResult == false)
                {
                    zImuDevice.zDeviceStats.intUUTSeqNumberErrors++;
                    Form1Object.SetText(Form1Object.tbDCSeqErrors, zImuDevice.zDeviceStats.intUUTSeqNumberErrors.ToString());

                }
            }
            catch(Exception e)
            {
                // Parse failures are only printed here, and processing goes on with the next
                // frame.
                Console.WriteLine(" BAD RU:  " + e.Message);
            }
        }
    }
}
