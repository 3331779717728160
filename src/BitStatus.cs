using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace IMU_SDK_TABBED
{
    /// <summary>
    /// Shows the last built-in test record, form.strImuBITString, one line a test. A Gen1 unit
    /// answers ?bit with an 11-byte 0xAA record of 6 status bytes, a Gen2 unit ?bit,2 with a
    /// 13-byte 0xAB record of 8; a set bit is a pass. The tests are named by IMU's FAILED_*
    /// constants, which give each status byte's bit positions in order. IMU.ProcessImuBITRecord
    /// builds one on the serial thread for every record, so the constructor only keeps its
    /// arguments and the record is decoded when the page is shown.
    /// </summary>
    public class BitStatus : Form
    {
        private readonly Form1 form1Object;
        private readonly string zUnitGen;

        public BitStatus(Form1 form, string unitGen)
        {
            form1Object = form;
            zUnitGen = unitGen;
        }

        protected override void OnLoad(EventArgs e)
        {
            Text = "BIT Status";
            ClientSize = new System.Drawing.Size(420, 560);
            ListBox lbBitStatus = new ListBox();
            lbBitStatus.Dock = DockStyle.Fill;
            lbBitStatus.Items.AddRange(DecodeBitRecord(form1Object.strImuBITString, zUnitGen).ToArray());
            Controls.Add(lbBitStatus);
            base.OnLoad(e);
        }

        /// <summary>
        /// One line a test, "PASS" or "FAIL" and its name, after a line on the checksum.
        /// </summary>
        public static List<string> DecodeBitRecord(string strImuBITString, string zUnitGen)
        {
            List<string> lines = new List<string>();
            int iStatusBytes = (zUnitGen == "Gen2") ? 8 : 6;
            if (String.IsNullOrEmpty(strImuBITString) || strImuBITString.Length < (iStatusBytes + 5) * 2)
            {
                lines.Add("No " + zUnitGen + " BIT record has been received: run the BIT report on the Diagnostics tab.");
                return lines;
            }

            byte[] record = HexHelper.FromHex(strImuBITString.Substring(0, (iStatusBytes + 5) * 2));
            bool blnChecksumOk = (byte)IMU.iCheckSum(record, iStatusBytes + 4) == record[iStatusBytes + 4];
            lines.Add("Checksum " + (blnChecksumOk ? "OK" : "BAD"));

            int iByte = -1;
            int iLastBit = 8;
            foreach (FieldInfo field in typeof(IMU).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (!field.IsLiteral || !field.Name.StartsWith("FAILED_"))
                {
                    continue;
                }
                int iBit = (int)field.GetRawConstantValue();
                // Each status byte starts again at bit 0.
                if (iBit <= iLastBit)
                {
                    iByte++;
                }
                iLastBit = iBit;
                if (iByte >= iStatusBytes)
                {
                    break;
                }
                if (!field.Name.StartsWith("FAILED_RESERVED"))
                {
                    bool blnPass = (record[4 + iByte] & (1 << iBit)) != 0;
                    lines.Add((blnPass ? "PASS  " : "FAIL  ") + field.Name.Substring(7).Replace('_', ' '));
                }
            }
            return lines;
        }
    }
}
