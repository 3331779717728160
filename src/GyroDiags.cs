/*
 * Shows a fixed-layout WinForms diagnostics window with three columns of labelled text boxes, one
 * column per EOB index 0, 1 and 2, plus GCB version and revision boxes, a rich text box and a
 * close button. The constructor builds every control through InitializeComponent, which must
 * happen before ProcessGyroFormString touches any box. ProcessGyroFormString scans one incoming
 * string for fixed phrases and, for each phrase found, writes a fixed text into the matching box.
 * The close button's click handler closes the form, and Dispose releases the components container.
 */
using System;
using System.Windows.Forms;

namespace IMU_SDK_TABBED
{
    public class GyroDiags : System.Windows.Forms.Form
    {
        /// <summary>
        /// Released in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The fields down to textBox10 form the Phase Comp_3 and Phase Comp_2 rows; each label
        /// sits left of its box, and EOB 0, 1 and 2 boxes are placed at x 184, 418 and 658.
        /// </summary>
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox textBox10;
        /// <summary>
        /// InitializeComponent gives tbGcbVersion and tbGcbRevision the starting text "0.77" and
        /// "Rev XC".
        /// </summary>
        private System.Windows.Forms.Label lblGcbVersion;
        private System.Windows.Forms.TextBox tbGcbVersion;
        private System.Windows.Forms.Label lblGcbRevision;
        private System.Windows.Forms.TextBox tbGcbRevision;
        private System.Windows.Forms.Label lblGyroEoBoardDiags;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label110;
        /// <summary>
        /// The suffix _0, _1 or _2 is the EOB index and picks the column; ProcessGyroFormString
        /// pairs each phrase's EOB number with the box carrying the same suffix.
        /// </summary>
        private System.Windows.Forms.TextBox tbEob_OcSerNum_2;
        private System.Windows.Forms.TextBox tbEob_SerNum_2;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.TextBox tbEob_OcSerNum_1;
        private System.Windows.Forms.TextBox tbEob_SerNum_1;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.TextBox tbEob_OcSerNum_0;
        private System.Windows.Forms.TextBox tbEob_SerNum_0;
        private System.Windows.Forms.TextBox tbEob_StartupTime2_2;
        private System.Windows.Forms.TextBox tbEob_StartupTime1_2;
        private System.Windows.Forms.TextBox tbEob_StartupTime2_1;
        private System.Windows.Forms.TextBox tbEob_StartupTime1_1;
        private System.Windows.Forms.TextBox tbEob_StartupTime2_0;
        private System.Windows.Forms.TextBox tbEob_StartupTime1_0;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.TextBox tbEob_StartupTime0_2;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.TextBox tbEob_StartupTime0_1;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.TextBox tbEob_StartupTime0_0;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.TextBox tbEob_InitLaser_2;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.TextBox tbEob_InitMod_2;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.TextBox tbEob_InitFreq_2;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TextBox tbEob_PiRate_2;
        private System.Windows.Forms.TextBox tbEob_PhaseComp_2;
        private System.Windows.Forms.TextBox tbEob_MagComp_2;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.TextBox tbEob_InitLaser_1;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.TextBox tbEob_InitMod_1;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox tbEob_InitFreq_1;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.TextBox tbEob_PiRate_1;
        private System.Windows.Forms.TextBox tbEob_PhaseComp_1;
        private System.Windows.Forms.TextBox tbEob_MagComp_1;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox tbEob_InitLaser_0;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox tbEob_InitMod_0;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox tbEob_InitFreq_0;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox tbEob_PiRate_0;
        private System.Windows.Forms.TextBox tbEob_PhaseComp_0;
        private System.Windows.Forms.TextBox tbEob_MagComp_0;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox tbEob_sldTemp_2;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.TextBox tbEob_NEG_SUPPLY_2;
        private System.Windows.Forms.TextBox tbEob_POS_SUPPLY_2;
        private System.Windows.Forms.TextBox tbEob_sldBack_2;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox tbEob_sldTemp_1;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox tbEob_NEG_SUPPLY_1;
        private System.Windows.Forms.TextBox tbEob_POS_SUPPLY_1;
        private System.Windows.Forms.TextBox tbEob_sldBack_1;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.TextBox tbEob_sldTemp_0;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.TextBox tbEob_NEG_SUPPLY_0;
        private System.Windows.Forms.TextBox tbEob_POS_SUPPLY_0;
        private System.Windows.Forms.TextBox tbEob_sldBack_0;
        private System.Windows.Forms.RichTextBox tbGyroDiagsEob;
        private System.Windows.Forms.Button btnDiagGyroClose;
        /// <summary>
        /// InitializeComponent creates every control field; until it runs those fields are null, so
        /// any text assignment in ProcessGyroFormString would throw NullReferenceException.
        /// </summary>
        public GyroDiags()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Each phrase is tested on its own with no else, so one string holding several phrases
        /// fills several boxes, and a string holding none changes nothing; unmatched boxes keep
        /// their previous text. String.Contains compares ordinally and case-sensitively, so "eob 0
        /// pos supply" matches nothing. A null argument throws NullReferenceException at the first
        /// check.
        /// </summary>
        public void ProcessGyroFormString(string strGyroDiagString)
        {
            {
                if (strGyroDiagString.Contains("GCB SN"))
                {
                    tbEob_SerNum_0.Text = "SER num";
                }
            }
            // The text written is a constant per box, not a value read from the input: "EOB 1 SLD
            // Back Monitor: 5.1" still puts "33" in tbEob_sldBack_1.
            if (strGyroDiagString.Contains("EOB 0 SLD Back Monitor:"))
            { tbEob_sldBack_0.Text = "22"; }
            if (strGyroDiagString.Contains("EOB 1 SLD Back Monitor:"))
            { tbEob_sldBack_1.Text = "33"; }
            if (strGyroDiagString.Contains("EOB 2 SLD Back Monitor:"))
            { tbEob_sldBack_2.Text = "44"; }

            // A phrase only has to appear somewhere in the string, so "EOB 0 Pos Supply" also
            // matches inside longer text such as "EOB 0 Pos Supply Fault".
            if (strGyroDiagString.Contains("EOB 0 Pos Supply"))
            { tbEob_POS_SUPPLY_0.Text = "55";  }
            if (strGyroDiagString.Contains("EOB 1 Pos Supply"))
            { tbEob_POS_SUPPLY_1.Text = "66";  }
            if (strGyroDiagString.Contains("EOB 2 Pos Supply"))
            { tbEob_POS_SUPPLY_2.Text = "77";  }

            if (strGyroDiagString.Contains("EOB 0 Neg Supply"))
            { tbEob_NEG_SUPPLY_0.Text = "555";  }
            if (strGyroDiagString.Contains("EOB 1 Neg Supply"))
            { tbEob_NEG_SUPPLY_1.Text = "666";  }
            if (strGyroDiagString.Contains("EOB 2 Neg Supply"))
            { tbEob_NEG_SUPPLY_2.Text = "777";}

        }

        /// <summary>
        /// Wired to the CLOSE button in InitializeComponent. A form shown with Show is disposed by
        /// Close, so the caller must not reuse it; one shown with ShowDialog is only hidden.
        /// </summary>
        private void btnDiagGyroClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, meaning a Dispose()
            // call rather than finalization; base.Dispose then releases the form's own controls
            // and handle.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Creates all controls, then sets their properties between SuspendLayout and
        /// ResumeLayout(false) so no layout pass runs per change; PerformLayout then applies one
        /// layout. The close button's Click is the only event hooked up here. Each Name matches its
        /// field name.
        /// </summary>
        private void InitializeComponent()
        {
            this.label63 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.lblGcbVersion = new System.Windows.Forms.Label();
            this.tbGcbVersion = new System.Windows.Forms.TextBox();
            this.lblGcbRevision = new System.Windows.Forms.Label();
            this.tbGcbRevision = new System.Windows.Forms.TextBox();
            this.lblGyroEoBoardDiags = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.tbEob_OcSerNum_2 = new System.Windows.Forms.TextBox();
            this.tbEob_SerNum_2 = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.tbEob_OcSerNum_1 = new System.Windows.Forms.TextBox();
            this.tbEob_SerNum_1 = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.tbEob_OcSerNum_0 = new System.Windows.Forms.TextBox();
            this.tbEob_SerNum_0 = new System.Windows.Forms.TextBox();
            this.tbEob_StartupTime2_2 = new System.Windows.Forms.TextBox();
            this.tbEob_StartupTime1_2 = new System.Windows.Forms.TextBox();
            this.tbEob_StartupTime2_1 = new System.Windows.Forms.TextBox();
            this.tbEob_StartupTime1_1 = new System.Windows.Forms.TextBox();
            this.tbEob_StartupTime2_0 = new System.Windows.Forms.TextBox();
            this.tbEob_StartupTime1_0 = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.tbEob_StartupTime0_2 = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.tbEob_StartupTime0_1 = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.tbEob_StartupTime0_0 = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.tbEob_InitLaser_2 = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.tbEob_InitMod_2 = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.tbEob_InitFreq_2 = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.tbEob_PiRate_2 = new System.Windows.Forms.TextBox();
            this.tbEob_PhaseComp_2 = new System.Windows.Forms.TextBox();
            this.tbEob_MagComp_2 = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.tbEob_InitLaser_1 = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.tbEob_InitMod_1 = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.tbEob_InitFreq_1 = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.tbEob_PiRate_1 = new System.Windows.Forms.TextBox();
            this.tbEob_PhaseComp_1 = new System.Windows.Forms.TextBox();
            this.tbEob_MagComp_1 = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.tbEob_InitLaser_0 = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.tbEob_InitMod_0 = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.tbEob_InitFreq_0 = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.tbEob_PiRate_0 = new System.Windows.Forms.TextBox();
            this.tbEob_PhaseComp_0 = new System.Windows.Forms.TextBox();
            this.tbEob_MagComp_0 = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.tbEob_sldTemp_2 = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.tbEob_NEG_SUPPLY_2 = new System.Windows.Forms.TextBox();
            this.tbEob_POS_SUPPLY_2 = new System.Windows.Forms.TextBox();
            this.tbEob_sldBack_2 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.tbEob_sldTemp_1 = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.tbEob_NEG_SUPPLY_1 = new System.Windows.Forms.TextBox();
            this.tbEob_POS_SUPPLY_1 = new System.Windows.Forms.TextBox();
            this.tbEob_sldBack_1 = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.tbEob_sldTemp_0 = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.tbEob_NEG_SUPPLY_0 = new System.Windows.Forms.TextBox();
            this.tbEob_POS_SUPPLY_0 = new System.Windows.Forms.TextBox();
            this.tbEob_sldBack_0 = new System.Windows.Forms.TextBox();
            this.tbGyroDiagsEob = new System.Windows.Forms.RichTextBox();
            this.btnDiagGyroClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(537, 424);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(113, 13);
            this.label63.TabIndex = 373;
            this.label63.Text = "EOB 2 Phase Comp_3";
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(658, 418);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(100, 20);
            this.textBox11.TabIndex = 372;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(297, 423);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(113, 13);
            this.label64.TabIndex = 371;
            this.label64.Text = "EOB 1 Phase Comp_3";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(418, 417);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(100, 20);
            this.textBox12.TabIndex = 370;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(63, 426);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(113, 13);
            this.label65.TabIndex = 369;
            this.label65.Text = "EOB 0 Phase Comp_3";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(184, 420);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(100, 20);
            this.textBox13.TabIndex = 368;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(537, 397);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(113, 13);
            this.label60.TabIndex = 367;
            this.label60.Text = "EOB 2 Phase Comp_2";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(658, 391);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(100, 20);
            this.textBox8.TabIndex = 366;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(297, 396);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(113, 13);
            this.label61.TabIndex = 365;
            this.label61.Text = "EOB 1 Phase Comp_2";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(418, 390);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(100, 20);
            this.textBox9.TabIndex = 364;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(63, 399);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(113, 13);
            this.label62.TabIndex = 363;
            this.label62.Text = "EOB 0 Phase Comp_2";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(184, 393);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(100, 20);
            this.textBox10.TabIndex = 362;
            // 
            // lblGcbVersion
            // 
            this.lblGcbVersion.AutoSize = true;
            this.lblGcbVersion.Location = new System.Drawing.Point(584, 63);
            this.lblGcbVersion.Name = "lblGcbVersion";
            this.lblGcbVersion.Size = new System.Drawing.Size(65, 13);
            this.lblGcbVersion.TabIndex = 361;
            this.lblGcbVersion.Text = "Gcb Version";
            // 
            // tbGcbVersion
            // 
            this.tbGcbVersion.Location = new System.Drawing.Point(658, 58);
            this.tbGcbVersion.Name = "tbGcbVersion";
            this.tbGcbVersion.Size = new System.Drawing.Size(100, 20);
            this.tbGcbVersion.TabIndex = 360;
            this.tbGcbVersion.Text = "0.77";
            // 
            // lblGcbRevision
            // 
            this.lblGcbRevision.AutoSize = true;
            this.lblGcbRevision.Location = new System.Drawing.Point(584, 37);
            this.lblGcbRevision.Name = "lblGcbRevision";
            this.lblGcbRevision.Size = new System.Drawing.Size(71, 13);
            this.lblGcbRevision.TabIndex = 359;
            this.lblGcbRevision.Text = "Gcb Revision";
            // 
            // tbGcbRevision
            // 
            this.tbGcbRevision.Location = new System.Drawing.Point(658, 32);
            this.tbGcbRevision.Name = "tbGcbRevision";
            this.tbGcbRevision.Size = new System.Drawing.Size(100, 20);
            this.tbGcbRevision.TabIndex = 358;
            this.tbGcbRevision.Text = "Rev XC";
            // 
            // lblGyroEoBoardDiags
            // 
            this.lblGyroEoBoardDiags.AutoSize = true;
            this.lblGyroEoBoardDiags.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGyroEoBoardDiags.Location = new System.Drawing.Point(179, 32);
            this.lblGyroEoBoardDiags.Name = "lblGyroEoBoardDiags";
            this.lblGyroEoBoardDiags.Size = new System.Drawing.Size(233, 25);
            this.lblGyroEoBoardDiags.TabIndex = 357;
            this.lblGyroEoBoardDiags.Text = "Gyro Eo Board Diags";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(537, 147);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(97, 13);
            this.label109.TabIndex = 356;
            this.label109.Text = "EOB2 OC Ser Num";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(537, 120);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(107, 13);
            this.label110.TabIndex = 355;
            this.label110.Text = "EOB 2 Serial Number";
            // 
            // tbEob_OcSerNum_2
            // 
            this.tbEob_OcSerNum_2.Location = new System.Drawing.Point(658, 141);
            this.tbEob_OcSerNum_2.Name = "tbEob_OcSerNum_2";
            this.tbEob_OcSerNum_2.Size = new System.Drawing.Size(100, 20);
            this.tbEob_OcSerNum_2.TabIndex = 354;
            // 
            // tbEob_SerNum_2
            // 
            this.tbEob_SerNum_2.Location = new System.Drawing.Point(658, 116);
            this.tbEob_SerNum_2.Name = "tbEob_SerNum_2";
            this.tbEob_SerNum_2.Size = new System.Drawing.Size(100, 20);
            this.tbEob_SerNum_2.TabIndex = 353;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(297, 147);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(100, 13);
            this.label107.TabIndex = 352;
            this.label107.Text = "EOB 1 OC Ser Num";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(297, 120);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(107, 13);
            this.label108.TabIndex = 351;
            this.label108.Text = "EOB 1 Serial Number";
            // 
            // tbEob_OcSerNum_1
            // 
            this.tbEob_OcSerNum_1.Location = new System.Drawing.Point(418, 141);
            this.tbEob_OcSerNum_1.Name = "tbEob_OcSerNum_1";
            this.tbEob_OcSerNum_1.Size = new System.Drawing.Size(100, 20);
            this.tbEob_OcSerNum_1.TabIndex = 350;
            // 
            // tbEob_SerNum_1
            // 
            this.tbEob_SerNum_1.Location = new System.Drawing.Point(418, 116);
            this.tbEob_SerNum_1.Name = "tbEob_SerNum_1";
            this.tbEob_SerNum_1.Size = new System.Drawing.Size(100, 20);
            this.tbEob_SerNum_1.TabIndex = 349;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(63, 143);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(100, 13);
            this.label105.TabIndex = 348;
            this.label105.Text = "EOB 0 OC Ser Num";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(63, 116);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(107, 13);
            this.label106.TabIndex = 347;
            this.label106.Text = "EOB 0 Serial Number";
            // 
            // tbEob_OcSerNum_0
            // 
            this.tbEob_OcSerNum_0.Location = new System.Drawing.Point(184, 137);
            this.tbEob_OcSerNum_0.Name = "tbEob_OcSerNum_0";
            this.tbEob_OcSerNum_0.Size = new System.Drawing.Size(100, 20);
            this.tbEob_OcSerNum_0.TabIndex = 346;
            // 
            // tbEob_SerNum_0
            // 
            this.tbEob_SerNum_0.Location = new System.Drawing.Point(184, 112);
            this.tbEob_SerNum_0.Name = "tbEob_SerNum_0";
            this.tbEob_SerNum_0.Size = new System.Drawing.Size(100, 20);
            this.tbEob_SerNum_0.TabIndex = 345;
            // 
            // tbEob_StartupTime2_2
            // 
            this.tbEob_StartupTime2_2.Location = new System.Drawing.Point(658, 645);
            this.tbEob_StartupTime2_2.Name = "tbEob_StartupTime2_2";
            this.tbEob_StartupTime2_2.Size = new System.Drawing.Size(100, 20);
            this.tbEob_StartupTime2_2.TabIndex = 344;
            // 
            // tbEob_StartupTime1_2
            // 
            this.tbEob_StartupTime1_2.Location = new System.Drawing.Point(658, 619);
            this.tbEob_StartupTime1_2.Name = "tbEob_StartupTime1_2";
            this.tbEob_StartupTime1_2.Size = new System.Drawing.Size(100, 20);
            this.tbEob_StartupTime1_2.TabIndex = 343;
            // 
            // tbEob_StartupTime2_1
            // 
            this.tbEob_StartupTime2_1.Location = new System.Drawing.Point(418, 645);
            this.tbEob_StartupTime2_1.Name = "tbEob_StartupTime2_1";
            this.tbEob_StartupTime2_1.Size = new System.Drawing.Size(100, 20);
            this.tbEob_StartupTime2_1.TabIndex = 342;
            // 
            // tbEob_StartupTime1_1
            // 
            this.tbEob_StartupTime1_1.Location = new System.Drawing.Point(418, 619);
            this.tbEob_StartupTime1_1.Name = "tbEob_StartupTime1_1";
            this.tbEob_StartupTime1_1.Size = new System.Drawing.Size(100, 20);
            this.tbEob_StartupTime1_1.TabIndex = 341;
            // 
            // tbEob_StartupTime2_0
            // 
            this.tbEob_StartupTime2_0.Location = new System.Drawing.Point(184, 645);
            this.tbEob_StartupTime2_0.Name = "tbEob_StartupTime2_0";
            this.tbEob_StartupTime2_0.Size = new System.Drawing.Size(100, 20);
            this.tbEob_StartupTime2_0.TabIndex = 340;
            // 
            // tbEob_StartupTime1_0
            // 
            this.tbEob_StartupTime1_0.Location = new System.Drawing.Point(184, 619);
            this.tbEob_StartupTime1_0.Name = "tbEob_StartupTime1_0";
            this.tbEob_StartupTime1_0.Size = new System.Drawing.Size(100, 20);
            this.tbEob_StartupTime1_0.TabIndex = 339;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(537, 597);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(106, 13);
            this.label104.TabIndex = 338;
            this.label104.Text = "EOB 2 Startup Times";
            // 
            // tbEob_StartupTime0_2
            // 
            this.tbEob_StartupTime0_2.Location = new System.Drawing.Point(658, 593);
            this.tbEob_StartupTime0_2.Name = "tbEob_StartupTime0_2";
            this.tbEob_StartupTime0_2.Size = new System.Drawing.Size(100, 20);
            this.tbEob_StartupTime0_2.TabIndex = 337;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(297, 597);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(106, 13);
            this.label103.TabIndex = 336;
            this.label103.Text = "EOB 1 Startup Times";
            // 
            // tbEob_StartupTime0_1
            // 
            this.tbEob_StartupTime0_1.Location = new System.Drawing.Point(418, 593);
            this.tbEob_StartupTime0_1.Name = "tbEob_StartupTime0_1";
            this.tbEob_StartupTime0_1.Size = new System.Drawing.Size(100, 20);
            this.tbEob_StartupTime0_1.TabIndex = 335;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(63, 597);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(106, 13);
            this.label102.TabIndex = 334;
            this.label102.Text = "EOB 0 Startup Times";
            // 
            // tbEob_StartupTime0_0
            // 
            this.tbEob_StartupTime0_0.Location = new System.Drawing.Point(184, 593);
            this.tbEob_StartupTime0_0.Name = "tbEob_StartupTime0_0";
            this.tbEob_StartupTime0_0.Size = new System.Drawing.Size(100, 20);
            this.tbEob_StartupTime0_0.TabIndex = 333;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(537, 551);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(84, 13);
            this.label96.TabIndex = 332;
            this.label96.Text = "EOB 2 Init Laser";
            // 
            // tbEob_InitLaser_2
            // 
            this.tbEob_InitLaser_2.Location = new System.Drawing.Point(658, 547);
            this.tbEob_InitLaser_2.Name = "tbEob_InitLaser_2";
            this.tbEob_InitLaser_2.Size = new System.Drawing.Size(100, 20);
            this.tbEob_InitLaser_2.TabIndex = 331;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(537, 525);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(83, 13);
            this.label97.TabIndex = 330;
            this.label97.Text = "EOB 2 Init MOD";
            // 
            // tbEob_InitMod_2
            // 
            this.tbEob_InitMod_2.Location = new System.Drawing.Point(658, 521);
            this.tbEob_InitMod_2.Name = "tbEob_InitMod_2";
            this.tbEob_InitMod_2.Size = new System.Drawing.Size(100, 20);
            this.tbEob_InitMod_2.TabIndex = 329;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(537, 499);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(79, 13);
            this.label98.TabIndex = 328;
            this.label98.Text = "EOB 2 Init Freq";
            // 
            // tbEob_InitFreq_2
            // 
            this.tbEob_InitFreq_2.Location = new System.Drawing.Point(658, 495);
            this.tbEob_InitFreq_2.Name = "tbEob_InitFreq_2";
            this.tbEob_InitFreq_2.Size = new System.Drawing.Size(100, 20);
            this.tbEob_InitFreq_2.TabIndex = 327;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(537, 473);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(88, 13);
            this.label99.TabIndex = 326;
            this.label99.Text = "EOB 2 PI/2 Rate";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(537, 368);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(113, 13);
            this.label100.TabIndex = 325;
            this.label100.Text = "EOB 2 Phase Comp_1";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(537, 294);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(92, 13);
            this.label101.TabIndex = 324;
            this.label101.Text = "EOB 2 Mag Comp";
            // 
            // tbEob_PiRate_2
            // 
            this.tbEob_PiRate_2.Location = new System.Drawing.Point(658, 469);
            this.tbEob_PiRate_2.Name = "tbEob_PiRate_2";
            this.tbEob_PiRate_2.Size = new System.Drawing.Size(100, 20);
            this.tbEob_PiRate_2.TabIndex = 323;
            // 
            // tbEob_PhaseComp_2
            // 
            this.tbEob_PhaseComp_2.Location = new System.Drawing.Point(658, 362);
            this.tbEob_PhaseComp_2.Name = "tbEob_PhaseComp_2";
            this.tbEob_PhaseComp_2.Size = new System.Drawing.Size(100, 20);
            this.tbEob_PhaseComp_2.TabIndex = 322;
            // 
            // tbEob_MagComp_2
            // 
            this.tbEob_MagComp_2.Location = new System.Drawing.Point(658, 290);
            this.tbEob_MagComp_2.Name = "tbEob_MagComp_2";
            this.tbEob_MagComp_2.Size = new System.Drawing.Size(100, 20);
            this.tbEob_MagComp_2.TabIndex = 321;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(297, 550);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(84, 13);
            this.label90.TabIndex = 320;
            this.label90.Text = "EOB 1 Init Laser";
            // 
            // tbEob_InitLaser_1
            // 
            this.tbEob_InitLaser_1.Location = new System.Drawing.Point(418, 546);
            this.tbEob_InitLaser_1.Name = "tbEob_InitLaser_1";
            this.tbEob_InitLaser_1.Size = new System.Drawing.Size(100, 20);
            this.tbEob_InitLaser_1.TabIndex = 319;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(297, 524);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(83, 13);
            this.label91.TabIndex = 318;
            this.label91.Text = "EOB 1 Init MOD";
            // 
            // tbEob_InitMod_1
            // 
            this.tbEob_InitMod_1.Location = new System.Drawing.Point(418, 520);
            this.tbEob_InitMod_1.Name = "tbEob_InitMod_1";
            this.tbEob_InitMod_1.Size = new System.Drawing.Size(100, 20);
            this.tbEob_InitMod_1.TabIndex = 317;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(297, 498);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(79, 13);
            this.label92.TabIndex = 316;
            this.label92.Text = "EOB 1 Init Freq";
            // 
            // tbEob_InitFreq_1
            // 
            this.tbEob_InitFreq_1.Location = new System.Drawing.Point(418, 494);
            this.tbEob_InitFreq_1.Name = "tbEob_InitFreq_1";
            this.tbEob_InitFreq_1.Size = new System.Drawing.Size(100, 20);
            this.tbEob_InitFreq_1.TabIndex = 315;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(297, 472);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(88, 13);
            this.label93.TabIndex = 314;
            this.label93.Text = "EOB 1 PI/2 Rate";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(297, 367);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(113, 13);
            this.label94.TabIndex = 313;
            this.label94.Text = "EOB 1 Phase Comp_1";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(297, 293);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(92, 13);
            this.label95.TabIndex = 312;
            this.label95.Text = "EOB 1 Mag Comp";
            // 
            // tbEob_PiRate_1
            // 
            this.tbEob_PiRate_1.Location = new System.Drawing.Point(418, 468);
            this.tbEob_PiRate_1.Name = "tbEob_PiRate_1";
            this.tbEob_PiRate_1.Size = new System.Drawing.Size(100, 20);
            this.tbEob_PiRate_1.TabIndex = 311;
            // 
            // tbEob_PhaseComp_1
            // 
            this.tbEob_PhaseComp_1.Location = new System.Drawing.Point(418, 361);
            this.tbEob_PhaseComp_1.Name = "tbEob_PhaseComp_1";
            this.tbEob_PhaseComp_1.Size = new System.Drawing.Size(100, 20);
            this.tbEob_PhaseComp_1.TabIndex = 310;
            // 
            // tbEob_MagComp_1
            // 
            this.tbEob_MagComp_1.Location = new System.Drawing.Point(418, 289);
            this.tbEob_MagComp_1.Name = "tbEob_MagComp_1";
            this.tbEob_MagComp_1.Size = new System.Drawing.Size(100, 20);
            this.tbEob_MagComp_1.TabIndex = 309;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(63, 553);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(84, 13);
            this.label88.TabIndex = 308;
            this.label88.Text = "EOB 0 Init Laser";
            // 
            // tbEob_InitLaser_0
            // 
            this.tbEob_InitLaser_0.Location = new System.Drawing.Point(184, 549);
            this.tbEob_InitLaser_0.Name = "tbEob_InitLaser_0";
            this.tbEob_InitLaser_0.Size = new System.Drawing.Size(100, 20);
            this.tbEob_InitLaser_0.TabIndex = 307;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(63, 527);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(83, 13);
            this.label89.TabIndex = 306;
            this.label89.Text = "EOB 0 Init MOD";
            // 
            // tbEob_InitMod_0
            // 
            this.tbEob_InitMod_0.Location = new System.Drawing.Point(184, 523);
            this.tbEob_InitMod_0.Name = "tbEob_InitMod_0";
            this.tbEob_InitMod_0.Size = new System.Drawing.Size(100, 20);
            this.tbEob_InitMod_0.TabIndex = 305;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(63, 501);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(79, 13);
            this.label84.TabIndex = 304;
            this.label84.Text = "EOB 0 Init Freq";
            // 
            // tbEob_InitFreq_0
            // 
            this.tbEob_InitFreq_0.Location = new System.Drawing.Point(184, 497);
            this.tbEob_InitFreq_0.Name = "tbEob_InitFreq_0";
            this.tbEob_InitFreq_0.Size = new System.Drawing.Size(100, 20);
            this.tbEob_InitFreq_0.TabIndex = 303;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(63, 475);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(88, 13);
            this.label85.TabIndex = 302;
            this.label85.Text = "EOB 0 PI/2 Rate";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(63, 370);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(113, 13);
            this.label86.TabIndex = 301;
            this.label86.Text = "EOB 0 Phase Comp_1";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(63, 296);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(92, 13);
            this.label87.TabIndex = 300;
            this.label87.Text = "EOB 0 Mag Comp";
            // 
            // tbEob_PiRate_0
            // 
            this.tbEob_PiRate_0.Location = new System.Drawing.Point(184, 471);
            this.tbEob_PiRate_0.Name = "tbEob_PiRate_0";
            this.tbEob_PiRate_0.Size = new System.Drawing.Size(100, 20);
            this.tbEob_PiRate_0.TabIndex = 299;
            // 
            // tbEob_PhaseComp_0
            // 
            this.tbEob_PhaseComp_0.Location = new System.Drawing.Point(184, 364);
            this.tbEob_PhaseComp_0.Name = "tbEob_PhaseComp_0";
            this.tbEob_PhaseComp_0.Size = new System.Drawing.Size(100, 20);
            this.tbEob_PhaseComp_0.TabIndex = 298;
            // 
            // tbEob_MagComp_0
            // 
            this.tbEob_MagComp_0.Location = new System.Drawing.Point(184, 292);
            this.tbEob_MagComp_0.Name = "tbEob_MagComp_0";
            this.tbEob_MagComp_0.Size = new System.Drawing.Size(100, 20);
            this.tbEob_MagComp_0.TabIndex = 297;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(537, 265);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(95, 13);
            this.label72.TabIndex = 296;
            this.label72.Text = "EOB 2 SLD TEMP";
            // 
            // tbEob_sldTemp_2
            // 
            this.tbEob_sldTemp_2.Location = new System.Drawing.Point(658, 261);
            this.tbEob_sldTemp_2.Name = "tbEob_sldTemp_2";
            this.tbEob_sldTemp_2.Size = new System.Drawing.Size(100, 20);
            this.tbEob_sldTemp_2.TabIndex = 295;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(537, 239);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(109, 13);
            this.label73.TabIndex = 294;
            this.label73.Text = "EOB 2 NEG SUPPLY";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(537, 213);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(108, 13);
            this.label74.TabIndex = 293;
            this.label74.Text = "EOB 2 POS SUPPLY";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(537, 186);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(93, 13);
            this.label75.TabIndex = 292;
            this.label75.Text = "EOB 2 SLD BACK";
            // 
            // tbEob_NEG_SUPPLY_2
            // 
            this.tbEob_NEG_SUPPLY_2.Location = new System.Drawing.Point(658, 235);
            this.tbEob_NEG_SUPPLY_2.Name = "tbEob_NEG_SUPPLY_2";
            this.tbEob_NEG_SUPPLY_2.Size = new System.Drawing.Size(100, 20);
            this.tbEob_NEG_SUPPLY_2.TabIndex = 291;
            // 
            // tbEob_POS_SUPPLY_2
            // 
            this.tbEob_POS_SUPPLY_2.Location = new System.Drawing.Point(658, 207);
            this.tbEob_POS_SUPPLY_2.Name = "tbEob_POS_SUPPLY_2";
            this.tbEob_POS_SUPPLY_2.Size = new System.Drawing.Size(100, 20);
            this.tbEob_POS_SUPPLY_2.TabIndex = 290;
            // 
            // tbEob_sldBack_2
            // 
            this.tbEob_sldBack_2.Location = new System.Drawing.Point(658, 182);
            this.tbEob_sldBack_2.Name = "tbEob_sldBack_2";
            this.tbEob_sldBack_2.Size = new System.Drawing.Size(100, 20);
            this.tbEob_sldBack_2.TabIndex = 289;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(297, 264);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(95, 13);
            this.label76.TabIndex = 288;
            this.label76.Text = "EOB 1 SLD TEMP";
            // 
            // tbEob_sldTemp_1
            // 
            this.tbEob_sldTemp_1.Location = new System.Drawing.Point(418, 260);
            this.tbEob_sldTemp_1.Name = "tbEob_sldTemp_1";
            this.tbEob_sldTemp_1.Size = new System.Drawing.Size(100, 20);
            this.tbEob_sldTemp_1.TabIndex = 287;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(297, 238);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(109, 13);
            this.label77.TabIndex = 286;
            this.label77.Text = "EOB 1 NEG SUPPLY";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(297, 212);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(108, 13);
            this.label78.TabIndex = 285;
            this.label78.Text = "EOB 1 POS SUPPLY";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(297, 185);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(93, 13);
            this.label79.TabIndex = 284;
            this.label79.Text = "EOB 1 SLD BACK";
            // 
            // tbEob_NEG_SUPPLY_1
            // 
            this.tbEob_NEG_SUPPLY_1.Location = new System.Drawing.Point(418, 234);
            this.tbEob_NEG_SUPPLY_1.Name = "tbEob_NEG_SUPPLY_1";
            this.tbEob_NEG_SUPPLY_1.Size = new System.Drawing.Size(100, 20);
            this.tbEob_NEG_SUPPLY_1.TabIndex = 283;
            // 
            // tbEob_POS_SUPPLY_1
            // 
            this.tbEob_POS_SUPPLY_1.Location = new System.Drawing.Point(418, 206);
            this.tbEob_POS_SUPPLY_1.Name = "tbEob_POS_SUPPLY_1";
            this.tbEob_POS_SUPPLY_1.Size = new System.Drawing.Size(100, 20);
            this.tbEob_POS_SUPPLY_1.TabIndex = 282;
            // 
            // tbEob_sldBack_1
            // 
            this.tbEob_sldBack_1.Location = new System.Drawing.Point(418, 181);
            this.tbEob_sldBack_1.Name = "tbEob_sldBack_1";
            this.tbEob_sldBack_1.Size = new System.Drawing.Size(100, 20);
            this.tbEob_sldBack_1.TabIndex = 281;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(63, 265);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(95, 13);
            this.label80.TabIndex = 280;
            this.label80.Text = "EOB 0 SLD TEMP";
            // 
            // tbEob_sldTemp_0
            // 
            this.tbEob_sldTemp_0.Location = new System.Drawing.Point(184, 261);
            this.tbEob_sldTemp_0.Name = "tbEob_sldTemp_0";
            this.tbEob_sldTemp_0.Size = new System.Drawing.Size(100, 20);
            this.tbEob_sldTemp_0.TabIndex = 279;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(63, 239);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(109, 13);
            this.label81.TabIndex = 278;
            this.label81.Text = "EOB 0 NEG SUPPLY";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(63, 213);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(108, 13);
            this.label82.TabIndex = 277;
            this.label82.Text = "EOB 0 POS SUPPLY";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(63, 186);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(93, 13);
            this.label83.TabIndex = 276;
            this.label83.Text = "EOB 0 SLD BACK";
            // 
            // tbEob_NEG_SUPPLY_0
            // 
            this.tbEob_NEG_SUPPLY_0.Location = new System.Drawing.Point(184, 235);
            this.tbEob_NEG_SUPPLY_0.Name = "tbEob_NEG_SUPPLY_0";
            this.tbEob_NEG_SUPPLY_0.Size = new System.Drawing.Size(100, 20);
            this.tbEob_NEG_SUPPLY_0.TabIndex = 275;
            // 
            // tbEob_POS_SUPPLY_0
            // 
            this.tbEob_POS_SUPPLY_0.Location = new System.Drawing.Point(184, 207);
            this.tbEob_POS_SUPPLY_0.Name = "tbEob_POS_SUPPLY_0";
            this.tbEob_POS_SUPPLY_0.Size = new System.Drawing.Size(100, 20);
            this.tbEob_POS_SUPPLY_0.TabIndex = 274;
            // 
            // tbEob_sldBack_0
            // 
            this.tbEob_sldBack_0.Location = new System.Drawing.Point(184, 182);
            this.tbEob_sldBack_0.Name = "tbEob_sldBack_0";
            this.tbEob_sldBack_0.Size = new System.Drawing.Size(100, 20);
            this.tbEob_sldBack_0.TabIndex = 273;
            // 
            // tbGyroDiagsEob
            // 
            this.tbGyroDiagsEob.Location = new System.Drawing.Point(804, 111);
            this.tbGyroDiagsEob.Name = "tbGyroDiagsEob";
            this.tbGyroDiagsEob.Size = new System.Drawing.Size(199, 169);
            this.tbGyroDiagsEob.TabIndex = 374;
            this.tbGyroDiagsEob.Text = "";
            // 
            // btnDiagGyroClose
            // 
            this.btnDiagGyroClose.Location = new System.Drawing.Point(852, 315);
            this.btnDiagGyroClose.Name = "btnDiagGyroClose";
            this.btnDiagGyroClose.Size = new System.Drawing.Size(75, 23);
            this.btnDiagGyroClose.TabIndex = 375;
            this.btnDiagGyroClose.Text = "CLOSE";
            this.btnDiagGyroClose.UseVisualStyleBackColor = true;
            this.btnDiagGyroClose.Click += new System.EventHandler(this.btnDiagGyroClose_Click);
            // 
            // GyroDiags
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1095, 869);
            this.Controls.Add(this.btnDiagGyroClose);
            this.Controls.Add(this.tbGyroDiagsEob);
            this.Controls.Add(this.label63);
            this.Controls.Add(this.textBox11);
            this.Controls.Add(this.label64);
            this.Controls.Add(this.textBox12);
            this.Controls.Add(this.label65);
            this.Controls.Add(this.textBox13);
            this.Controls.Add(this.label60);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.label61);
            this.Controls.Add(this.textBox9);
            this.Controls.Add(this.label62);
            this.Controls.Add(this.textBox10);
            this.Controls.Add(this.lblGcbVersion);
            this.Controls.Add(this.tbGcbVersion);
            this.Controls.Add(this.lblGcbRevision);
            this.Controls.Add(this.tbGcbRevision);
            this.Controls.Add(this.lblGyroEoBoardDiags);
            this.Controls.Add(this.label109);
            this.Controls.Add(this.label110);
            this.Controls.Add(this.tbEob_OcSerNum_2);
            this.Controls.Add(this.tbEob_SerNum_2);
            this.Controls.Add(this.label107);
            this.Controls.Add(this.label108);
            this.Controls.Add(this.tbEob_OcSerNum_1);
            this.Controls.Add(this.tbEob_SerNum_1);
            this.Controls.Add(this.label105);
            this.Controls.Add(this.label106);
            this.Controls.Add(this.tbEob_OcSerNum_0);
            this.Controls.Add(this.tbEob_SerNum_0);
            this.Controls.Add(this.tbEob_StartupTime2_2);
            this.Controls.Add(this.tbEob_StartupTime1_2);
            this.Controls.Add(this.tbEob_StartupTime2_1);
            this.Controls.Add(this.tbEob_StartupTime1_1);
            this.Controls.Add(this.tbEob_StartupTime2_0);
            this.Controls.Add(this.tbEob_StartupTime1_0);
            this.Controls.Add(this.label104);
            this.Controls.Add(this.tbEob_StartupTime0_2);
            this.Controls.Add(this.label103);
            this.Controls.Add(this.tbEob_StartupTime0_1);
            this.Controls.Add(this.label102);
            this.Controls.Add(this.tbEob_StartupTime0_0);
            this.Controls.Add(this.label96);
            this.Controls.Add(this.tbEob_InitLaser_2);
            this.Controls.Add(this.label97);
            this.Controls.Add(this.tbEob_InitMod_2);
            this.Controls.Add(this.label98);
            this.Controls.Add(this.tbEob_InitFreq_2);
            this.Controls.Add(this.label99);
            this.Controls.Add(this.label100);
            this.Controls.Add(this.label101);
            this.Controls.Add(this.tbEob_PiRate_2);
            this.Controls.Add(this.tbEob_PhaseComp_2);
            this.Controls.Add(this.tbEob_MagComp_2);
            this.Controls.Add(this.label90);
            this.Controls.Add(this.tbEob_InitLaser_1);
            this.Controls.Add(this.label91);
            this.Controls.Add(this.tbEob_InitMod_1);
            this.Controls.Add(this.label92);
            this.Controls.Add(this.tbEob_InitFreq_1);
            this.Controls.Add(this.label93);
            this.Controls.Add(this.label94);
            this.Controls.Add(this.label95);
            this.Controls.Add(this.tbEob_PiRate_1);
            this.Controls.Add(this.tbEob_PhaseComp_1);
            this.Controls.Add(this.tbEob_MagComp_1);
            this.Controls.Add(this.label88);
            this.Controls.Add(this.tbEob_InitLaser_0);
            this.Controls.Add(this.label89);
            this.Controls.Add(this.tbEob_InitMod_0);
            this.Controls.Add(this.label84);
            this.Controls.Add(this.tbEob_InitFreq_0);
            this.Controls.Add(this.label85);
            this.Controls.Add(this.label86);
            this.Controls.Add(this.label87);
            this.Controls.Add(this.tbEob_PiRate_0);
            this.Controls.Add(this.tbEob_PhaseComp_0);
            this.Controls.Add(this.tbEob_MagComp_0);
            this.Controls.Add(this.label72);
            this.Controls.Add(this.tbEob_sldTemp_2);
            this.Controls.Add(this.label73);
            this.Controls.Add(this.label74);
            this.Controls.Add(this.label75);
            this.Controls.Add(this.tbEob_NEG_SUPPLY_2);
            this.Controls.Add(this.tbEob_POS_SUPPLY_2);
            this.Controls.Add(this.tbEob_sldBack_2);
            this.Controls.Add(this.label76);
            this.Controls.Add(this.tbEob_sldTemp_1);
            this.Controls.Add(this.label77);
            this.Controls.Add(this.label78);
            this.Controls.Add(this.label79);
            this.Controls.Add(this.tbEob_NEG_SUPPLY_1);
            this.Controls.Add(this.tbEob_POS_SUPPLY_1);
            this.Controls.Add(this.tbEob_sldBack_1);
            this.Controls.Add(this.label80);
            this.Controls.Add(this.tbEob_sldTemp_0);
            this.Controls.Add(this.label81);
            this.Controls.Add(this.label82);
            this.Controls.Add(this.label83);
            this.Controls.Add(this.tbEob_NEG_SUPPLY_0);
            this.Controls.Add(this.tbEob_POS_SUPPLY_0);
            this.Controls.Add(this.tbEob_sldBack_0);
            this.Name = "GyroDiags";
            this.Text = "GyroDiags";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
