/*
 * Splits a binary IMU log into frames and hands each complete frame on for processing.
 * ProcessParseFile reads the file in chunks of up to 2048 bytes and feeds every byte to
 * GetBinaryFramedDataParser. That parser calls bFindImuHeader to detect the four-byte header,
 * which also sets the shared static frame length. It then collects bytes until the frame is full
 * and returns the frame as an uppercase hex string. Header flags, the byte buffer and the byte
 * count live in the device record, which is passed by reference so framing continues across chunk
 * boundaries. The static helpers write out-of-range sequence numbers, temperatures, magnetic
 * values and CRCs to the error writer.
 */
namespace IMU_SDK_TABBED
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;

    internal partial class ImuBinaryParser
    {
        /// <summary>
        /// Result codes: PASS is 0 and FAIL is 1.
        /// </summary>
        public const int PASS = 0;
        public const int FAIL = 1;
        /// <summary>
        /// A header is 4 bytes, and its hex-string form is 8 characters, two per byte.
        /// </summary>
        public const int DATA_HEADER_SIZE = 4;
        public const int DATA_HEADER_STRING_SIZE = 8;
        public const int MAX_SEQ_NUMBER = 128;
        
        /// <summary>
        /// Each header word matches the byte sequence that bFindImuHeader detects. For example,
        /// 0xFE81FF56 is FE 81 FF 56, and the last byte selects record type B.
        /// </summary>
        public const UInt32 HEADER_REC_A = 0xFE81FF55;
        public const UInt32 HEADER_REC_B = 0xFE81FF56;
        public const UInt32 HEADER_REC_C = 0xFE81FF57;
        /// <summary>
        /// The two BIT headers carry 00 as their third byte instead of FF, which
        /// GetBinaryFramedDataParser restores when it rebuilds the buffer.
        /// </summary>
        public const UInt32 HEADER_REC_BIT = 0xFE8100AA;
        public const UInt32 HEADER_REC_BIT_2 = 0xFE8100AB;

        /// <summary>
        /// These are consecutive values from 4 through 11, so the first one equals
        /// DATA_HEADER_SIZE.
        /// </summary>
        public const int BIT_DATA_1 = 4;
        public const int BIT_DATA_2 = 5;
        public const int BIT_DATA_3 = 6;
        public const int BIT_DATA_4 = 7;
        public const int BIT_DATA_5 = 8;
        public const int BIT_DATA_6 = 9;
        public const int BIT_DATA_7 = 10;
        public const int BIT_DATA_8 = 11;
        
        /// <summary>
        /// Frame lengths include the 4 header bytes. bFindImuHeader uses them as the frame size for
        /// type bytes 0x55, 0x56 and 0x57.
        /// </summary>
        public const int RECORD_A_SIZE = 36;
        public const int RECORD_B_SIZE = 40;
        public const int RECORD_C_SIZE = 38;

        /// <summary>
        /// Each value is twice the matching byte size, because the frames travel as hex text with
        /// two characters per byte.
        /// </summary>
        public const int RECORD_A_STRING_SIZE = 72;
        public const int RECORD_B_STRING_SIZE = 80;
        public const int RECORD_C_STRING_SIZE = 76;

        public const int BIT_CHECKSUM = 10;
        public const int BIT2_CHECKSUM = 12;

        public const int MAX_BUFFER_SIZE = 64;
        public const int MAX_ERROR_BUFFER_SIZE = 256;
        /// <summary>
        /// The masks select the low 16 bits, the high 16 bits and the lowest 8 bits of a 32-bit
        /// word.
        /// </summary>
        public const UInt32 LOW_WORD_MASK = 0x0000FFFF;
        public const UInt32 HIGH_WORD_MASK = 0xFFFF0000;
        public const UInt32 BYTE_MASK = 0x000000FF;

        /// <summary>
        /// blnCheckMagErr and blnCheckTempErr use these bounds. Values on the bounds themselves
        /// count as valid.
        /// </summary>
        public const Single MAG_FIELD_INVALID_MAX = 10.0f;
        public const Single MAG_FIELD_INVALID_MIN = -10.0f;
        public const Single TEMPERATURE_INVALID_MAX = 75.0f;
        public const Single TEMPERATURE_INVALID_MIN = -50.0f;

        /// <summary>
        /// These are bit positions from 0 to 7 within successive status bytes. Each group of eight
        /// restarts at 0 and keeps bit 7 as reserved.
        /// </summary>
        public const int FAILED_GYRO_A_SLD = 0;
        public const int FAILED_GYRO_A_MODDAC = 1;
        public const int FAILED_GYRO_A_PHASE = 2;
        public const int FAILED_GYRO_A_FLASH = 3;
        public const int FAILED_GYRO_B_SLD = 4;
        public const int FAILED_GYRO_B_MODDAC = 5;
        public const int FAILED_GYRO_B_PHASE = 6;
        public const int FAILED_RESERVED_0 = 7;

        public const int FAILED_GYRO_B_FLASH = 0;
        public const int FAILED_GYRO_C_SLD = 1;
        public const int FAILED_GYRO_C_MODDAC = 2;
        public const int FAILED_GYRO_C_PHASE = 3;
        public const int FAILED_GYRO_C_FLASH = 4;
        public const int FAILED_ACCEL_A = 5;
        public const int FAILED_ACCEL_B = 6;
        public const int FAILED_RESERVED_1 = 7;

        public const int FAILED_ACCEL_C = 0;
        public const int FAILED_GYRO_A_BOBBIN_TEMP = 1;
        public const int FAILED_GYRO_A_SLD_TEMP = 2;
        public const int FAILED_GYRO_B_BOBBIN_TEMP = 3;
        public const int FAILED_GYRO_B_SLD_TEMP = 4;
        public const int FAILED_GYRO_C_BOBBIN_TEMP = 5;
        public const int FAILED_GYRO_C_SLD_TEMP = 6;
        public const int FAILED_RESERVED_2 = 7;

        public const int FAILED_ACCEL_A_TEMP = 0;
        public const int FAILED_ACCEL_B_TEMP = 1;
        public const int FAILED_ACCEL_C_TEMP = 2;
        public const int FAILED_GCB_TEMP = 3;
        public const int FAILED_ICB_TEMP = 4;
        public const int FAILED_GCB_DSP_FLASH = 5;
        public const int FAILED_GCB_FPGA_FLASH = 6;
        public const int FAILED_RESERVED_3 = 7;

        public const int FAILED_ICB_DSP_FLASH = 0;
        public const int FAILED_ICB_FPGA_FLASH = 1;
        public const int FAILED_GCB_1V2 = 2;
        public const int FAILED_GCB_3V3 = 3;
        public const int FAILED_GCB_5V0 = 4;
        public const int FAILED_ICB_1V2 = 5;
        public const int FAILED_ICB_3V3 = 6;
        public const int FAILED_RESERVED_4 = 7;

        public const int FAILED_ICB_5V0 = 0;
        public const int FAILED_ICB_15V0 = 1;
        public const int FAILED_GCB_FPGA = 2;
        public const int FAILED_ICB_FPGA = 3;
        public const int FAILED_HIGH_SPEED_SPORT = 4;
        public const int FAILED_AUX_SPORT = 5;
        public const int FAILED_SW_RESOURCE = 6;
        public const int FAILED_RESERVED_5 = 7;

        public const int FAILED_GYRO_EOVP = 0;
        public const int FAILED_GYRO_EOVN = 1;
        public const int FAILED_GYRO_X_VOLTS = 2;
        public const int FAILED_GYRO_Y_VOLTS = 3;
        public const int FAILED_GYRO_Z_VOLTS = 4;
        public const int FAILED_ICB_MAG_FIELD = 5;
        public const int FAILED_ICB_MAG_SR_OFFSET = 6;
        public const int FAILED_RESERVED_6 = 7;

        /// <summary>
        /// The last group defines only two bit positions.
        /// </summary>
        public const int FAILED_GCB_ADC_COMMS = 0;
        public const int FAILED_MSYNC_EXTERNAL = 1;

        /// <summary>
        /// These paths are relative to the working directory and point one level up.
        /// </summary>
        private const string FILE_DIRECTORY = ".." + "\\";
        private const string ARCHIVE_DIR = ".." + "\\" + "Archive" + "\\";

        /// <summary>
        /// ASCII commands take the form =name,value or ?name, and each ends with a carriage return.
        /// </summary>
        private const string COMMAND_DEBUG_ON = "=" + "config" + "," + "1" + "\r";
        private const string COMMAND_UPGRADE_ON = "=" + "upgrade" + "," + "1" + "\r";
        private const string COMMAND_UPGRADE_OFF = "=" + "upgrade" + "," + "0" + "\r";
        private const string COMMAND_CRC_ON = "=" + "usecrc" + "," + "1" + "\r";
        private const string COMMAND_CRC_OFF = "=" + "usecrc" + "," + "0" + "\r";
        private const string COMMAND_SOFTWARE_VER = "?" + "ws" + "\r";

        private const string COMMS_SUCCESSFUL = "Communication Successful..";

        private const int MAX_PINGS = 5;
        
        private Form1.zSerialDeviceStruct zImuDevice;

        /// <summary>
        /// One mebibyte, which is 1,048,576 bytes.
        /// </summary>
        const int int_COM_PORTS_READ_BUFFER = 1 * 1024 * 1024;

        int iCountExtraMilliSecond;

        int iFirstFourRevCFrames;
        public Single rLastTemperature;
        public Single rLastMagX;
        public Single rLastMagY;
        public Single rLastMagZ;

        public void ProcessParseFile(BinaryReader readBinaryFile, StreamWriter writeCsvFile, StreamWriter writeErrorFile, Form1.zSerialDeviceStruct zImuDevice, Form1 form1Object, string strDataRate)
        {
            byte[] bytIMUFileData = new byte[int_COM_PORTS_READ_BUFFER + 1]; // Otherwise off-by-one error on IMU Format 6
            int iBytestoRead = 2048;

            int intFilePosition = 0;
            String processRawString = null;

            bool isRxFullFrame = false;

            // Per-parse state is reset here, so every file starts with the first-frame flags set
            // and the Rev C frame counter at zero.
            tsParseTime = new TimeSpan(0, 0, 0, 0, 0);
            this.zImuDevice = zImuDevice;

            blnFirstRevAFrame = true;
            blnFirstRevBFrame = true;
            iFirstFourRevCFrames = 0;

            try
            {
                // This is the total length used both to end the loop and to compute the progress
                // percentage.
                int fileLength = (int)readBinaryFile.BaseStream.Length;
                intFilePosition = 0;
                while (intFilePosition < fileLength)
                {
                    // ReadBytes returns fewer than 2048 bytes near the end of the stream and an
                    // empty array once the stream is exhausted. That empty case is handled by the
                    // break below.
                    bytIMUFileData = readBinaryFile.ReadBytes(2048);
                    iBytestoRead = bytIMUFileData.Length;
                    if (iBytestoRead == 0)
                    {
                        break;
                    }
                    intFilePosition = intFilePosition + iBytestoRead;

                    // The progress bar shows the bytes consumed so far as a whole percentage. For
                    // example, 4096 of 8192 bytes gives 50.
                    form1Object.progressBarLoggingParse.Value = Convert.ToInt32(((double)intFilePosition / (double)fileLength) * 100);
                    for (int i = 0; i < iBytestoRead; i++)
                    {
                        // The device record and the output flags are passed by reference, so a
                        // frame that straddles two 2048-byte reads is still assembled in order.
                        GetBinaryFramedDataParser(bytIMUFileData[i], ref zImuDevice, ref processRawString, ref isRxFullFrame);
                        // Application.DoEvents lets the form repaint the progress bar and handle
                        // input while a long file is parsed.
                        Application.DoEvents();

                        if (processRawString != null)
                        {
                            // isRxFullFrame is the real gate here. After the first frame the
                            // string is reset to empty rather than null, so the null test no
                            // longer filters anything.
                            if (isRxFullFrame)
                            {
                                // uiByteFormatType still holds the type byte of the frame just
                                // completed, because the header search is off while a frame is
                                // collected.
                                ProcessParserImuFrame(writeCsvFile, writeErrorFile, processRawString, zImuDevice.uiByteFormatType, form1Object);
                                isRxFullFrame = false;
                                processRawString = String.Empty;
                                Application.DoEvents();
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception ends the whole parse. Only its message goes to the console, and
                // whatever was already written to the output writers stays as it is.
                Console.WriteLine("Exception caught: {0}", e.Message);
            }

            System.Threading.Thread.Sleep(1);
        }

        public static void GetBinaryFramedDataParser(byte uiDataByte, ref Form1.zSerialDeviceStruct zSerialDevice, ref string frameString, ref bool blnIsFullFrame)
        {
            byte uiSeqNum;

            try
            {
                // bFindImuHeader runs only while no header is found, so a header-like pattern
                // inside a frame cannot change the frame size or format type.
                if (zSerialDevice.bSynchronized == false && zSerialDevice.bHeaderFound == false && bFindImuHeader(uiDataByte, ref zSerialDevice))
                {
                    // The header finder returns true on the fourth header byte, the type byte. The
                    // header is rebuilt here because the earlier header bytes may have been
                    // overwritten or wrapped in the buffer while searching.
                    zSerialDevice.bHeaderFound = true;
                    zSerialDevice.uiByteArray[0] = 0xfe;
                    zSerialDevice.uiByteArray[1] = 0x81;
                    if ((zSerialDevice.uiByteFormatType == 0xaa || zSerialDevice.uiByteFormatType == 0xab))
                    {
                        // Setting the count to 3 makes the store below write the type byte into
                        // index 3 again. That leaves all four header bytes in place and the count
                        // at 4.
                        zSerialDevice.uiByteArray[2] = 0x00;
                        zSerialDevice.uiByteArray[3] = zSerialDevice.uiByteFormatType;
                        zSerialDevice.intTotalFrameCount = 3;
                    }
                    else
                    {
                        zSerialDevice.uiByteArray[2] = 0xff;
                        zSerialDevice.uiByteArray[3] = zSerialDevice.uiByteFormatType;
                        zSerialDevice.intTotalFrameCount = 3;
                    }
                }

                // Before any header is found, stray bytes are stored here too. The modulo below
                // keeps their index inside the frame length.
                zSerialDevice.uiByteArray[zSerialDevice.intTotalFrameCount] = uiDataByte;
                zSerialDevice.intTotalFrameCount = zSerialDevice.intTotalFrameCount + 1;

                //Decide SYNC
                if ((zSerialDevice.bSynchronized == false & zSerialDevice.bHeaderFound == true & intIMU_FRAME_SIZE_IN_BYTES == zSerialDevice.intTotalFrameCount) | (zSerialDevice.bSynchronized == true & intIMU_FRAME_SIZE_IN_BYTES == zSerialDevice.intTotalFrameCount))
                {
                    // This is reached only once a header has been seen, or sync was already set,
                    // and the count has reached the frame length. For example, a type-A frame
                    // syncs at byte 36.
                    zSerialDevice.bSynchronized = true;
                }
                else
                {
                    // While a frame is still partial, the count stays below the frame size, so the
                    // modulo leaves it unchanged. Without a header the modulo makes the count
                    // wrap. For example, with size 36, a count of 36 becomes 0, so unsynchronised
                    // bytes cycle through the buffer.
                    zSerialDevice.intTotalFrameCount = zSerialDevice.intTotalFrameCount % intIMU_FRAME_SIZE_IN_BYTES;
                }

                //Record Found
                //at the end of every frame
                if (zSerialDevice.bSynchronized == true & intIMU_FRAME_SIZE_IN_BYTES == zSerialDevice.intTotalFrameCount)
                {
                    // The flags are cleared so the next byte goes back to header search, which
                    // means every frame must begin with its own header.
                    zSerialDevice.intTotalFrameCount = 0;
                    zSerialDevice.bSynchronized = false;
                    zSerialDevice.bHeaderFound = false;

                    // Offset 27 is a fixed position in the buffer whatever the frame type.
                    uiSeqNum = zSerialDevice.uiByteArray[27];
                    zSerialDevice.uiByteSequenceNum = uiSeqNum;

                    if ((zSerialDevice.uiByteSequenceNum != uiSeqNum))
                    {
                        if (zSerialDevice.zDeviceStats.intUUTValidFrames >= 1)
                        {
                            zSerialDevice.zDeviceStats.intUUTSeqNumberErrors = zSerialDevice.zDeviceStats.intUUTSeqNumberErrors + 1;
                            zSerialDevice.zDeviceStats.intUUTInvalidFrames = zSerialDevice.zDeviceStats.intUUTInvalidFrames + 1;
                        }

                        zSerialDevice.uiByteSequenceNum = uiSeqNum;

                        if (zSerialDevice.uiByteSequenceNum == 0xff)
                        {
                            zSerialDevice.uiByteSequenceNum = 0;
                        }
                        else
                        {
                            zSerialDevice.uiByteSequenceNum = Convert.ToByte(zSerialDevice.uiByteSequenceNum + 1);
                        }
                    }
                    else
                    {
                        // The whole buffer is converted, not just the frame length. The result has
                        // two uppercase hex characters per byte and no separators. For example,
                        // bytes FE 81 FF 55 begin the string "FE81FF55".
                        frameString = BitConverter.ToString(zSerialDevice.uiByteArray).Replace("-", "");
                        blnIsFullFrame = true;

                        // Zeroes the buffer from index 0 up to its second-to-last element before
                        // the next frame is collected.
                        Array.Clear(zSerialDevice.uiByteArray, 0, zSerialDevice.uiByteArray.Length - 1);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception caught: {0}", e.Message);
            }
        }

        public static bool bFindImuHeader(byte uiDataByte, ref Form1.zSerialDeviceStruct zSerialDeviceStruct)
        {
            // The header search state is kept in eTagState between calls, so the four header bytes
            // may arrive in separate calls.
            bool bFound = false;

            switch (uiDataByte)
            {
                // 0xFE always restarts the match, even in the middle of a sequence. So FE FE 81 FF
                // 55 is still found, because the second FE starts over.
                case 0xfe:
                    {
                        zSerialDeviceStruct.eTagState = Form1.ImuFindHeaderEnum.SM_HEADER_BYTE_1;
                        break;
                    }
                case 0x81:
                    {
                        if (Form1.ImuFindHeaderEnum.SM_HEADER_BYTE_1 == zSerialDeviceStruct.eTagState)
                            zSerialDeviceStruct.eTagState = Form1.ImuFindHeaderEnum.SM_HEADER_BYTE_2;
                        else
                            zSerialDeviceStruct.eTagState = Form1.ImuFindHeaderEnum.SM_IDLE;
                        break;
                    }
                // Either FF or 00 is accepted as the third byte, whatever type byte follows.
                case 0xff:
                case 0x00:
                    {
                        if (Form1.ImuFindHeaderEnum.SM_HEADER_BYTE_2 == zSerialDeviceStruct.eTagState)
                            zSerialDeviceStruct.eTagState = Form1.ImuFindHeaderEnum.SM_HEADER_BYTE_3;
                        else
                            zSerialDeviceStruct.eTagState = Form1.ImuFindHeaderEnum.SM_IDLE;
                        break;
                    }
                case 0xaa:
                case 0xab:
                case 0xda:
                case 0x55:
                case 0x56:
                case 0x57:
                    {
                        // A type byte counts only right after the third header byte. Traced: FE
                        // gives BYTE_1, 81 gives BYTE_2, FF gives BYTE_3, and 56 is found with a
                        // frame size of RECORD_B_SIZE, which is 40.
                        if (Form1.ImuFindHeaderEnum.SM_HEADER_BYTE_3 == zSerialDeviceStruct.eTagState)
                        {
                            bFound = true;

                            zSerialDeviceStruct.uiByteFormatType = uiDataByte;
                            if (uiDataByte == 0x55)
                            {
                                intIMU_FRAME_SIZE_IN_BYTES = RECORD_A_SIZE;
                            }
                            else if (uiDataByte == 0x56)
                            {
                                intIMU_FRAME_SIZE_IN_BYTES = RECORD_B_SIZE;
                            }
                            else if (uiDataByte == 0x57)
                            {
                                intIMU_FRAME_SIZE_IN_BYTES = RECORD_C_SIZE;
                            }
                            else if (uiDataByte == 0xaa)
                            {
                                intIMU_FRAME_SIZE_IN_BYTES = IMU.BIT_PACKET_SIZE;
                            }
                            else if (uiDataByte == 0xab)
                            {
                                intIMU_FRAME_SIZE_IN_BYTES = IMU.BIT2_PACKET_SIZE;
                            }
                            else if (uiDataByte == 0xda)
                            {
                                intIMU_FRAME_SIZE_IN_BYTES = IMU.METADATA_PACKET_SIZE;
                            }
                        }
                        // The state returns to idle whether or not the header matched, so the next
                        // header must start again from 0xFE.
                        zSerialDeviceStruct.eTagState = Form1.ImuFindHeaderEnum.SM_IDLE;
                        break;
                    }
                default:
                    {
                        // Any byte outside the header alphabet breaks a partial match.
                        zSerialDeviceStruct.eTagState = Form1.ImuFindHeaderEnum.SM_IDLE;
                    }
                    break;
            }

            return bFound;
        }

        /// <summary>
        /// Reads the first 8 hex characters as a float stored most significant byte first, as the
        /// frames carry it: the bytes are reversed for BitConverter on a little-endian machine, so
        /// "3F800000" gives 1.0f. Fewer than 8 characters throws; extra characters are ignored.
        /// </summary>
        public Single rProcessFloatValueFromString(string strHexString)
        {
            int numbytes = 4;
            // The array has five bytes. BitConverter.ToSingle reads only the first four, so the
            // fifth stays zero.
            byte[] bytArray = new byte[numbytes + 1];
            bool blnLittleEndian = true;

            for (int i = 0; i <= numbytes - 1; i++)
            {
                if (blnLittleEndian == true)
                {
                    bytArray[numbytes - i - 1] = Convert.ToByte(strHexString.Substring(i * 2, 2), 16);
                }
                else
                {
                    bytArray[i] = Convert.ToByte(strHexString.Substring(i * 2, 2), 16);
                }
            }
            return BitConverter.ToSingle(bytArray, 0);

        }

        private static bool blnCheckSeqErr(int iSeqNumber, int iExpectedSeq, bool blnFirstDataPacket, StreamWriter writeErrorFile)
        {
            string strBuffer = String.Empty;
            bool blnGoodSeqNumber = true;

            // The first data packet always passes, because there is no earlier number to compare
            // it with. Otherwise a mismatch such as 5 against an expected 4 logs "Seq Number 5
            // doesn't match expected 4." and returns false.
            if ((iSeqNumber != iExpectedSeq) && !(blnFirstDataPacket))
            {
                strBuffer = String.Format("Seq Number {0:D} doesn't match expected {1:D}.  ", iSeqNumber, iExpectedSeq);
                writeErrorFile.WriteLine(strBuffer);
                blnGoodSeqNumber = false;
            }

            return blnGoodSeqNumber;
        }

        private static bool blnCheckTempErr(int iTemp, StreamWriter writeErrorFile)
        {
            string strBuffer = String.Empty;
            bool blnTempIsValid = true;

            // The integer is compared against the float bounds, so the valid range runs from -50
            // through 75 inclusive.
            if ((iTemp < TEMPERATURE_INVALID_MIN) || (iTemp > TEMPERATURE_INVALID_MAX))
            {
                // The value is logged in lowercase hex rather than decimal. For example, 80 is
                // written as "50", and -60 as "ffffffc4".
                strBuffer = String.Format("Temperature: {0:x}.  ", iTemp);
                writeErrorFile.WriteLine(strBuffer);
                blnTempIsValid = false;
            }

            return blnTempIsValid;
        }

        private static bool blnCheckMagErr(Single rMagValue, StreamWriter writeErrorFile)
        {
            string strBuffer = String.Empty;
            bool blnMagIsValid = true;

            // Values from -10.0 through 10.0 inclusive count as valid.
            if ((rMagValue > MAG_FIELD_INVALID_MAX) || (rMagValue < MAG_FIELD_INVALID_MIN))
            {
                // The "f" format prints the number of decimal digits set by the current culture.
                strBuffer = String.Format("Mag Value: {0:f}.  ", rMagValue);
                writeErrorFile.WriteLine(strBuffer);
                blnMagIsValid = false;
            }
            return blnMagIsValid;
        }

        private static bool blnCheckCRC(uint uiRxCRC, uint uiMyCRC, StreamWriter writeErrorFile)
        {
            string strBuffer = String.Empty;
            bool blnCrcMatches = true;

            // A mismatch logs both values in uppercase hex and returns false. Equal values write
            // nothing.
            if (uiRxCRC != uiMyCRC)
            {
                strBuffer = String.Format("Bad CRC!  Received {0:X}, calculated {1:X}.",
                  uiRxCRC, uiMyCRC);
                writeErrorFile.WriteLine(strBuffer);
                blnCrcMatches = false;
            }
            return blnCrcMatches;
        }

        public byte iIncrementClkIdx(byte iVal, byte iRollOverVal)
        {
            // The index counts from 0 up to iRollOverVal - 1 and then wraps. For example, with a
            // rollover of 4 the sequence is 0, 1, 2, 3, 0. An input at or above that limit, or a
            // rollover of 0, returns 0.
            if (iVal < iRollOverVal - 1)
            {
                iVal++;
            }
            else
            {
                iVal = 0;
            }
            return iVal;
        }
    }
}
