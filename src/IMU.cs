/*
 * Turns raw IMU serial frames into GUI updates. Records A, B and C arrive as byte buffers and are
 * decoded at fixed big-endian offsets, while a BIT record arrives as a hex string whose status
 * bits switch pass/fail indicators. Each Proces*Frame method branches on the Form1 read mode:
 * IMU_SENSORS fills text boxes and plot series, IMU_HORIZON feeds ProcessHorizonPaint, and
 * IMU_LOGGING fills the logging text boxes. Above a data rate of 100, text refreshes are thinned
 * by static counters shared by every instance and by all three record processors.
 * ProcessImuBITRecord compares an 8-bit additive checksum from iCheckSum before touching any
 * indicator, and the byte-reversal helpers turn BitConverter's host-order reads back into the
 * frames' big-endian values on a little-endian host.
 */
using System;
using System.IO.Ports;
using System.IO;

namespace IMU_SDK_TABBED
{
	/// <summary>
	/// The class holds no per-instance state: every field is a constant or static, so all instances
	/// share the two display counters and the current record C cycle length.
	/// </summary>
	public class IMU
	{
        /// <summary>
        /// Holds configuration values, each one a string, behind get/set properties that do no
        /// checking. Being a struct, it is copied on assignment and when passed by value, so a
        /// property set on a copy does not reach the original. In a default instance every property
        /// returns null.
        /// </summary>
        public struct ztagConfigValuesStruct
        {
            /// <summary>
            /// Backing fields, one per property below; nothing else in this file reads them
            /// directly.
            /// </summary>
            private string strDataRate;
            private string strOutputFormat;
            private string strTempUnits;
            private string strRotFmt;
            private string strRotUnits;
            private string strLinFmt;
            private string strLinUnits;
            private string strFiltTypeAccel;
            private string strFiltTypeGyro;
            private string strFiltEnable;
            private string strMsync;


            public string DataRate
            {
                get { return strDataRate; }
                set { strDataRate = value; }
            }

            public string OutputFormat
            {
                get { return strOutputFormat; }
                set { strOutputFormat = value; }
            }

            public string TempUnits
            {
                get { return strTempUnits; }
                set { strTempUnits = value; }
            }

            public string RotFmt
            {
                get { return strRotFmt; }
                set { strRotFmt = value; }
            }

            public string RotUnits
            {
                get { return strRotUnits; }
                set { strRotUnits = value; }
            }

            public string LinFmt
            {
                get { return strLinFmt; }
                set { strLinFmt = value; }
            }

            public string LinUnits
            {
                get { return strLinUnits; }
                set { strLinUnits = value; }
            }

            public string FiltTypeAccel
            {
                get { return strFiltTypeAccel; }
                set { strFiltTypeAccel = value; }
            }

            public string FiltTypeGyro
            {
                get { return strFiltTypeGyro; }
                set { strFiltTypeGyro = value; }
            }

            public string FiltEnable
            {
                get { return strFiltEnable; }
                set { strFiltEnable = value; }
            }

            public string Msync
            {
                get { return strMsync; }
                set { strMsync = value; }
            }
        }




        /// <summary>
        /// The carriage return is part of each command constant; the set commands start with '='
        /// and the query with '?'.
        /// </summary>
        private const string IMU_COMMAND_DEBUG_ON = "=debug,1\r";
		
		private const string IMU_COMMAND_DEBUG_OFF = "=debug,0\r";
		
		private const string IMU_COMMAND_HALT = "=halt\r";
		
		private const string COMMAND_SOFTWARE_VER = "?ws\r";

		// specific IMU types
		public const string IMU_DSP_1760_1 = "DSP 1760 1";
		public const string IMU_DSP_1760_2 = "DSP 1760 2";
		public const string IMU_DSP_1760_3 = "DSP 1760 3";
        public const string IMU_1725 = "1725 IMU";
        public const string IMU_1750 = "1750 IMU";
        public const string IMU_1775 = "1775 IMU";
        public const string IMU_IRS = "IRS";
        public const string IMU_DSP_1760U_1 = "DSP 1760U 1";
        public const string IMU_DSP_1760U_2 = "DSP 1760U 2";
        public const string IMU_DSP_1760U_3 = "DSP 1760U 3";

		/// <summary>
		/// Shared by every IMU instance and by all three record processors in the IMU_SENSORS mode.
		/// Above 100 it climbs 0..10, and the frame that finds it at 10 refreshes the text boxes
		/// and resets it, so one frame in eleven is shown. Because it is public and static, code
		/// outside this class can change the cadence.
		/// </summary>
		public static int intDownSampleCount = 0;


        
        


        /// <summary>
        /// Frame counter for the IMU_LOGGING mode above 100, shared by all three processors and all
        /// instances. It is raised before it is tested, so with a target of 10 the tenth frame
        /// after a reset is the one displayed.
        /// </summary>
        private static int iOutputCounter = 0;

        /// <summary>
        /// Current cycle length for record C's logging display; it steps 10, 11, 12, 13 and back to
        /// 10 (traced in ProcesImuRevCFrame).
        /// </summary>
        private static int iFormatCcycle = 10;

        /// <summary>
        /// Result codes for iCheckSeqErr; PASS also serves as the iFirstDataPacket value that
        /// switches the sequence check on.
        /// </summary>
        private const int PASS = 0;
		private const int FAIL = 1;
		

        
        // packet sizes for various record types
        private const int DATA_HEADER_SIZE = 4;
		/// <summary>
		/// Byte lengths of each record including its 4-byte header, matching the offsets read
		/// below: record A's CRC ends at 35 giving 36, record B's at 39 giving 40, and record C's
		/// at 37 giving 38.
		/// </summary>
		public const int RECORD_A_SIZE = 36;
		public const int RECORD_B_SIZE = 40;
		public const int RECORD_C_SIZE = 38;
        /// <summary>
        /// The shorter BIT packet is 4 header bytes, 6 status bytes and 1 checksum byte, 11 in all;
        /// the BIT_2 packet carries 8 status bytes, giving 13.
        /// </summary>
        public const int BIT_PACKET_SIZE = 11;
        public const int BIT2_PACKET_SIZE = 13;
        public const int METADATA_PACKET_SIZE = 32;
        /// <summary>
        /// String sizes are twice the byte sizes because each byte travels as two hex characters,
        /// e.g. 11 bytes become 22 characters and 36 become 72.
        /// </summary>
        public const int BIT_PACKET_STRING_SIZE = 22;
        public const int BIT2_PACKET_STRING_SIZE = 26;
        public const int RECORD_A_STRING_SIZE = 72;
		public const int RECORD_B_STRING_SIZE = 80;
		public const int RECORD_C_STRING_SIZE = 76;

        public const int RECORD_MAX_SIZE = 56;
        
		// max packets and sequence numbers
		public const int MAX_SEQ_NUMBER = 128;

		// record data format header
		public const uint HEADER_REC_A = 0xFE81FF55;
		/// <summary>
		/// The record headers share the leading bytes FE 81 FF and differ only in the last (55, 56,
		/// 57 for A, B, C), while the BIT headers use FE 81 00 followed by AA or AB.
		/// ProcessImuBITRecord parses the first 8 hex characters as a single base-16 number, so
		/// these values are written in the frame's own byte order.
		/// </summary>
		public const uint HEADER_REC_B = 0xFE81FF56;
		public const uint HEADER_REC_C = 0xFE81FF57;
        public const uint HEADER_REC_BIT = 0xFE8100AA;
        public const uint HEADER_REC_BIT_2 = 0xFE8100AB;

        // BIT header info
        public const int BIT_DATA_1 = 4;
		/// <summary>
		/// BIT_DATA_1 to BIT_DATA_8 are the packet offsets 4..11 of the status bytes that follow
		/// the 4-byte header.
		/// </summary>
		private const int BIT_DATA_2 = 5;
		private const int BIT_DATA_3 = 6;
		private const int BIT_DATA_4 = 7;
		private const int BIT_DATA_5 = 8;
		private const int BIT_DATA_6 = 9;
		private const int BIT_DATA_7 = 10;
		private const int BIT_DATA_8 = 11;
		/// <summary>
		/// BIT_CHECKSUM equals BIT_DATA_7 because the shorter packet ends after six status bytes.
		/// BIT2_CHECKSUM, at 12, follows BIT_DATA_8; ProcessImuBITRecord uses it by name, and the
		/// shorter packet's index as a literal 10.
		/// </summary>
		private const int BIT_CHECKSUM = 10;
        private const int BIT2_CHECKSUM = 12;
        


        //MISC constant
        private const int MAX_BUFFER_SIZE = 64;
        private const int MAX_ERROR_BUFFER_SIZE = 256;
        
		// constants for rotating byte orders
		private const uint LOW_WORD_MASK = 0x0000FFFF;
		/// <summary>
		/// ReverseUInt32Bytes uses BYTE_MASK for the lowest byte of its input.
		/// </summary>
		private const uint HIGH_WORD_MASK = 0xFFFF0000;
		private const uint BYTE_MASK = 0x000000FF;

		// temperature and mag check values
		private const float MAG_FIELD_INVALID_MAX = 10.0f;
		private const float MAG_FIELD_INVALID_MIN = -10.0f;
		
        private const float TEMPERATURE_INVALID_MAX = 75.0f;
        private const float TEMPERATURE_INVALID_MIN = -50.0f;

        // BIT failure bit positions
        public const int FAILED_GYRO_A_SLD = 0;
        /// <summary>
        /// Bit positions come in runs of 0..7, one run per BIT status byte in order, so a value
        /// means something only together with its run. The eighth run holds FAILED_GCB_ADC_COMMS =
        /// 0 and FAILED_MSYNC_EXTERNAL = 1, matching the byte 7 masks 0x01 and 0x02 in
        /// ProcessImuBITRecord. Position 7 is reserved in every full run, and no 0x80 mask is
        /// tested anywhere.
        /// </summary>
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
        public const int FAILED_GCB_ADC_COMMS = 0;
        public const int FAILED_MSYNC_EXTERNAL = 1;
		

		
        /// <summary>
        /// Swaps the four bytes end for end, e.g. 0x11223344 becomes 0x44332211, and applying it
        /// twice gives back the input. The frame processors apply it to BitConverter.ToUInt32
        /// results, which on a little-endian host come out reversed relative to the frame's
        /// big-endian bytes.
        /// </summary>
        public static uint ReverseUInt32Bytes(uint value)
        {
            return (value & BYTE_MASK) << 24 |
                (value & 0x0000FF00) << 8 |
                 (value & 0x00FF0000) >> 8 |
                 (value & 0xFF000000) >> 24;
        }

        /// <summary>
        /// Swaps the two bytes of a 16-bit value, e.g. 0x1234 becomes 0x3412. The int arithmetic is
        /// cast back to ushort, so the result is unsigned and callers cast it to Int16 themselves
        /// when the field can be negative.
        /// </summary>
        public static ushort ReverseUInt16Bytes(ushort value)
        {
            return (ushort)((value & 0xFF) << 8 | (value & 0xFF00) >> 8);
        }

        // Sum the element bytes of a buffer for a checksum
        public static int iCheckSum(byte[] pucaBuf, int iLen)
        {
            int i;
            int iSum = 0;
            for (i = 0; i < iLen; i++)
            {
                // Because + binds tighter than &, the mask applies to the running total, so the
                // sum is kept modulo 256 at every step and the result lies in 0..255: bytes F0
                // then 20 give F0, then 110 masked to 10. Only the first iLen bytes are summed; an
                // iLen of zero returns 0, and an iLen past the array's end throws
                // IndexOutOfRangeException.
                iSum = iSum + pucaBuf[i] & 0xFF;
            }
            return iSum;
        }


        // Check that the packet is in order
        private static int iCheckSeqErr(int iSeqNumber, int iExpectedSeq,
          int iFirstDataPacket, StreamWriter ErrFile)
        {
            // The check is skipped whenever iFirstDataPacket is anything other than PASS (0),
            // which lets a caller accept the first packet's number unchecked.
            int ret = PASS;

            // check sequence number except for first packet, unless this is the first data packet
            if ((iSeqNumber != iExpectedSeq) && (iFirstDataPacket == IMU.PASS))
            {
                // On a mismatch the writer is flushed and closed here, so later writes through the
                // caller's reference throw ObjectDisposedException. Setting the parameter to null
                // clears only this method's copy of the reference, not the caller's variable.
                ErrFile.WriteLine("Seq Number %d doesn't match expected %d. ", iSeqNumber, iExpectedSeq);
                ErrFile.Flush();
                ErrFile.Close();
                ErrFile = null;
                ret = FAIL;
            }

            return ret;
        }


        /// <summary>
        /// Decodes one record A frame from zFullFrameByteBuffer: header at 0..3, six 4-byte floats
        /// at 4..27 (three rotation, then three acceleration), status at 28, sequence at 29,
        /// temperature at 30..31 and CRC at 32..35. strImuFrameString is only displayed as-is in
        /// the logging view, and the CRC is displayed but not checked here. A BitConverter read
        /// past the end of a short buffer throws, and the catch below reduces that to a console
        /// line.
        /// </summary>
        public void ProcesImuRevAFrame(string strImuFrameString, byte uiByteFormatType, Form1 form1Object , Form1.SerialReadTypeEnum SerialReadType , byte[] zFullFrameByteBuffer)
        {
            // full record
            ztagRecAFrameStruct zaImuFrame = new ztagRecAFrameStruct();
            float fTemperature;
            // Converted before the try, so a value Convert.ToInt16 cannot turn into a short goes
            // to the caller instead of reaching the catch. The result decides the throttling
            // below: above 100 text refreshes are thinned, and at 100 or less every frame is
            // shown.
            Int16 i16DataRate = Convert.ToInt16(form1Object.GetDataRate());

            /* configure the byte offset for the values that are going to be extracted */

            try
            {

                // Only three read modes are handled; for any other SerialReadType the frame passes
                // through without output.
                if (SerialReadType == Form1.SerialReadTypeEnum.IMU_SENSORS)
                {
                    //rot_x
                    zaImuFrame.rGyroX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 4);

                    //rot_y
                    zaImuFrame.rGyroY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 8);

                    //rot_z
                    zaImuFrame.rGyroZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 12);

                    //accel_x
                    zaImuFrame.rAccelX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 16);

                    //accel_y
                    zaImuFrame.rAccelY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 20);

                    //accel_z
                    zaImuFrame.rAccelZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 24);

                    //imu temperature (sensor)
                    UInt16 test = System.BitConverter.ToUInt16(zFullFrameByteBuffer, 30);
                    // The two temperature bytes are read in host order, swapped back, then
                    // reinterpreted as signed by the cast that follows. Bytes 0x09 0xC4 give 2500,
                    // and 0xFF 0x38 give 65336, which the cast turns into -200.
                    test = ReverseUInt16Bytes(test);

                    zaImuFrame.i16Temp = (Int16)test;

                    //Note: temperature is in internal units of degrees Celsius times 100.
                    fTemperature = zaImuFrame.i16Temp;

                    // With blnTempUnitsIs100 set, the raw value is divided by 100, so 2500 shows
                    // as 25 and -200 as -2; otherwise the raw integer is shown and plotted
                    // unscaled.
                    if (form1Object.blnTempUnitsIs100 == true)
                    {
                        fTemperature = fTemperature / 100.0F;
                    }

                    // Only the text boxes are thinned above 100; the plot series and the min/max
                    // tracking below still receive every frame.
                    if (i16DataRate > 100)
                    {
                        // intDownSampleCount is tested before it is raised, so counts 0..9 skip
                        // the display and the frame that finds 10 displays and resets it. The
                        // display therefore comes once every eleven frames.
                        if (intDownSampleCount == 10)
                        {
                            // Rotations use "e4", scientific notation with four decimals (0.00123
                            // shows as 1.2300e-003); accelerations use fixed "0.0000"; temperature
                            // uses the default float format.
                            form1Object.SetText(form1Object.tbSensorGyroX, zaImuFrame.rGyroX.ToString("e4"));
                            form1Object.SetText(form1Object.tbSensorGyroY, zaImuFrame.rGyroY.ToString("e4"));
                            form1Object.SetText(form1Object.tbSensorGyroZ, zaImuFrame.rGyroZ.ToString("e4"));

                            form1Object.SetText(form1Object.tbSensorAccelX, zaImuFrame.rAccelX.ToString("0.0000"));
                            form1Object.SetText(form1Object.tbSensorAccelY, zaImuFrame.rAccelY.ToString("0.0000"));
                            form1Object.SetText(form1Object.tbSensorAccelZ, zaImuFrame.rAccelZ.ToString("0.0000"));

                            form1Object.SetText(form1Object.tbTempSensor, fTemperature.ToString());
                            intDownSampleCount = 0;
                        }
                        else
                        {
                            intDownSampleCount++;
                        }
                    }
                    else
                    {
                        // At 100 or less every frame updates all text boxes and intDownSampleCount
                        // is left as it is, so the count resumes where it stopped if the rate
                        // later rises above 100.
                        form1Object.SetText(form1Object.tbSensorGyroX, zaImuFrame.rGyroX.ToString("e4"));
                        form1Object.SetText(form1Object.tbSensorGyroY, zaImuFrame.rGyroY.ToString("e4"));
                        form1Object.SetText(form1Object.tbSensorGyroZ, zaImuFrame.rGyroZ.ToString("e4"));

                        form1Object.SetText(form1Object.tbSensorAccelX, zaImuFrame.rAccelX.ToString("0.0000"));
                        form1Object.SetText(form1Object.tbSensorAccelY, zaImuFrame.rAccelY.ToString("0.0000"));
                        form1Object.SetText(form1Object.tbSensorAccelZ, zaImuFrame.rAccelZ.ToString("0.0000"));

                        form1Object.SetText(form1Object.tbTempSensor, fTemperature.ToString());
                    }
                    // These calls run on every frame whatever the data rate; the temperature
                    // series is shifted first, then min/max tracking, then the six axis series.
                    form1Object.shiftData(form1Object.rTemperatureDataSeries, fTemperature);
                    ProcessMaxMinValues(form1Object, zaImuFrame);
                    form1Object.shiftData(form1Object.rAccelDataSeriesX, zaImuFrame.rAccelX);
                    form1Object.shiftData(form1Object.rAccelDataSeriesY, zaImuFrame.rAccelY);
                    form1Object.shiftData(form1Object.rAccelDataSeriesZ, zaImuFrame.rAccelZ);

                    form1Object.shiftData(form1Object.rGyroDataSeriesX, zaImuFrame.rGyroX);
                    form1Object.shiftData(form1Object.rGyroDataSeriesY, zaImuFrame.rGyroY);
                    form1Object.shiftData(form1Object.rGyroDataSeriesZ, zaImuFrame.rGyroZ);
                }
                else if (SerialReadType == Form1.SerialReadTypeEnum.IMU_HORIZON)
                {
                    //parse only necessary data for the swing tab so that it is a lot faster

                    //rot_x
                    zaImuFrame.rGyroX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 4);

                    //rot_y
                    zaImuFrame.rGyroY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 8);

                    //rot_z
                    zaImuFrame.rGyroZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 12);

                    //accel_x
                    zaImuFrame.rAccelX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 16);

                    //accel_y
                    zaImuFrame.rAccelY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 20);

                    //accel_z
                    zaImuFrame.rAccelZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 24);

                    //imu err
                    zaImuFrame.ui8Status = zFullFrameByteBuffer[28];

                    // The status byte from offset 28 is passed along with the six axes.
                    // Temperature, sequence and CRC are not decoded in this mode, no counter is
                    // touched so every frame reaches ProcessHorizonPaint, and
                    // form1Object.ui8StatusValue is left unchanged.
                    form1Object.ProcessHorizonPaint(zaImuFrame.rAccelX, zaImuFrame.rAccelY, zaImuFrame.rAccelZ,
                                                    zaImuFrame.rGyroX, zaImuFrame.rGyroY, zaImuFrame.rGyroZ, zaImuFrame.ui8Status);
                    
                }
                else if (SerialReadType == Form1.SerialReadTypeEnum.IMU_LOGGING)
                {
                    // Above 100 a frame is decoded only when it is displayed, so nine frames out
                    // of ten are not parsed at all in this mode.
                    if (i16DataRate > 100)
                    {
                        // The counter is raised before the test, so it reaches 10 on the tenth
                        // frame after a reset, and one frame in ten is shown.
                        iOutputCounter++;

                        // make it up to 10 times a second. But only do it 1 out of the 10 times
                        if (iOutputCounter == 10)
                        {
                            // The counter is reset before decoding, so the next display comes ten
                            // frames later even if the decoding below throws into the catch.
                            iOutputCounter = 0;

                            //rot_x
                            zaImuFrame.rGyroX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 4);

                            //rot_y
                            zaImuFrame.rGyroY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 8);

                            //rot_z
                            zaImuFrame.rGyroZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 12);

                            //accel_x
                            zaImuFrame.rAccelX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 16);

                            //accel_y
                            zaImuFrame.rAccelY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 20);

                            //accel_z
                            zaImuFrame.rAccelZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 24);

                            //imu seq number
                            zaImuFrame.ui8Seq = zFullFrameByteBuffer[29];

                            //seq num
                            form1Object.SetText(form1Object.tbSeqNumber, zaImuFrame.ui8Seq.ToString());

                            //rot_x
                            form1Object.SetText(form1Object.tbGyroX, zaImuFrame.rGyroX.ToString("e4"));

                            //rot_y
                            form1Object.SetText(form1Object.tbGyroY, zaImuFrame.rGyroY.ToString("e4"));

                            //rot_z
                            form1Object.SetText(form1Object.tbGyroZ, zaImuFrame.rGyroZ.ToString("e4"));

                            //accel_x
                            form1Object.SetText(form1Object.tbAccelX, zaImuFrame.rAccelX.ToString("0.0000"));

                            //accel_y
                            form1Object.SetText(form1Object.tbAccelY, zaImuFrame.rAccelY.ToString("0.0000"));

                            //accel_z
                            form1Object.SetText(form1Object.tbAccelZ, zaImuFrame.rAccelZ.ToString("0.0000"));

                            // Same swap, signed cast and scaling as in the sensors mode, but the
                            // result goes only to tbTemperature; the logging mode neither plots
                            // nor tracks extremes.
                            UInt16 test = System.BitConverter.ToUInt16(zFullFrameByteBuffer, 30);
                            test = ReverseUInt16Bytes(test);

                            zaImuFrame.i16Temp = (Int16)test;

                            //Note: temperature is in internal units of degrees Celsius times 100.
                            fTemperature = zaImuFrame.i16Temp;

                            if (form1Object.blnTempUnitsIs100 == true)
                            {
                                fTemperature = fTemperature / 100.0F;

                            }

                            form1Object.SetText(form1Object.tbTemperature, fTemperature.ToString());

                            //crc
                            UInt32 crctest = System.BitConverter.ToUInt32(zFullFrameByteBuffer, 32);

                            // The CRC from offsets 32..35 is byte-swapped and shown for inspection
                            // only; nothing here compares it with the frame contents. The CRC and
                            // sequence error counts shown next are read from form1Object as they
                            // stand, and this method never changes them.
                            zaImuFrame.ui32CRC = ReverseUInt32Bytes(crctest);
                            // "X" gives uppercase hex without leading zeros, so a CRC of
                            // 0x00AB12CD shows as AB12CD.
                            form1Object.SetText(form1Object.tbCheckSum, zaImuFrame.ui32CRC.ToString("X"));


                            //print out as hex
                            form1Object.SetText(form1Object.tbHexOutPut, strImuFrameString);

                            form1Object.SetText(form1Object.tbDCCrcFailures, form1Object.intImuCrcError.ToString());

                            form1Object.SetText(form1Object.tbDCSeqErrors, form1Object.intImuSeqNumError.ToString());

                            //led status bits
                            zaImuFrame.ui8Status = zFullFrameByteBuffer[28];
                            // In this throttled path ui8StatusValue changes only on displayed
                            // frames, so above 100 it can trail the stream by up to nine frames.
                            form1Object.ui8StatusValue = zaImuFrame.ui8Status;
                            form1Object.SetText(form1Object.tbStatus, zaImuFrame.ui8Status.ToString("X"));
                        }
                    }
                    else
                    {
                        //rot_x
                        zaImuFrame.rGyroX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 4);

                        //rot_y
                        zaImuFrame.rGyroY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 8);

                        //rot_z
                        zaImuFrame.rGyroZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 12);

                        //accel_x
                        zaImuFrame.rAccelX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 16);

                        //accel_y
                        zaImuFrame.rAccelY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 20);

                        //accel_z
                        zaImuFrame.rAccelZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 24);

                        //imu seq number
                        zaImuFrame.ui8Seq = zFullFrameByteBuffer[29];

                        // At 100 or less every frame is decoded and shown in full, with the same
                        // fields as the throttled path above.
                        form1Object.SetText(form1Object.tbSeqNumber, zaImuFrame.ui8Seq.ToString());

                        //rot_x
                        form1Object.SetText(form1Object.tbGyroX, zaImuFrame.rGyroX.ToString("e4"));

                        //rot_y
                        form1Object.SetText(form1Object.tbGyroY, zaImuFrame.rGyroY.ToString("e4"));

                        //rot_z
                        form1Object.SetText(form1Object.tbGyroZ, zaImuFrame.rGyroZ.ToString("e4"));

                        //accel_x
                        form1Object.SetText(form1Object.tbAccelX, zaImuFrame.rAccelX.ToString("0.0000"));

                        //accel_y
                        form1Object.SetText(form1Object.tbAccelY, zaImuFrame.rAccelY.ToString("0.0000"));

                        //accel_z
                        form1Object.SetText(form1Object.tbAccelZ, zaImuFrame.rAccelZ.ToString("0.0000"));

                        UInt16 test = System.BitConverter.ToUInt16(zFullFrameByteBuffer, 30);
                        test = ReverseUInt16Bytes(test);

                        zaImuFrame.i16Temp = (Int16)test;

                        //Note: temperature is in internal units of degrees Celsius times 100.
                        fTemperature = zaImuFrame.i16Temp;

                        if (form1Object.blnTempUnitsIs100 == true)
                        {
                            fTemperature = fTemperature / 100.0F;

                        }

                        form1Object.SetText(form1Object.tbTemperature, fTemperature.ToString());

                        //crc
                        UInt32 crctest = System.BitConverter.ToUInt32(zFullFrameByteBuffer, 32);

                        zaImuFrame.ui32CRC = ReverseUInt32Bytes(crctest);
                        form1Object.SetText(form1Object.tbCheckSum, zaImuFrame.ui32CRC.ToString("X"));


                        //print out as hex
                        form1Object.SetText(form1Object.tbHexOutPut, strImuFrameString);

                        form1Object.SetText(form1Object.tbDCCrcFailures, form1Object.intImuCrcError.ToString());

                        form1Object.SetText(form1Object.tbDCSeqErrors, form1Object.intImuSeqNumError.ToString());

                        //led status bits
                        zaImuFrame.ui8Status = zFullFrameByteBuffer[28];
                        // Here ui8StatusValue follows every frame.
                        form1Object.ui8StatusValue = zaImuFrame.ui8Status;
                        form1Object.SetText(form1Object.tbStatus, zaImuFrame.ui8Status.ToString("X"));
                    }
                }

            }
            catch
            {
                // Any exception ends this frame's processing with a console line. Text already set
                // stays on screen, and the static counters keep whatever value they reached.
                System.Console.WriteLine(" ERROR: ProcesImuRevAFrame ");
            }
        }

        /// <summary>
        /// Widens the form's running minimum and maximum for each accelerometer and gyro axis with
        /// this frame's values; in this file it is called only from the record A sensors path. The
        /// starting extremes are whatever the form holds: with both accel X limits at 0 and
        /// readings 0.3 then 0.5, the minimum stays 0 and the maximum becomes 0.5. A NaN reading
        /// fails every comparison and is never recorded.
        /// </summary>
        public void ProcessMaxMinValues(Form1 form1Object, ztagRecAFrameStruct zaImuFrame)
        {
            if (form1Object.rAccelXMinValue > zaImuFrame.rAccelX)
            {
                form1Object.rAccelXMinValue = zaImuFrame.rAccelX;
            }
            if (form1Object.rAccelYMinValue > zaImuFrame.rAccelY)
            {
                form1Object.rAccelYMinValue = zaImuFrame.rAccelY;
            }
            if (form1Object.rAccelZMinValue > zaImuFrame.rAccelZ)
            {
                form1Object.rAccelZMinValue = zaImuFrame.rAccelZ;
            }
            if (form1Object.rAccelXMaxValue < zaImuFrame.rAccelX)
            {
                form1Object.rAccelXMaxValue = zaImuFrame.rAccelX;
            }
            if (form1Object.rAccelYMaxValue < zaImuFrame.rAccelY)
            {
                form1Object.rAccelYMaxValue = zaImuFrame.rAccelY;
            }
            if (form1Object.rAccelZMaxValue < zaImuFrame.rAccelZ)
            {
                form1Object.rAccelZMaxValue = zaImuFrame.rAccelZ;
            }
            if (form1Object.rGyroXMinValue > zaImuFrame.rGyroX)
            {
                form1Object.rGyroXMinValue = zaImuFrame.rGyroX;
            }
            if (form1Object.rGyroYMinValue > zaImuFrame.rGyroY)
            {
                form1Object.rGyroYMinValue = zaImuFrame.rGyroY;
            }
            if (form1Object.rGyroZMinValue > zaImuFrame.rGyroZ)
            {
                form1Object.rGyroZMinValue = zaImuFrame.rGyroZ;
            }

            if (form1Object.rGyroXMaxValue < zaImuFrame.rGyroX)
            {
                form1Object.rGyroXMaxValue = zaImuFrame.rGyroX;
            }
            if (form1Object.rGyroYMaxValue < zaImuFrame.rGyroY)
            {
                form1Object.rGyroYMaxValue = zaImuFrame.rGyroY;
            }
            if (form1Object.rGyroZMaxValue < zaImuFrame.rGyroZ)
            {
                form1Object.rGyroZMaxValue = zaImuFrame.rGyroZ;
            }
        }

		/// <summary>
		/// Same three-mode handling as record A, but record B has a 4-byte field at 28..31
		/// (ui32Timestamp in the struct). That moves status to 32, sequence to 33, temperature to
		/// 34..35 and CRC to 36..39, so record A's offsets must not be reused here.
		/// </summary>
		public void ProcesImuRevBFrame ( string strImuFrameString, byte uiByteFormatType , Form1 form1Object , Form1.SerialReadTypeEnum SerialReadType , byte[] zFullFrameByteBuffer )
		{
				// full record
				ztagRecBFrameStruct zaImuFrame = new ztagRecBFrameStruct();
				float fTemperature;
                // As in record A, converted outside the try, so a failed conversion reaches the
                // caller.
                Int16 i16DataRate = Convert.ToInt16(form1Object.GetDataRate());


            try
            {
                if (SerialReadType == Form1.SerialReadTypeEnum.IMU_SENSORS)
                {
                    //rot_x
                    zaImuFrame.rGyroX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 4);

                    //rot_y
                    zaImuFrame.rGyroY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 8);

                    //rot_z
                    zaImuFrame.rGyroZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 12);

                    //accel_x
                    zaImuFrame.rAccelX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 16);

                    //accel_y
                    zaImuFrame.rAccelY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 20);

                    //accel_z
                    zaImuFrame.rAccelZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 24);

                    //imu temperature (sensor)
                    UInt16 test = System.BitConverter.ToUInt16(zFullFrameByteBuffer, 34);
                    // Temperature sits at 34..35 in record B, after status and sequence. The swap
                    // and signed cast match record A: bytes 0x0A 0x28 give 2600, shown as 26 with
                    // the 1/100 scaling.
                    test = ReverseUInt16Bytes(test);

                    zaImuFrame.i16Temp = (Int16)test;

                    //Note: temperature is in internal units of degrees Celsius times 100.
                    fTemperature = zaImuFrame.i16Temp;

                    if (form1Object.blnTempUnitsIs100 == true)
                    {
                        fTemperature = fTemperature / 100.0F;

                    }

                    if (i16DataRate > 100)
                    {
                        // This shares intDownSampleCount with records A and C, so a stream that
                        // switches record type continues the same eleven-frame cadence instead of
                        // restarting it.
                        if (intDownSampleCount == 10)
                        {
                            form1Object.SetText(form1Object.tbSensorGyroX, zaImuFrame.rGyroX.ToString("e4"));
                            form1Object.SetText(form1Object.tbSensorGyroY, zaImuFrame.rGyroY.ToString("e4"));
                            form1Object.SetText(form1Object.tbSensorGyroZ, zaImuFrame.rGyroZ.ToString("e4"));

                            form1Object.SetText(form1Object.tbSensorAccelX, zaImuFrame.rAccelX.ToString("0.0000"));
                            form1Object.SetText(form1Object.tbSensorAccelY, zaImuFrame.rAccelY.ToString("0.0000"));
                            form1Object.SetText(form1Object.tbSensorAccelZ, zaImuFrame.rAccelZ.ToString("0.0000"));

                            form1Object.SetText(form1Object.tbTempSensor, fTemperature.ToString());
                            intDownSampleCount = 0;
                        }
                        else
                        {
                            intDownSampleCount++;
                        }
                    }
                    else
                    {
                        form1Object.SetText(form1Object.tbSensorGyroX, zaImuFrame.rGyroX.ToString("e4"));
                        form1Object.SetText(form1Object.tbSensorGyroY, zaImuFrame.rGyroY.ToString("e4"));
                        form1Object.SetText(form1Object.tbSensorGyroZ, zaImuFrame.rGyroZ.ToString("e4"));

                        form1Object.SetText(form1Object.tbSensorAccelX, zaImuFrame.rAccelX.ToString("0.0000"));
                        form1Object.SetText(form1Object.tbSensorAccelY, zaImuFrame.rAccelY.ToString("0.0000"));
                        form1Object.SetText(form1Object.tbSensorAccelZ, zaImuFrame.rAccelZ.ToString("0.0000"));

                        form1Object.SetText(form1Object.tbTempSensor, fTemperature.ToString());
                    }

                    // All seven series receive every frame regardless of throttling; here the
                    // temperature series comes last.
                    form1Object.shiftData(form1Object.rAccelDataSeriesX, zaImuFrame.rAccelX);
                    form1Object.shiftData(form1Object.rAccelDataSeriesY, zaImuFrame.rAccelY);
                    form1Object.shiftData(form1Object.rAccelDataSeriesZ, zaImuFrame.rAccelZ);


                    form1Object.shiftData(form1Object.rGyroDataSeriesX, zaImuFrame.rGyroX);
                    form1Object.shiftData(form1Object.rGyroDataSeriesY, zaImuFrame.rGyroY);
                    form1Object.shiftData(form1Object.rGyroDataSeriesZ, zaImuFrame.rGyroZ);
                    form1Object.shiftData(form1Object.rTemperatureDataSeries, fTemperature);

                }
                else if (SerialReadType == Form1.SerialReadTypeEnum.IMU_HORIZON)
                {
                    //parse only necessary data for the swing tab so that it is a lot faster

                    //rot_x
                    zaImuFrame.rGyroX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 4);

                    //rot_y
                    zaImuFrame.rGyroY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 8);

                    //rot_z
                    zaImuFrame.rGyroZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 12);

                    //accel_x
                    zaImuFrame.rAccelX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 16);

                    //accel_y
                    zaImuFrame.rAccelY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 20);

                    //accel_z
                    zaImuFrame.rAccelZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 24);

                    //imu err
                    zaImuFrame.ui8Status = zFullFrameByteBuffer[32];

                    //need to place here to be able to paint cross
                    form1Object.ProcessHorizonPaint(zaImuFrame.rAccelX, zaImuFrame.rAccelY, zaImuFrame.rAccelZ,
                                                    zaImuFrame.rGyroX, zaImuFrame.rGyroY, zaImuFrame.rGyroZ, zaImuFrame.ui8Status);

                }
                else if (SerialReadType == Form1.SerialReadTypeEnum.IMU_LOGGING)
                {

                    // Same one-in-ten logging cadence as record A, sharing iOutputCounter with it.
                    if (i16DataRate > 100)
                    {
                        iOutputCounter++;

                        // make it up to 10 times a second. But only do it 1 out of the 10 times
                        if (iOutputCounter == 10)
                        {
                            // Reset before decoding, as in record A, so a throw below does not
                            // disturb the cadence.
                            iOutputCounter = 0;

                            //rot_x
                            zaImuFrame.rGyroX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 4);

                            //rot_y
                            zaImuFrame.rGyroY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 8);

                            //rot_z
                            zaImuFrame.rGyroZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 12);

                            //accel_x
                            zaImuFrame.rAccelX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 16);

                            //accel_y
                            zaImuFrame.rAccelY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 20);

                            //accel_z
                            zaImuFrame.rAccelZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 24);

                            //imu seq number
                            zaImuFrame.ui8Seq = zFullFrameByteBuffer[33];

                            // In record B the sequence byte comes from offset 33.
                            form1Object.SetText(form1Object.tbSeqNumber, zaImuFrame.ui8Seq.ToString());

                            //rot_x
                            form1Object.SetText(form1Object.tbGyroX, zaImuFrame.rGyroX.ToString("e4"));

                            //rot_y
                            form1Object.SetText(form1Object.tbGyroY, zaImuFrame.rGyroY.ToString("e4"));

                            //rot_z
                            form1Object.SetText(form1Object.tbGyroZ, zaImuFrame.rGyroZ.ToString("e4"));

                            //accel_x
                            form1Object.SetText(form1Object.tbAccelX, zaImuFrame.rAccelX.ToString("0.0000"));

                            //accel_y
                            form1Object.SetText(form1Object.tbAccelY, zaImuFrame.rAccelY.ToString("0.0000"));

                            //accel_z
                            form1Object.SetText(form1Object.tbAccelZ, zaImuFrame.rAccelZ.ToString("0.0000"));

                            //crc
                            UInt32 crctest = System.BitConverter.ToUInt32(zFullFrameByteBuffer, 36);

                            // Record B's CRC at 36..39 is swapped and shown only. It is read
                            // before the temperature here, which changes nothing because each
                            // value goes to its own text box.
                            zaImuFrame.ui32CRC = ReverseUInt32Bytes(crctest);
                            form1Object.SetText(form1Object.tbCheckSum, zaImuFrame.ui32CRC.ToString("X"));

                            UInt16 test = System.BitConverter.ToUInt16(zFullFrameByteBuffer, 34);
                            test = ReverseUInt16Bytes(test);

                            zaImuFrame.i16Temp = (Int16)test;

                            //Note: temperature is in internal units of degrees Celsius times 100.
                            fTemperature = zaImuFrame.i16Temp;

                            if (form1Object.blnTempUnitsIs100 == true)
                            {
                                fTemperature = fTemperature / 100.0F;

                            }

                            form1Object.SetText(form1Object.tbTemperature, fTemperature.ToString());

                            //print out as hex
                            form1Object.SetText(form1Object.tbHexOutPut, strImuFrameString);

                            form1Object.SetText(form1Object.tbDCCrcFailures, form1Object.intImuCrcError.ToString());

                            form1Object.SetText(form1Object.tbDCSeqErrors, form1Object.intImuSeqNumError.ToString());

                            //led status bits
                            zaImuFrame.ui8Status = zFullFrameByteBuffer[32];
                            form1Object.ui8StatusValue = zaImuFrame.ui8Status;
                            form1Object.SetText(form1Object.tbStatus, zaImuFrame.ui8Status.ToString("X"));
                        }
                    }
                    else
                    {
                        //rot_x
                        zaImuFrame.rGyroX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 4);

                        //rot_y
                        zaImuFrame.rGyroY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 8);

                        //rot_z
                        zaImuFrame.rGyroZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 12);

                        //accel_x
                        zaImuFrame.rAccelX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 16);

                        //accel_y
                        zaImuFrame.rAccelY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 20);

                        //accel_z
                        zaImuFrame.rAccelZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 24);

                        //imu seq number
                        zaImuFrame.ui8Seq = zFullFrameByteBuffer[33];

                        form1Object.SetText(form1Object.tbSeqNumber, zaImuFrame.ui8Seq.ToString());

                        //rot_x
                        form1Object.SetText(form1Object.tbGyroX, zaImuFrame.rGyroX.ToString("e4"));

                        //rot_y
                        form1Object.SetText(form1Object.tbGyroY, zaImuFrame.rGyroY.ToString("e4"));

                        //rot_z
                        form1Object.SetText(form1Object.tbGyroZ, zaImuFrame.rGyroZ.ToString("e4"));

                        //accel_x
                        form1Object.SetText(form1Object.tbAccelX, zaImuFrame.rAccelX.ToString("0.0000"));

                        //accel_y
                        form1Object.SetText(form1Object.tbAccelY, zaImuFrame.rAccelY.ToString("0.0000"));

                        //accel_z
                        form1Object.SetText(form1Object.tbAccelZ, zaImuFrame.rAccelZ.ToString("0.0000"));

                        //crc
                        UInt32 crctest = System.BitConverter.ToUInt32(zFullFrameByteBuffer, 36);

                        zaImuFrame.ui32CRC = ReverseUInt32Bytes(crctest);
                        form1Object.SetText(form1Object.tbCheckSum, zaImuFrame.ui32CRC.ToString("X"));

                        UInt16 test = System.BitConverter.ToUInt16(zFullFrameByteBuffer, 34);
                        test = ReverseUInt16Bytes(test);

                        zaImuFrame.i16Temp = (Int16)test;

                        //Note: temperature is in internal units of degrees Celsius times 100.
                        fTemperature = zaImuFrame.i16Temp;

                        if (form1Object.blnTempUnitsIs100 == true)
                        {
                            fTemperature = fTemperature / 100.0F;

                        }

                        form1Object.SetText(form1Object.tbTemperature, fTemperature.ToString());

                        //print out as hex
                        form1Object.SetText(form1Object.tbHexOutPut, strImuFrameString);

                        form1Object.SetText(form1Object.tbDCCrcFailures, form1Object.intImuCrcError.ToString());

                        form1Object.SetText(form1Object.tbDCSeqErrors, form1Object.intImuSeqNumError.ToString());

                        //led status bits
                        zaImuFrame.ui8Status = zFullFrameByteBuffer[32];
                        form1Object.ui8StatusValue = zaImuFrame.ui8Status;
                        form1Object.SetText(form1Object.tbStatus, zaImuFrame.ui8Status.ToString("X"));
                    }
                }
           }
            catch
            {
                // As with record A, any exception is reduced to a console line and partial updates
                // stay.
                System.Console.WriteLine(" ERROR: ProcesImuRevBFrame ");
            }
        }

        /// <summary>
        /// Record C carries one multiplexed 4-byte float at 28..31 in place of a 16-bit
        /// temperature, and the sequence number modulo 4 chooses its meaning: 0 is temperature, and
        /// 1 to 3 are magnetometer X, Y and Z. Status is at 32, sequence at 33 and CRC at 34..37.
        /// The sensors mode routes the value to the matching series on every frame, and the logging
        /// mode varies its display cycle so that each slot gets shown.
        /// </summary>
        public void ProcesImuRevCFrame (string strImuFrameString, byte uiByteFormatType , Form1 form1Object , Form1.SerialReadTypeEnum SerialReadType , byte[] zFullFrameByteBuffer )
		{
			// full record
			ztagRecCFrameStruct zaImuFrame = new ztagRecCFrameStruct();
			int iFormat;
            // Converted before the try, as in the other processors.
            Int16 i16DataRate = Convert.ToInt16(form1Object.GetDataRate());
            
            try
            {
                if (SerialReadType == Form1.SerialReadTypeEnum.IMU_SENSORS)
                {

                    //rot_x
                    zaImuFrame.rGyroX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 4);

                    //rot_y
                    zaImuFrame.rGyroY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 8);

                    //rot_z
                    zaImuFrame.rGyroZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 12);

                    //accel_x
                    zaImuFrame.rAccelX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 16);

                    //accel_y
                    zaImuFrame.rAccelY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 20);

                    //accel_z
                    zaImuFrame.rAccelZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 24);

                    

                    // Gyro and accel text thinning uses the same shared intDownSampleCount as
                    // records A and B. The counter is updated here, before the multiplexed value
                    // below is examined.
                    if (i16DataRate > 100)
                    {
                        if (intDownSampleCount == 10)
                        {
                            //rot_x
                            form1Object.SetText(form1Object.tbSensorGyroX, zaImuFrame.rGyroX.ToString("e4"));

                            //rot_y
                            form1Object.SetText(form1Object.tbSensorGyroY, zaImuFrame.rGyroY.ToString("e4"));

                            //rot_z
                            form1Object.SetText(form1Object.tbSensorGyroZ, zaImuFrame.rGyroZ.ToString("e4"));

                            //accel_x
                            form1Object.SetText(form1Object.tbSensorAccelX, zaImuFrame.rAccelX.ToString("0.0000"));

                            //accel_y
                            form1Object.SetText(form1Object.tbSensorAccelY, zaImuFrame.rAccelY.ToString("0.0000"));

                            //accel_z
                            form1Object.SetText(form1Object.tbSensorAccelZ, zaImuFrame.rAccelZ.ToString("0.0000"));
                            intDownSampleCount = 0;
                        }
                        else
                        {
                            intDownSampleCount++;
                        }
                    }
                    else
                    {
                        //rot_x
                        form1Object.SetText(form1Object.tbSensorGyroX, zaImuFrame.rGyroX.ToString("e4"));

                        //rot_y
                        form1Object.SetText(form1Object.tbSensorGyroY, zaImuFrame.rGyroY.ToString("e4"));

                        //rot_z
                        form1Object.SetText(form1Object.tbSensorGyroZ, zaImuFrame.rGyroZ.ToString("e4"));

                        //accel_x
                        form1Object.SetText(form1Object.tbSensorAccelX, zaImuFrame.rAccelX.ToString("0.0000"));

                        //accel_y
                        form1Object.SetText(form1Object.tbSensorAccelY, zaImuFrame.rAccelY.ToString("0.0000"));

                        //accel_z
                        form1Object.SetText(form1Object.tbSensorAccelZ, zaImuFrame.rAccelZ.ToString("0.0000"));
                    }

                    //temperature/mag data
                    zaImuFrame.rTemperatureMagData = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 28);

                    //check seq number to decide what data this is
                    zaImuFrame.ui8Seq = zFullFrameByteBuffer[33];

                    // seq % 4 selects the slot: sequence 37 gives 1, magnetometer X, and sequence
                    // 40 gives 0, temperature. For a byte the result is always 0..3, so exactly
                    // one branch below runs.
                    iFormat = zaImuFrame.ui8Seq % 4;

                    //imu temperature
                    if (0 == iFormat)
                    {
                        //convert the CB temp
                        if (form1Object.blnTempUnitsIs100 == true)
                        {
                            // Only the temperature slot is divided by 100; the magnetometer slots
                            // are shown and plotted as read. The value is already a float here, so
                            // no signed cast is involved.
                            zaImuFrame.rTemperatureMagData = zaImuFrame.rTemperatureMagData / 100.0F;

                        }

                        //print cb temp only once every 10 packets for high data rates, every packet up to 100 Hz
                        if (intDownSampleCount == 10 || i16DataRate <= 100)
                        {
                            // Above 100 this test sees intDownSampleCount after the update above.
                            // The frame that displayed the gyro and accel boxes has just reset it
                            // to 0, so the slot text updates on the frame before, the one that
                            // raised it to 10, and the slot shown then depends on that frame's
                            // sequence number.
                            form1Object.SetText(form1Object.tbTempSensor, zaImuFrame.rTemperatureMagData.ToString());
                        }
                        //record this so we can data log. The Magnetometer data is only valid once a while so have to log it no matter what
                        form1Object.shiftData(form1Object.rTemperatureDataSeries, zaImuFrame.rTemperatureMagData);
                    }//Magentometer X
                    else if (1 == iFormat)
                    {
                        if (intDownSampleCount == 10 || i16DataRate <= 100)
                        {
                            form1Object.SetText(form1Object.tbMagSensorX, zaImuFrame.rTemperatureMagData.ToString());
                        }
                        // Each slot's series receives only its own frames, so when sequence
                        // numbers rise by one per frame each of the four series grows at a quarter
                        // of the frame rate.
                        form1Object.shiftData(form1Object.rMagnetometerXDataSeries, zaImuFrame.rTemperatureMagData);
                    }// Magnetometer Y
                    else if (2 == iFormat)
                    {
                        if (intDownSampleCount == 10 || i16DataRate <= 100)
                        {
                            form1Object.SetText(form1Object.tbMagSensorY, zaImuFrame.rTemperatureMagData.ToString());
                        }
                        form1Object.shiftData(form1Object.rMagnetometerYDataSeries, zaImuFrame.rTemperatureMagData);
                    }//Magnetometer Z
                    else if (3 == iFormat)
                    {
                        if (intDownSampleCount == 10 || i16DataRate <= 100)
                        {
                            form1Object.SetText(form1Object.tbMagSensorZ, zaImuFrame.rTemperatureMagData.ToString());
                        }
                        form1Object.shiftData(form1Object.rMagnetometerZDataSeries, zaImuFrame.rTemperatureMagData);
                    }
                    //record the raw values no matter what
                    form1Object.shiftData(form1Object.rAccelDataSeriesX, zaImuFrame.rAccelX);
                    form1Object.shiftData(form1Object.rAccelDataSeriesY, zaImuFrame.rAccelY);
                    form1Object.shiftData(form1Object.rAccelDataSeriesZ, zaImuFrame.rAccelZ);


                    form1Object.shiftData(form1Object.rGyroDataSeriesX, zaImuFrame.rGyroX);
                    form1Object.shiftData(form1Object.rGyroDataSeriesY, zaImuFrame.rGyroY);
                    form1Object.shiftData(form1Object.rGyroDataSeriesZ, zaImuFrame.rGyroZ);
                            
                }
                else if (SerialReadType == Form1.SerialReadTypeEnum.IMU_HORIZON)
                {
                    //parse only necessary data for the swing tab in order for the swing tab to operate
                    //in realtime with minimum overhead

                    //rot_x
                    zaImuFrame.rGyroX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 4);

                    //rot_y
                    zaImuFrame.rGyroY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 8);

                    //rot_z
                    zaImuFrame.rGyroZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 12);

                    //accel_x
                    zaImuFrame.rAccelX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 16);

                    //accel_y
                    zaImuFrame.rAccelY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 20);

                    //accel_z
                    zaImuFrame.rAccelZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 24);

                    //imu err
                    zaImuFrame.ui8Status = zFullFrameByteBuffer[32];

                    //used to keep track of failures
                    form1Object.ui8StatusValue = zaImuFrame.ui8Status;

                    //need to paint the cross here
                    form1Object.ProcessHorizonPaint(zaImuFrame.rAccelX, zaImuFrame.rAccelY, zaImuFrame.rAccelZ,
                                                    zaImuFrame.rGyroX, zaImuFrame.rGyroY, zaImuFrame.rGyroZ, zaImuFrame.ui8Status);

                }
                else if (SerialReadType == Form1.SerialReadTypeEnum.IMU_LOGGING)
                {
                    // Record C's logging cadence is not fixed at ten: the shared counter is
                    // compared with iFormatCcycle, which changes after every display.
                    if (i16DataRate > 100)
                    {
                        iOutputCounter++;

                        // make it up to 10 times a second. But only do it 1 out of the 10 times
                        if (iOutputCounter == iFormatCcycle)
                        {
                            // Reset before anything is decoded, so a throw below still leaves the
                            // counter ready for the next cycle.
                            iOutputCounter = 0;

                            //vary the cycle length so that every seq format gets written to the GUI
                            if (iFormatCcycle++ > 12)
                            {
                                // The post-increment tests the old value: 10, 11 and 12 just step
                                // up, while 13 steps to 14 and is then set back to 10, so displays
                                // come 10, 11, 12, 13, 10, ... frames apart. If the sequence rises
                                // by one per frame, the cumulative offsets 10, 21, 33, 46, 56, 67,
                                // 79, 92 land on slots +2, +1, +1, +2, +0, +3, +3, +0, reaching
                                // all four. A fixed stride of 10 would only ever reach +2 and +0.
                                iFormatCcycle = 10;
                            }

                            //rot_x
                            zaImuFrame.rGyroX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 4);

                            //rot_y
                            zaImuFrame.rGyroY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 8);

                            //rot_z
                            zaImuFrame.rGyroZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 12);

                            //accel_x
                            zaImuFrame.rAccelX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 16);

                            //accel_y
                            zaImuFrame.rAccelY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 20);

                            //accel_z
                            zaImuFrame.rAccelZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 24);

                            //rot_x
                            form1Object.SetText(form1Object.tbGyroX, zaImuFrame.rGyroX.ToString("e4"));

                            //rot_y
                            form1Object.SetText(form1Object.tbGyroY, zaImuFrame.rGyroY.ToString("e4"));

                            //rot_z
                            form1Object.SetText(form1Object.tbGyroZ, zaImuFrame.rGyroZ.ToString("e4"));

                            //accel_x
                            form1Object.SetText(form1Object.tbAccelX, zaImuFrame.rAccelX.ToString("0.0000"));

                            //accel_y
                            form1Object.SetText(form1Object.tbAccelY, zaImuFrame.rAccelY.ToString("0.0000"));

                            //accel_z
                            form1Object.SetText(form1Object.tbAccelZ, zaImuFrame.rAccelZ.ToString("0.0000"));

                            //temperature/mag data
                            zaImuFrame.rTemperatureMagData = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 28);

                            //imu err
                            zaImuFrame.ui8Status = zFullFrameByteBuffer[32];
                            form1Object.SetText(form1Object.tbStatus, zaImuFrame.ui8Status.ToString("X"));

                            //used to keep track of failures
                            form1Object.ui8StatusValue = zaImuFrame.ui8Status;

                            //check seq number to decide what data this is
                            zaImuFrame.ui8Seq = zFullFrameByteBuffer[33];

                            form1Object.SetText(form1Object.tbSeqNumber, zaImuFrame.ui8Seq.ToString());

                            // Same slot selection as in the sensors mode, but the magnetometer
                            // slots go only to the logging text boxes.
                            iFormat = zaImuFrame.ui8Seq % 4;


                            if (0 == iFormat)
                            {
                                if (form1Object.blnTempUnitsIs100 == true)
                                {
                                    zaImuFrame.rTemperatureMagData = zaImuFrame.rTemperatureMagData / 100.0F;

                                }
                                form1Object.SetText(form1Object.tbTemperature, zaImuFrame.rTemperatureMagData.ToString());
                                // The temperature slot is the only value this mode plots; the
                                // magnetometer series are fed from the sensors mode alone.
                                form1Object.shiftData(form1Object.rTemperatureDataSeries, zaImuFrame.rTemperatureMagData);
                            }
                            else if (1 == iFormat)
                            {
                                form1Object.SetText(form1Object.tbLoggingMagX, zaImuFrame.rTemperatureMagData.ToString());
                            }
                            else if (2 == iFormat)
                            {
                                form1Object.SetText(form1Object.tbLoggingMagY, zaImuFrame.rTemperatureMagData.ToString());
                            }
                            else if (3 == iFormat)
                            {
                                form1Object.SetText(form1Object.tbLoggingMagZ, zaImuFrame.rTemperatureMagData.ToString());
                            }

                            //crc
                            UInt32 crctest = System.BitConverter.ToUInt32(zFullFrameByteBuffer, 34);

                            // Record C's CRC sits at 34..37, right after the status and sequence
                            // bytes; it is swapped and shown, not verified.
                            zaImuFrame.ui32CRC = ReverseUInt32Bytes(crctest);
                            form1Object.SetText(form1Object.tbCheckSum, zaImuFrame.ui32CRC.ToString("X"));

                            //print out as hex
                            form1Object.SetText(form1Object.tbHexOutPut, strImuFrameString);

                            form1Object.SetText(form1Object.tbDCCrcFailures, form1Object.intImuCrcError.ToString());

                            form1Object.SetText(form1Object.tbDCSeqErrors, form1Object.intImuSeqNumError.ToString());

                            //led status bits
                            zaImuFrame.ui8Status = zFullFrameByteBuffer[32];
                            form1Object.ui8StatusValue = zaImuFrame.ui8Status;
                            form1Object.SetText(form1Object.tbStatus, zaImuFrame.ui8Status.ToString("X"));
                        }
                    }
                    else
                    {

                        //rot_x
                        zaImuFrame.rGyroX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 4);

                        //rot_y
                        zaImuFrame.rGyroY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 8);

                        //rot_z
                        zaImuFrame.rGyroZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 12);

                        //accel_x
                        zaImuFrame.rAccelX = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 16);

                        //accel_y
                        zaImuFrame.rAccelY = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 20);

                        //accel_z
                        zaImuFrame.rAccelZ = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 24);

                        //rot_x
                        form1Object.SetText(form1Object.tbGyroX, zaImuFrame.rGyroX.ToString("e4"));

                        //rot_y
                        form1Object.SetText(form1Object.tbGyroY, zaImuFrame.rGyroY.ToString("e4"));

                        //rot_z
                        form1Object.SetText(form1Object.tbGyroZ, zaImuFrame.rGyroZ.ToString("e4"));

                        //accel_x
                        form1Object.SetText(form1Object.tbAccelX, zaImuFrame.rAccelX.ToString("0.0000"));

                        //accel_y
                        form1Object.SetText(form1Object.tbAccelY, zaImuFrame.rAccelY.ToString("0.0000"));

                        //accel_z
                        form1Object.SetText(form1Object.tbAccelZ, zaImuFrame.rAccelZ.ToString("0.0000"));

                        //temperature/mag data
                        zaImuFrame.rTemperatureMagData = form1Object.ReadSingleBigEndian(zFullFrameByteBuffer, 28);

                        //imu err
                        zaImuFrame.ui8Status = zFullFrameByteBuffer[32];
                        form1Object.SetText(form1Object.tbStatus, zaImuFrame.ui8Status.ToString("X"));

                        //used to keep track of failures
                        form1Object.ui8StatusValue = zaImuFrame.ui8Status;

                        //check seq number to decide what data this is
                        zaImuFrame.ui8Seq = zFullFrameByteBuffer[33];

                        form1Object.SetText(form1Object.tbSeqNumber, zaImuFrame.ui8Seq.ToString());

                        // At 100 or less every frame is decoded, so each slot reaches its logging
                        // text box in turn as the sequence number advances.
                        iFormat = zaImuFrame.ui8Seq % 4;


                        if (0 == iFormat)
                        {
                            if (form1Object.blnTempUnitsIs100 == true)
                            {
                                zaImuFrame.rTemperatureMagData = zaImuFrame.rTemperatureMagData / 100.0F;

                            }
                            form1Object.SetText(form1Object.tbTemperature, zaImuFrame.rTemperatureMagData.ToString());
                            form1Object.shiftData(form1Object.rTemperatureDataSeries, zaImuFrame.rTemperatureMagData);
                        }
                        else if (1 == iFormat)
                        {
                            form1Object.SetText(form1Object.tbLoggingMagX, zaImuFrame.rTemperatureMagData.ToString());
                        }
                        else if (2 == iFormat)
                        {
                            form1Object.SetText(form1Object.tbLoggingMagY, zaImuFrame.rTemperatureMagData.ToString());
                        }
                        else if (3 == iFormat)
                        {
                            form1Object.SetText(form1Object.tbLoggingMagZ, zaImuFrame.rTemperatureMagData.ToString());
                        }

                        //crc
                        UInt32 crctest = System.BitConverter.ToUInt32(zFullFrameByteBuffer, 34);

                        zaImuFrame.ui32CRC = ReverseUInt32Bytes(crctest);
                        form1Object.SetText(form1Object.tbCheckSum, zaImuFrame.ui32CRC.ToString("X"));

                        //print out as hex
                        form1Object.SetText(form1Object.tbHexOutPut, strImuFrameString);

                        form1Object.SetText(form1Object.tbDCCrcFailures, form1Object.intImuCrcError.ToString());

                        form1Object.SetText(form1Object.tbDCSeqErrors, form1Object.intImuSeqNumError.ToString());

                        //led status bits
                        zaImuFrame.ui8Status = zFullFrameByteBuffer[32];
                        form1Object.ui8StatusValue = zaImuFrame.ui8Status;
                        form1Object.SetText(form1Object.tbStatus, zaImuFrame.ui8Status.ToString("X"));
                    }
                }
            }
            catch
            {
				// Any exception ends the frame with a console line; iOutputCounter and
				// iFormatCcycle keep the values they had reached.
				System.Console.WriteLine(" ERROR: ProcesImuRevCFrame ");
			}		
		}
		
		/// <summary>
		/// Field order follows the record A byte layout (header, six floats, status, sequence,
		/// 16-bit temperature, CRC). The processors fill it field by field from explicit offsets,
		/// and fields a mode does not decode keep the zero they get from new.
		/// </summary>
		public struct ztagRecAFrameStruct
		{
			public uint ui32Header;
			public float	rGyroX;
			public float	rGyroY;
			public float	rGyroZ;
			public float	rAccelX;
			public float	rAccelY;
			public float	rAccelZ;
			public byte ui8Status;
			public byte ui8Seq;
			public short i16Temp;
			public uint ui32CRC;
		}
		
		/// <summary>
		/// Record B layout: like record A, but with ui32Timestamp between the accelerations and the
		/// status byte, which shifts every later field by four bytes.
		/// </summary>
		public struct ztagRecBFrameStruct
		{
			public uint ui32Header;
			public float	rGyroX;
			public float	rGyroY;
			public float	rGyroZ;
			public float	rAccelX;
			public float	rAccelY;
			public float	rAccelZ;
			public uint ui32Timestamp;
			public byte ui8Status;
			public byte ui8Seq;
			public short i16Temp;
			public uint ui32CRC;
		}
		
		/// <summary>
		/// Record C layout: rTemperatureMagData stands where record A's temperature would be and
		/// holds whichever quantity seq % 4 selects; there is no 16-bit temperature field.
		/// </summary>
		public struct ztagRecCFrameStruct
		{
			public uint ui32Header;
			public float	rGyroX;
			public float	rGyroY;
			public float	rGyroZ;
			public float	rAccelX;
			public float	rAccelY;
			public float	rAccelZ;
            public float rTemperatureMagData;
			public byte ui8Status;
			public byte ui8Seq;
			public uint ui32CRC;
		}


        /// <summary>
        /// Decodes a BIT record given as a hex string. The first 8 characters select the packet
        /// form, and the status bytes are taken from the characters after them. The last byte is
        /// compared with the 8-bit sum of all bytes before it, and only if they agree does each
        /// status bit drive its indicator, set meaning pass and clear meaning fail. On disagreement
        /// the indicators keep their previous state. Parsing happens before the try, so a string
        /// too short for the substrings, or whose first 8 characters are not hex, throws to the
        /// caller.
        /// </summary>
        public void ProcessImuBITRecord(string strImuFrameString, byte uiByteFormatType, Form1 form1Object , string zUnitGen)
		{
                        
			byte[] ucaBitStatus;
			byte ucCS1 = 0;
			byte ucCS2 = 0;
			// Becomes true when any tested bit is clear, including bits that have no indicator of
			// their own.
			bool blnBitCheckError = false;

			// Only ui32Header of this struct is used here.
			ztagRecCFrameStruct zaImuFrame = new ztagRecCFrameStruct();

            //used to configure the BIT GUI
            BitStatus BStatus = new BitStatus(form1Object, zUnitGen);

			// decode the type header
			string temp = strImuFrameString.Substring(0, 8);
			// Convert.ToUInt32 with base 16 reads the 8 characters most significant first, so
			// "FE8100AB" yields HEADER_REC_BIT_2 directly with no byte swap. Any other header,
			// HEADER_REC_BIT or not, takes the shorter-packet branch.
			zaImuFrame.ui32Header = Convert.ToUInt32(temp, 16);
            
            if (HEADER_REC_BIT_2 == zaImuFrame.ui32Header)
            {
                // copy 8 bytes
                ucaBitStatus = new byte[10];
                // The 16 characters after the header give 8 status bytes, packet offsets 4..11.
                temp = strImuFrameString.Substring(8, 16);
                ucaBitStatus = HexHelper.FromHex(temp);

                //perform checksum
                ucCS1 = ucaBitStatus[7];
                byte[] validationByteBuffer =  HexHelper.FromHex(strImuFrameString);
                // The checksum byte at packet index 12 is compared with the low byte of the sum of
                // bytes 0..11, header included; this replaces the value taken from ucaBitStatus
                // just above. The header bytes FE 81 00 AB alone bring the masked sum to 0x2A, and
                // the status bytes are then added to that.
                ucCS1 = validationByteBuffer[BIT2_CHECKSUM];
                ucCS2 = (byte)(iCheckSum(validationByteBuffer, BIT2_CHECKSUM) & 0xFF);

            }
            else
            {
                // copy 7 bytes
                ucaBitStatus = new byte[10];
                // 14 characters give 7 bytes, packet offsets 4..10: six status bytes followed by
                // the checksum byte itself. In this form ucaBitStatus[6] therefore holds the
                // checksum, and the decoding below reads index 6 only for the BIT_2 header.
                temp = strImuFrameString.Substring(8, 14);
                ucaBitStatus = HexHelper.FromHex(temp);

                //perform checksum
                byte[] validationByteBuffer = HexHelper.FromHex(strImuFrameString);
                // The checksum at index 10 is compared with the 8-bit sum of bytes 0..9.
                ucCS1 = validationByteBuffer[10];
                ucCS2 = (byte)(iCheckSum(validationByteBuffer, 10) & 0xFF);
            }

			// Inside the try, an exception from the indicator updates is reported in txbStatusBox
			// through the catch below.
			try
			{
				// process errors
				if (ucCS1 == ucCS2)
				{
					// Decode Bit Packets for values
					if ((ucaBitStatus[0] & 0x01) == 0)
					{
                        // Byte 0 bits 0..6 map in turn to the X gyro's Laser, MOD, PHASE and Flash
                        // indicators and then to the Y gyro's Laser, MOD and PHASE; the Y gyro's
                        // Flash continues at byte 1 bit 0, followed by the Z gyro's four
                        // indicators at bits 1..4.
                        form1Object.SetPictureBox(form1Object.pbGyroX_Laser, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbGyroX_Laser, true);
                    }

					if ((ucaBitStatus[0] & 0x02) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbGyroX_MOD, false);
                        blnBitCheckError = true;
                    }
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbGyroX_MOD, true);
                    }
					if ((ucaBitStatus[0] & 0x04) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbGyroX_PHASE, false);
                        blnBitCheckError = true;
                    }
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbGyroX_PHASE, true);
                    }
					if ((ucaBitStatus[0] & 0x08) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbGyroX_Flash, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbGyroX_Flash, true);
                    }
					if ((ucaBitStatus[0] & 0x10) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbGyroY_Laser, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbGyroY_Laser, true);
                    }
					if ((ucaBitStatus[0] & 0x20) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbGyroY_MOD, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbGyroY_MOD, true);
                    }
					if ((ucaBitStatus[0] & 0x40) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbGyroY_PHASE, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbGyroY_PHASE, true);
                    }
					if ((ucaBitStatus[1] & 0x01) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbGyroY_Flash, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbGyroY_Flash, true);
                    }
					if ((ucaBitStatus[1] & 0x02) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbGyroZ_Laser, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbGyroZ_Laser, true);
                    }
					if ((ucaBitStatus[1] & 0x04) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbGyroZ_MOD, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbGyroZ_MOD, true);
                    }
					if ((ucaBitStatus[1] & 0x08) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbGyroZ_PHASE, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbGyroZ_PHASE, true);
                    }
					if ((ucaBitStatus[1] & 0x10) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbGyroZ_Flash, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbGyroZ_Flash, true);
                    }
					if ((ucaBitStatus[1] & 0x20) == 0)
					{
						// Byte 1 bits 5 and 6 and every tested bit of byte 2 only set
						// blnBitCheckError; no picture box changes for them.
						blnBitCheckError = true;
                    }

					if ((ucaBitStatus[1] & 0x40) == 0)
					{
						blnBitCheckError = true;
					}
					if ((ucaBitStatus[2] & 0x01) == 0)
					{
						blnBitCheckError = true;
					}
					// Gyro A's SLD temperature has no indicator of its own.
					if ((ucaBitStatus[2] & 0x04) == 0)
					{
						blnBitCheckError = true;
					}
					// The order of these byte 2 tests makes no difference, since each one only
					// sets the flag.
					if ((ucaBitStatus[2] & 0x02) == 0)
					{
						blnBitCheckError = true;
					}
					if ((ucaBitStatus[2] & 0x10) == 0)
					{
						blnBitCheckError = true;
					}
					if ((ucaBitStatus[2] & 0x08) == 0)
					{
						blnBitCheckError = true;
					}
					if ((ucaBitStatus[2] & 0x40) == 0)
					{
						blnBitCheckError = true;
					}
					if ((ucaBitStatus[2] & 0x20) == 0)
					{
						blnBitCheckError = true;
					}
					if ((ucaBitStatus[3] & 0x01) == 0)
					{
                        // Byte 3 bits 0..6 drive, in order, the X, Y and Z accelerometer TEMP
                        // indicators, the GCB and ICB TEMP indicators, and the GCB Dsp_Flash and
                        // Fpga_Flash indicators.
                        form1Object.SetPictureBox(form1Object.pbAccelX_TEMP, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbAccelX_TEMP, true);
                    }
					if ((ucaBitStatus[3] & 0x02) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbAccelY_TEMP, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbAccelY_TEMP, true);
                    }
					if ((ucaBitStatus[3] & 0x04) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbAccelZ_TEMP, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbAccelZ_TEMP, true);
                    }
					if ((ucaBitStatus[3] & 0x08) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbGCB_TEMP, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbGCB_TEMP, true);
                    }
					if ((ucaBitStatus[3] & 0x10) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbICB_TEMP, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbICB_TEMP, true);
                    }
					if ((ucaBitStatus[3] & 0x20) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbGCB_Dsp_Flash, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbGCB_Dsp_Flash, true);
                    }
					if ((ucaBitStatus[3] & 0x40) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbGCB_Fpga_Flash, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbGCB_Fpga_Flash, true);
                    }
					if ((ucaBitStatus[4] & 0x01) == 0)
					{
                        // Byte 4 bits 0..6 drive the ICB Dsp_Flash and Fpga_Flash indicators, then
                        // GCB VOLT_1_2, VOLT_3_3 and VOLT_5_0, then ICB VOLT_1_2 and VOLT_3_3.
                        form1Object.SetPictureBox(form1Object.pbICB_Dsp_Flash, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbICB_Dsp_Flash, true);
                    }
					if ((ucaBitStatus[4] & 0x02) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbICB_Fpga_Flash, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbICB_Fpga_Flash, true);
                    }
					if ((ucaBitStatus[4] & 0x04) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbGCB_VOLT_1_2, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbGCB_VOLT_1_2, true);
                    }
					if ((ucaBitStatus[4] & 0x08) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbGCB_VOLT_3_3, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbGCB_VOLT_3_3, true);
                    }
					if ((ucaBitStatus[4] & 0x10) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbGCB_VOLT_5_0, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbGCB_VOLT_5_0, true);
                    }
					if ((ucaBitStatus[4] & 0x20) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbICB_VOLT_1_2, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbICB_VOLT_1_2, true);
                    }
					if ((ucaBitStatus[4] & 0x40) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbICB_VOLT_3_3, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbICB_VOLT_3_3, true);
                    }
					if ((ucaBitStatus[5] & 0x01) == 0)
					{
                        // In byte 5, bit 0 drives ICB VOLT_5_0, bit 1 only sets the flag, and bits
                        // 2..6 drive the GCB and ICB FPGA, HI_SPORT, AUX_SPORT and SOFT_RESOURCE
                        // indicators.
                        form1Object.SetPictureBox(form1Object.pbICB_VOLT_5_0, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbICB_VOLT_5_0, true);
                    }
					if ((ucaBitStatus[5] & 0x02) == 0)
					{
						blnBitCheckError = true;
					}
					if ((ucaBitStatus[5] & 0x04) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbGCB_FPGA, false);
						blnBitCheckError = true;
                    }
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbGCB_FPGA, true);
                    }

					if ((ucaBitStatus[5] & 0x08) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbICB_FPGA, false);
						blnBitCheckError = true;
                    }
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbICB_FPGA, true);
                    }
					if ((ucaBitStatus[5] & 0x10) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbICB_HI_SPORT, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbICB_HI_SPORT, true);
                    }
					if ((ucaBitStatus[5] & 0x20) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbICB_AUX_SPORT, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbICB_AUX_SPORT, true);
                    }
					if ((ucaBitStatus[5] & 0x40) == 0)
					{
                        form1Object.SetPictureBox(form1Object.pbICB_SOFT_RESOURCE, false);
						blnBitCheckError = true;
					}
                    else
                    {
                        form1Object.SetPictureBox(form1Object.pbICB_SOFT_RESOURCE, true);
                    }

                    // Bytes 6 and 7 are decoded only in the BIT_2 form. Byte 6 has no indicators,
                    // while byte 7 bits 0 and 1 drive the GCB comms and MSYNC indicators.
                    if (HEADER_REC_BIT_2 == zaImuFrame.ui32Header)
                    {
                        if ((ucaBitStatus[6] & 0x01) == 0)
                        {
                            blnBitCheckError = true;
                        }
                        if ((ucaBitStatus[6] & 0x02) == 0)
                        {
                            blnBitCheckError = true;
                        }
                        if ((ucaBitStatus[6] & 0x04) == 0)
                        {
                            blnBitCheckError = true;
                        }
                        if ((ucaBitStatus[6] & 0x08) == 0)
                        {
                            blnBitCheckError = true;
                        }
                        if ((ucaBitStatus[6] & 0x10) == 0)
                        {
                            blnBitCheckError = true;
                        }
                        if ((ucaBitStatus[6] & 0x20) == 0)
                        {
                            blnBitCheckError = true;
                        }
                        if ((ucaBitStatus[6] & 0x40) == 0)
                        {
                            blnBitCheckError = true;
                        }
                        if ((ucaBitStatus[7] & 0x01) == 0)
                        {
                            // comms to gcb
                            form1Object.SetPictureBox(form1Object.pbDiagsGCBComms, false);
                            blnBitCheckError = true;
                        }
                        else
                        {
                            form1Object.SetPictureBox(form1Object.pbDiagsGCBComms, true);
                        }
                        // add led for msync field
                        if ((ucaBitStatus[7] & 0x02) == 0)
                        {
                            form1Object.SetPictureBox(form1Object.pbMSYNC, false);
                            blnBitCheckError = true;
                        }
                        else
                        {
                            form1Object.SetPictureBox(form1Object.pbMSYNC, true);
                        }
                    }
				}
				else
				{
					// Reports on the console only.
					System.Console.Write("Received checksum: {0:D}. Calculated: {1:D}.\n", ucCS1, ucCS2);
				}
			}
			catch
			{
				// Any exception in the decoding above produces the same fixed text in
				// txbStatusBox, whatever its cause. Invoke runs the append on the control's UI
				// thread and blocks until it finishes.
				form1Object.txbStatusBox.Invoke( new EventHandler (delegate
				{
				     form1Object.txbStatusBox.AppendText("COM PORT already open" );
				}));
			}
		}
    }
}
