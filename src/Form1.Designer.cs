// The main window's controls, laid out and wired the way the Windows Forms designer writes them.
// The fields themselves are declared in Form1.cs.
namespace IMU_SDK_TABBED
{
    partial class Form1
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlBanner = new System.Windows.Forms.Panel();
            this.lblMainName = new System.Windows.Forms.Label();
            this.tbIMUAlInOne = new System.Windows.Forms.TabControl();
            this.tbImuMain = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblHorizonIndicator = new System.Windows.Forms.Label();
            this.btnMainSerialConnect = new System.Windows.Forms.Button();
            this.btnDashReset = new System.Windows.Forms.Button();
            this.panel14 = new System.Windows.Forms.Panel();
            this.lblAttitude = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.tbRoll = new System.Windows.Forms.TextBox();
            this.lblDashRollUnit = new System.Windows.Forms.Label();
            this.label215 = new System.Windows.Forms.Label();
            this.tbPitch = new System.Windows.Forms.TextBox();
            this.lblDashPitchUnit = new System.Windows.Forms.Label();
            this.label216 = new System.Windows.Forms.Label();
            this.tbYaw = new System.Windows.Forms.TextBox();
            this.lblDashYawUnit = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblAccelData = new System.Windows.Forms.Label();
            this.lblDashSurge = new System.Windows.Forms.Label();
            this.tbDashAccelX = new System.Windows.Forms.TextBox();
            this.lblDashSurgeUnits = new System.Windows.Forms.Label();
            this.lblDashSway = new System.Windows.Forms.Label();
            this.tbDashAccelY = new System.Windows.Forms.TextBox();
            this.lblDashSwayUnits = new System.Windows.Forms.Label();
            this.lblDashHeave = new System.Windows.Forms.Label();
            this.tbDashAccelZ = new System.Windows.Forms.TextBox();
            this.lblDashHeaveUnits = new System.Windows.Forms.Label();
            this.gbMainStatus = new System.Windows.Forms.GroupBox();
            this.btnIMUstatus = new System.Windows.Forms.Button();
            this.tbDashStatus = new System.Windows.Forms.TextBox();
            this.gbDashBoardMessages = new System.Windows.Forms.GroupBox();
            this.TbMessageBoxDash = new System.Windows.Forms.TextBox();
            this.tbHighSpeedReader = new System.Windows.Forms.TabPage();
            this.cbLoggingSensorEnable = new System.Windows.Forms.CheckBox();
            this.cbLoggingCommsStatusEnable = new System.Windows.Forms.CheckBox();
            this.gbLoggingPageControls = new System.Windows.Forms.GroupBox();
            this.rbLoggingBinaryFile = new System.Windows.Forms.RadioButton();
            this.btnLoggingSaveFile = new System.Windows.Forms.Button();
            this.tbLoggingSaveBinaryFile = new System.Windows.Forms.TextBox();
            this.btnLoggingLiveStreamStart = new System.Windows.Forms.Button();
            this.btnLoggingLiveStreamStop = new System.Windows.Forms.Button();
            this.btnLoggingStart = new System.Windows.Forms.Button();
            this.btnLoggingStop = new System.Windows.Forms.Button();
            this.lblLoggingTimeElapsed = new System.Windows.Forms.Label();
            this.tbLoggingTimeElapsed = new System.Windows.Forms.TextBox();
            this.lblLoggingTimeElapsedRecord = new System.Windows.Forms.Label();
            this.tbLoggingTimeElapsedRecord = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbLoggingFileSize = new System.Windows.Forms.TextBox();
            this.gbLoggingFileControls = new System.Windows.Forms.GroupBox();
            this.btnOpenBinaryFile = new System.Windows.Forms.Button();
            this.tbHSReaderBinaryConvertFile = new System.Windows.Forms.TextBox();
            this.btnOpenCsvFile = new System.Windows.Forms.Button();
            this.tblParsedCsvFile = new System.Windows.Forms.TextBox();
            this.btnDCConvertLogFile = new System.Windows.Forms.Button();
            this.lbllConvertFileSie = new System.Windows.Forms.Label();
            this.tblConvertFileSize = new System.Windows.Forms.TextBox();
            this.lblConvertTimeElapsed = new System.Windows.Forms.Label();
            this.tblConvertTimeElapsed = new System.Windows.Forms.TextBox();
            this.progressBarLoggingParse = new System.Windows.Forms.ProgressBar();
            this.gbLoggingMessages = new System.Windows.Forms.GroupBox();
            this.tbLoggingMessages = new System.Windows.Forms.TextBox();
            this.txbStatusBox = new System.Windows.Forms.TextBox();
            this.gbLoggingComms = new System.Windows.Forms.GroupBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tbStatus = new System.Windows.Forms.TextBox();
            this.lblSeqNumber = new System.Windows.Forms.Label();
            this.tbSeqNumber = new System.Windows.Forms.TextBox();
            this.label229 = new System.Windows.Forms.Label();
            this.tbDCSeqErrors = new System.Windows.Forms.TextBox();
            this.lblCheckSum = new System.Windows.Forms.Label();
            this.tbCheckSum = new System.Windows.Forms.TextBox();
            this.label230 = new System.Windows.Forms.Label();
            this.tbDCCrcFailures = new System.Windows.Forms.TextBox();
            this.lblHexOutPut = new System.Windows.Forms.Label();
            this.tbHexOutPut = new System.Windows.Forms.TextBox();
            this.gpLoggingSensorData = new System.Windows.Forms.GroupBox();
            this.lblGyroX = new System.Windows.Forms.Label();
            this.tbGyroX = new System.Windows.Forms.TextBox();
            this.tbGyroXUnits = new System.Windows.Forms.TextBox();
            this.pbGyroXStatus = new System.Windows.Forms.PictureBox();
            this.lblGyroY = new System.Windows.Forms.Label();
            this.tbGyroY = new System.Windows.Forms.TextBox();
            this.tbGyroYUnits = new System.Windows.Forms.TextBox();
            this.pbGyroYStatus = new System.Windows.Forms.PictureBox();
            this.lblGyroZ = new System.Windows.Forms.Label();
            this.tbGyroZ = new System.Windows.Forms.TextBox();
            this.tbGyroZUnits = new System.Windows.Forms.TextBox();
            this.pbGyroZStatus = new System.Windows.Forms.PictureBox();
            this.panelLoggingSensorAccel = new System.Windows.Forms.Panel();
            this.lblAccelX = new System.Windows.Forms.Label();
            this.tbAccelX = new System.Windows.Forms.TextBox();
            this.tbAccelXUnits = new System.Windows.Forms.TextBox();
            this.pbAccelXStatus = new System.Windows.Forms.PictureBox();
            this.lblAccelY = new System.Windows.Forms.Label();
            this.tbAccelY = new System.Windows.Forms.TextBox();
            this.tbAccelYUnits = new System.Windows.Forms.TextBox();
            this.pbAccelYStatus = new System.Windows.Forms.PictureBox();
            this.lblAccelZ = new System.Windows.Forms.Label();
            this.tbAccelZ = new System.Windows.Forms.TextBox();
            this.tbAccelZUnits = new System.Windows.Forms.TextBox();
            this.pbAccelZStatus = new System.Windows.Forms.PictureBox();
            this.lblLoggingMagX = new System.Windows.Forms.Label();
            this.tbLoggingMagX = new System.Windows.Forms.TextBox();
            this.tbLoggingMagXUnits = new System.Windows.Forms.TextBox();
            this.pbMagXStatus = new System.Windows.Forms.PictureBox();
            this.lblLoggingMagY = new System.Windows.Forms.Label();
            this.tbLoggingMagY = new System.Windows.Forms.TextBox();
            this.tbLoggingMagYUnits = new System.Windows.Forms.TextBox();
            this.pbMagYStatus = new System.Windows.Forms.PictureBox();
            this.lblLoggingMagZ = new System.Windows.Forms.Label();
            this.tbLoggingMagZ = new System.Windows.Forms.TextBox();
            this.tbLoggingMagZUnits = new System.Windows.Forms.TextBox();
            this.pbMagZStatus = new System.Windows.Forms.PictureBox();
            this.label245 = new System.Windows.Forms.Label();
            this.tbTemperature = new System.Windows.Forms.TextBox();
            this.tbTemperatureUnits = new System.Windows.Forms.TextBox();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.gbSettingsPageControls = new System.Windows.Forms.GroupBox();
            this.rbSettingsRead = new System.Windows.Forms.RadioButton();
            this.rbSettingsSave = new System.Windows.Forms.RadioButton();
            this.rbSettingsReset = new System.Windows.Forms.RadioButton();
            this.rbTestFilter = new System.Windows.Forms.RadioButton();
            this.btnSettingsStart = new System.Windows.Forms.Button();
            this.lbltestFilterFileLocation2 = new System.Windows.Forms.Label();
            this.tbSelectTestFiltFileName = new System.Windows.Forms.TextBox();
            this.label177 = new System.Windows.Forms.Label();
            this.tbSettingsTimeElapsed = new System.Windows.Forms.TextBox();
            this.pbConfigProgress = new System.Windows.Forms.ProgressBar();
            this.gbSettingsFileControls = new System.Windows.Forms.GroupBox();
            this.rbSettingsSaveConfigToFile = new System.Windows.Forms.RadioButton();
            this.rbSettingsLoadConfigToFile = new System.Windows.Forms.RadioButton();
            this.btnSettingsSaveToFile = new System.Windows.Forms.Button();
            this.btnCfgSave = new System.Windows.Forms.Button();
            this.tbSettingsSaveFileLocation = new System.Windows.Forms.TextBox();
            this.btnCfgLoad = new System.Windows.Forms.Button();
            this.tbSettingsLoadFileLocation = new System.Windows.Forms.TextBox();
            this.gbAxes = new System.Windows.Forms.GroupBox();
            this.gbSettingsUnits = new System.Windows.Forms.GroupBox();
            this.panelSettingUnitsComm = new System.Windows.Forms.Panel();
            this.lblSettingsUnits = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.cbRotFormat = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cbRotUnits = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cbLinFormat = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cbLinUnits = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cbTemperatureUnits = new System.Windows.Forms.ComboBox();
            this.panelSettingCommunications = new System.Windows.Forms.Panel();
            this.lblSettingsUnitsComms = new System.Windows.Forms.Label();
            this.label241 = new System.Windows.Forms.Label();
            this.cbConfigComPort = new System.Windows.Forms.ComboBox();
            this.label242 = new System.Windows.Forms.Label();
            this.cbConfigBaudRate = new System.Windows.Forms.ComboBox();
            this.gbSettingsSampling = new System.Windows.Forms.GroupBox();
            this.panelSettingSamplingFilters = new System.Windows.Forms.Panel();
            this.lblSettingsSampling = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cbDataRate = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cbMsync = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cbOutputFormat = new System.Windows.Forms.ComboBox();
            this.panelSettingDigFilters = new System.Windows.Forms.Panel();
            this.lblSettingDigFiltering = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.cbFiltEnable = new System.Windows.Forms.ComboBox();
            this.label219 = new System.Windows.Forms.Label();
            this.cbCfgFilttypeSelect = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cbFilterTypeGyro = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cbFilterTypeAcccels = new System.Windows.Forms.ComboBox();
            this.gbSettingsMessages = new System.Windows.Forms.GroupBox();
            this.tbSettingsMessageBox = new System.Windows.Forms.TextBox();
            this.tbConfigInfo = new System.Windows.Forms.RichTextBox();
            this.gbSemiCustomFillters = new System.Windows.Forms.GroupBox();
            this.panelSettingsSemiBanner = new System.Windows.Forms.Panel();
            this.label208 = new System.Windows.Forms.Label();
            this.panelSettingsAccelBanner = new System.Windows.Forms.Panel();
            this.tbSettingSemiAccel = new System.Windows.Forms.TextBox();
            this.lblSettingsGyroButterFilterOrder = new System.Windows.Forms.Label();
            this.cbCfgFiltOrderButterGyro = new System.Windows.Forms.ComboBox();
            this.lblSettingsGyroButterCutoffHz = new System.Windows.Forms.Label();
            this.tbGyroCutoffButter = new System.Windows.Forms.TextBox();
            this.lblSettingsGyroChebyFilterOrder = new System.Windows.Forms.Label();
            this.cbFilterOrderChebyGyro = new System.Windows.Forms.ComboBox();
            this.lblGyroStopGain = new System.Windows.Forms.Label();
            this.tbGyroStopGainCheby = new System.Windows.Forms.TextBox();
            this.lblGyroStopFreq = new System.Windows.Forms.Label();
            this.tbGyroStopFreqCheby = new System.Windows.Forms.TextBox();
            this.panelSettingsSemiAccels = new System.Windows.Forms.Panel();
            this.lblSettingsAccelButterFilterOrder = new System.Windows.Forms.Label();
            this.cbCfgFiltOrderButterAccel = new System.Windows.Forms.ComboBox();
            this.lblSettingsAcccelButterCutoffHz = new System.Windows.Forms.Label();
            this.tbAccelCutoffButter = new System.Windows.Forms.TextBox();
            this.lblSettingsAccelChebyFilterOrder = new System.Windows.Forms.Label();
            this.cbFilterOrderChebyAccel = new System.Windows.Forms.ComboBox();
            this.label206 = new System.Windows.Forms.Label();
            this.tbAccelStopGainCheby = new System.Windows.Forms.TextBox();
            this.lblSettingsAccelChebyStopfreqHz = new System.Windows.Forms.Label();
            this.tbAccelStopFreqCheby = new System.Windows.Forms.TextBox();
            this.gbGyroFilterCoeffs = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.tbgA01 = new System.Windows.Forms.TextBox();
            this.tbgA02 = new System.Windows.Forms.TextBox();
            this.tbgB00 = new System.Windows.Forms.TextBox();
            this.tbgB01 = new System.Windows.Forms.TextBox();
            this.tbgB02 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.tbgA11 = new System.Windows.Forms.TextBox();
            this.tbgA12 = new System.Windows.Forms.TextBox();
            this.tbgB10 = new System.Windows.Forms.TextBox();
            this.tbgB11 = new System.Windows.Forms.TextBox();
            this.tbgB12 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.tbgA21 = new System.Windows.Forms.TextBox();
            this.tbgA22 = new System.Windows.Forms.TextBox();
            this.tbgB20 = new System.Windows.Forms.TextBox();
            this.tbgB21 = new System.Windows.Forms.TextBox();
            this.tbgB22 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tbgA31 = new System.Windows.Forms.TextBox();
            this.tbgA32 = new System.Windows.Forms.TextBox();
            this.tbgB30 = new System.Windows.Forms.TextBox();
            this.tbgB31 = new System.Windows.Forms.TextBox();
            this.tbgB32 = new System.Windows.Forms.TextBox();
            this.panelSettingAccelFiltCoef = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.tbA01 = new System.Windows.Forms.TextBox();
            this.tbA02 = new System.Windows.Forms.TextBox();
            this.tbB00 = new System.Windows.Forms.TextBox();
            this.tbB01 = new System.Windows.Forms.TextBox();
            this.tbB02 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.tbA11 = new System.Windows.Forms.TextBox();
            this.tbA12 = new System.Windows.Forms.TextBox();
            this.tbB10 = new System.Windows.Forms.TextBox();
            this.tbB11 = new System.Windows.Forms.TextBox();
            this.tbB12 = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.tbA21 = new System.Windows.Forms.TextBox();
            this.tbA22 = new System.Windows.Forms.TextBox();
            this.tbB20 = new System.Windows.Forms.TextBox();
            this.tbB21 = new System.Windows.Forms.TextBox();
            this.tbB22 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.tbA31 = new System.Windows.Forms.TextBox();
            this.tbA32 = new System.Windows.Forms.TextBox();
            this.tbB30 = new System.Windows.Forms.TextBox();
            this.tbB31 = new System.Windows.Forms.TextBox();
            this.tbB32 = new System.Windows.Forms.TextBox();
            this.tabPageInstallation = new System.Windows.Forms.TabPage();
            this.panelInstallRotMatrix = new System.Windows.Forms.Panel();
            this.lblInstallSensorAxis_X_1 = new System.Windows.Forms.Label();
            this.tbInstallSensorAxis_X_1 = new System.Windows.Forms.TextBox();
            this.lblInstallSensorAxis_X_2 = new System.Windows.Forms.Label();
            this.tbInstallSensorAxis_X_2 = new System.Windows.Forms.TextBox();
            this.lblInstallSensorAxis_X_3 = new System.Windows.Forms.Label();
            this.tbInstallSensorAxis_X_3 = new System.Windows.Forms.TextBox();
            this.lblInstallSensorAxis_Y_1 = new System.Windows.Forms.Label();
            this.tbInstallSensorAxis_Y_1 = new System.Windows.Forms.TextBox();
            this.lblInstallSensorAxis_Y_2 = new System.Windows.Forms.Label();
            this.tbInstallSensorAxis_Y_2 = new System.Windows.Forms.TextBox();
            this.lblInstallSensorAxis_Y_3 = new System.Windows.Forms.Label();
            this.tbInstallSensorAxis_Y_3 = new System.Windows.Forms.TextBox();
            this.lblInstallSensorAxis_z_1 = new System.Windows.Forms.Label();
            this.tbInstallSensorAxis_Z_1 = new System.Windows.Forms.TextBox();
            this.lblInstallSensorAxis_Z_2 = new System.Windows.Forms.Label();
            this.tbInstallSensorAxis_Z_2 = new System.Windows.Forms.TextBox();
            this.lblInstallSensorAxis_Z_3 = new System.Windows.Forms.Label();
            this.tbInstallSensorAxis_Z_3 = new System.Windows.Forms.TextBox();
            this.gbInstallPageControls = new System.Windows.Forms.GroupBox();
            this.btnInstallStart = new System.Windows.Forms.Button();
            this.btnInstallSsave = new System.Windows.Forms.Button();
            this.btnInstallClear = new System.Windows.Forms.Button();
            this.tbInstallDeviceInfo = new System.Windows.Forms.RichTextBox();
            this.gbInstallMessages = new System.Windows.Forms.GroupBox();
            this.tbInstallationMessages = new System.Windows.Forms.TextBox();
            this.tbSensors = new System.Windows.Forms.TabPage();
            this.gbSensorPageControl = new System.Windows.Forms.GroupBox();
            this.btnSensorStart = new System.Windows.Forms.Button();
            this.btnSensorsStop = new System.Windows.Forms.Button();
            this.lblSensorTimeElapsed = new System.Windows.Forms.Label();
            this.tbSensorTimeElapsed = new System.Windows.Forms.TextBox();
            this.gbSensorsFileControl = new System.Windows.Forms.GroupBox();
            this.btnSensorsPlayback = new System.Windows.Forms.Button();
            this.btnNextData = new System.Windows.Forms.Button();
            this.btnExitPlayback = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.PlaybackProgress = new System.Windows.Forms.ProgressBar();
            this.lblEndData = new System.Windows.Forms.Label();
            this.gbSensorsMessages = new System.Windows.Forms.GroupBox();
            this.tbSensorMessages = new System.Windows.Forms.TextBox();
            this.tbSensorStatus = new System.Windows.Forms.TextBox();
            this.gbSensorViewControls = new System.Windows.Forms.GroupBox();
            this.label133 = new System.Windows.Forms.Label();
            this.comboBoxVisiblePoints = new System.Windows.Forms.ComboBox();
            this.label134 = new System.Windows.Forms.Label();
            this.comboBoxPointsRemoved = new System.Windows.Forms.ComboBox();
            this.label135 = new System.Windows.Forms.Label();
            this.comboBoxUpdateInterval = new System.Windows.Forms.ComboBox();
            this.btnSensorsEnableZoom = new System.Windows.Forms.Button();
            this.buttonResetZoom = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxAxis = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxFrom = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxTo = new System.Windows.Forms.ComboBox();
            this.checkBoxInside = new System.Windows.Forms.CheckBox();
            this.checkBoxShowMargin = new System.Windows.Forms.CheckBox();
            this.checkBoxZoomUI = new System.Windows.Forms.CheckBox();
            this.checkboxSensorsGyroChart = new System.Windows.Forms.CheckBox();
            this.lblGyros = new System.Windows.Forms.Label();
            this.cbSensorAccelExpand = new System.Windows.Forms.CheckBox();
            this.lblAccelEnable = new System.Windows.Forms.Label();
            this.gbSensorsGyroChart = new System.Windows.Forms.GroupBox();
            this.GyroSensorChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label156 = new System.Windows.Forms.Label();
            this.tbSensorGyroX = new System.Windows.Forms.TextBox();
            this.cbSensorGyroXEnabled = new System.Windows.Forms.CheckBox();
            this.label155 = new System.Windows.Forms.Label();
            this.tbSensorGyroY = new System.Windows.Forms.TextBox();
            this.cbSensorGyroYEnabled = new System.Windows.Forms.CheckBox();
            this.label154 = new System.Windows.Forms.Label();
            this.tbSensorGyroZ = new System.Windows.Forms.TextBox();
            this.cbSensorGyroZEnabled = new System.Windows.Forms.CheckBox();
            this.cbGyroScaleEnabled = new System.Windows.Forms.CheckBox();
            this.tbGyroScale = new System.Windows.Forms.TrackBar();
            this.gbSensorAccels = new System.Windows.Forms.GroupBox();
            this.AccelSensorChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label151 = new System.Windows.Forms.Label();
            this.tbSensorAccelX = new System.Windows.Forms.TextBox();
            this.cbSensorAccelXEnabled = new System.Windows.Forms.CheckBox();
            this.label152 = new System.Windows.Forms.Label();
            this.tbSensorAccelY = new System.Windows.Forms.TextBox();
            this.cbSensorAccelYEnabled = new System.Windows.Forms.CheckBox();
            this.label153 = new System.Windows.Forms.Label();
            this.tbSensorAccelZ = new System.Windows.Forms.TextBox();
            this.cbSensorAccelZEnabled = new System.Windows.Forms.CheckBox();
            this.cbAccelScaleEnabled = new System.Windows.Forms.CheckBox();
            this.tbAccelScale = new System.Windows.Forms.TrackBar();
            this.gbSensorMags = new System.Windows.Forms.GroupBox();
            this.MagSensorChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label62 = new System.Windows.Forms.Label();
            this.tbMagSensorX = new System.Windows.Forms.TextBox();
            this.cbMagXEnabled = new System.Windows.Forms.CheckBox();
            this.label63 = new System.Windows.Forms.Label();
            this.tbMagSensorY = new System.Windows.Forms.TextBox();
            this.cbMagYEnabled = new System.Windows.Forms.CheckBox();
            this.label64 = new System.Windows.Forms.Label();
            this.tbMagSensorZ = new System.Windows.Forms.TextBox();
            this.cbMagZEnabled = new System.Windows.Forms.CheckBox();
            this.cbMagScaleEnabled = new System.Windows.Forms.CheckBox();
            this.tbMagScale = new System.Windows.Forms.TrackBar();
            this.gbSensorTemp = new System.Windows.Forms.GroupBox();
            this.TempSensorChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label65 = new System.Windows.Forms.Label();
            this.tbTempSensor = new System.Windows.Forms.TextBox();
            this.cbTempEnabled = new System.Windows.Forms.CheckBox();
            this.tabPageDiags = new System.Windows.Forms.TabPage();
            this.gpDiagsPageControl = new System.Windows.Forms.GroupBox();
            this.rbDiagsRunDiagsReport = new System.Windows.Forms.RadioButton();
            this.rbDiagsRunBITReport = new System.Windows.Forms.RadioButton();
            this.btnStartDiagnostics = new System.Windows.Forms.Button();
            this.btnViewGyroDiags = new System.Windows.Forms.Button();
            this.pbImuDiagsProgress = new System.Windows.Forms.ProgressBar();
            this.gpDiagFileControl = new System.Windows.Forms.GroupBox();
            this.btnDiagsLogFileSelect = new System.Windows.Forms.Button();
            this.tbDiagsLogFile = new System.Windows.Forms.TextBox();
            this.btnDiagsBITLogFileSelect = new System.Windows.Forms.Button();
            this.tbDiagsBITLogFile = new System.Windows.Forms.TextBox();
            this.gpDiagMessages = new System.Windows.Forms.GroupBox();
            this.tbDiagMessages = new System.Windows.Forms.TextBox();
            this.tbDiagsStatus = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.gbDiagsSampling = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.tbDiagDataRate = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tbDiagFilttypeGyro = new System.Windows.Forms.TextBox();
            this.lblDiagsFiltTypeAccel = new System.Windows.Forms.Label();
            this.tbDiagFilttypeAccel = new System.Windows.Forms.TextBox();
            this.gbDiagsUnits = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbRotationalFomat = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbRotationalUnits = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tbLinearFomat = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tbLinearUnits = new System.Windows.Forms.TextBox();
            this.gbDiagSensors = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbVoltage1 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbVoltage2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbVoltage3 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tbTemp1 = new System.Windows.Forms.TextBox();
            this.panelDiagsAccelSensors = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.tbTemp2 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbTemp3 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbTemp4 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tbDiagMagX = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.tbDiagMagY = new System.Windows.Forms.TextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.tbDiagMagZ = new System.Windows.Forms.TextBox();
            this.label127 = new System.Windows.Forms.Label();
            this.tbDiagMagOffsetX = new System.Windows.Forms.TextBox();
            this.label161 = new System.Windows.Forms.Label();
            this.tbDiagMagOffsetY = new System.Windows.Forms.TextBox();
            this.label162 = new System.Windows.Forms.Label();
            this.tbDiagMagOffsetZ = new System.Windows.Forms.TextBox();
            this.gpDiagMfgGyro = new System.Windows.Forms.GroupBox();
            this.label72 = new System.Windows.Forms.Label();
            this.tbFA_G_X1 = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.tbFA_G_X2 = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.tbFA_G_X3 = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.tbFA_G_Y1 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.tbFA_G_Y2 = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.tbFA_G_Y3 = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.tbFA_G_Z1 = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.tbFA_G_Z2 = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.tbFA_G_Z3 = new System.Windows.Forms.TextBox();
            this.gpDiagMfgAccel = new System.Windows.Forms.GroupBox();
            this.label81 = new System.Windows.Forms.Label();
            this.tbFA_A_X1 = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.tbFA_A_X2 = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.tbFA_A_X3 = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.tbFA_A_Y1 = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.tbFA_A_Y2 = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.tbFA_A_Y3 = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.tbFA_A_Z1 = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.tbFA_A_Z2 = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.tbFA_A_Z3 = new System.Windows.Forms.TextBox();
            this.gbDiagDiagnosticsResults = new System.Windows.Forms.GroupBox();
            this.label90 = new System.Windows.Forms.Label();
            this.pbGyroX_Laser = new System.Windows.Forms.PictureBox();
            this.label91 = new System.Windows.Forms.Label();
            this.pbGyroX_MOD = new System.Windows.Forms.PictureBox();
            this.label92 = new System.Windows.Forms.Label();
            this.pbGyroX_PHASE = new System.Windows.Forms.PictureBox();
            this.label93 = new System.Windows.Forms.Label();
            this.pbGyroX_Flash = new System.Windows.Forms.PictureBox();
            this.label94 = new System.Windows.Forms.Label();
            this.pbGyroY_Laser = new System.Windows.Forms.PictureBox();
            this.label95 = new System.Windows.Forms.Label();
            this.pbGyroY_MOD = new System.Windows.Forms.PictureBox();
            this.label96 = new System.Windows.Forms.Label();
            this.pbGyroY_PHASE = new System.Windows.Forms.PictureBox();
            this.label97 = new System.Windows.Forms.Label();
            this.pbGyroY_Flash = new System.Windows.Forms.PictureBox();
            this.label98 = new System.Windows.Forms.Label();
            this.pbGyroZ_Laser = new System.Windows.Forms.PictureBox();
            this.label99 = new System.Windows.Forms.Label();
            this.pbGyroZ_MOD = new System.Windows.Forms.PictureBox();
            this.label100 = new System.Windows.Forms.Label();
            this.pbGyroZ_PHASE = new System.Windows.Forms.PictureBox();
            this.label101 = new System.Windows.Forms.Label();
            this.pbGyroZ_Flash = new System.Windows.Forms.PictureBox();
            this.label102 = new System.Windows.Forms.Label();
            this.pbAccelX_TEMP = new System.Windows.Forms.PictureBox();
            this.label103 = new System.Windows.Forms.Label();
            this.pbAccelY_TEMP = new System.Windows.Forms.PictureBox();
            this.label104 = new System.Windows.Forms.Label();
            this.pbAccelZ_TEMP = new System.Windows.Forms.PictureBox();
            this.label105 = new System.Windows.Forms.Label();
            this.pbGCB_TEMP = new System.Windows.Forms.PictureBox();
            this.label106 = new System.Windows.Forms.Label();
            this.pbGCB_Dsp_Flash = new System.Windows.Forms.PictureBox();
            this.label107 = new System.Windows.Forms.Label();
            this.pbGCB_Fpga_Flash = new System.Windows.Forms.PictureBox();
            this.label108 = new System.Windows.Forms.Label();
            this.pbGCB_VOLT_1_2 = new System.Windows.Forms.PictureBox();
            this.label109 = new System.Windows.Forms.Label();
            this.pbGCB_VOLT_3_3 = new System.Windows.Forms.PictureBox();
            this.label110 = new System.Windows.Forms.Label();
            this.pbGCB_VOLT_5_0 = new System.Windows.Forms.PictureBox();
            this.label111 = new System.Windows.Forms.Label();
            this.pbGCB_FPGA = new System.Windows.Forms.PictureBox();
            this.label112 = new System.Windows.Forms.Label();
            this.pbICB_TEMP = new System.Windows.Forms.PictureBox();
            this.label113 = new System.Windows.Forms.Label();
            this.pbICB_Dsp_Flash = new System.Windows.Forms.PictureBox();
            this.label118 = new System.Windows.Forms.Label();
            this.pbICB_Fpga_Flash = new System.Windows.Forms.PictureBox();
            this.label119 = new System.Windows.Forms.Label();
            this.pbICB_VOLT_1_2 = new System.Windows.Forms.PictureBox();
            this.label120 = new System.Windows.Forms.Label();
            this.pbICB_VOLT_3_3 = new System.Windows.Forms.PictureBox();
            this.label122 = new System.Windows.Forms.Label();
            this.pbICB_VOLT_5_0 = new System.Windows.Forms.PictureBox();
            this.label123 = new System.Windows.Forms.Label();
            this.pbICB_FPGA = new System.Windows.Forms.PictureBox();
            this.label124 = new System.Windows.Forms.Label();
            this.pbICB_HI_SPORT = new System.Windows.Forms.PictureBox();
            this.label132 = new System.Windows.Forms.Label();
            this.pbICB_AUX_SPORT = new System.Windows.Forms.PictureBox();
            this.label136 = new System.Windows.Forms.Label();
            this.pbICB_SOFT_RESOURCE = new System.Windows.Forms.PictureBox();
            this.label137 = new System.Windows.Forms.Label();
            this.pbDiagsGCBComms = new System.Windows.Forms.PictureBox();
            this.label138 = new System.Windows.Forms.Label();
            this.pbMSYNC = new System.Windows.Forms.PictureBox();
            this.label139 = new System.Windows.Forms.Label();
            this.tbICB_TEMP = new System.Windows.Forms.TextBox();
            this.label140 = new System.Windows.Forms.Label();
            this.tbICB_VOLT_1_2 = new System.Windows.Forms.TextBox();
            this.label141 = new System.Windows.Forms.Label();
            this.tbICB_VOLT_3_3 = new System.Windows.Forms.TextBox();
            this.label142 = new System.Windows.Forms.Label();
            this.tbICB_VOLT_5_0 = new System.Windows.Forms.TextBox();
            this.label143 = new System.Windows.Forms.Label();
            this.tbAccelX_TEMP = new System.Windows.Forms.TextBox();
            this.label144 = new System.Windows.Forms.Label();
            this.tbAccelY_TEMP = new System.Windows.Forms.TextBox();
            this.label145 = new System.Windows.Forms.Label();
            this.tbAccelZ_TEMP = new System.Windows.Forms.TextBox();
            this.tbHelpTab = new System.Windows.Forms.TabPage();
            this.gbDeviceInformation = new System.Windows.Forms.GroupBox();
            this.tbAboutStatus = new System.Windows.Forms.RichTextBox();
            this.label114 = new System.Windows.Forms.Label();
            this.tbAboutSerialNumber = new System.Windows.Forms.TextBox();
            this.pb1775Help = new System.Windows.Forms.PictureBox();
            this.bttn1775Download = new System.Windows.Forms.Button();
            this.pb1750Help = new System.Windows.Forms.PictureBox();
            this.bttn1750Download = new System.Windows.Forms.Button();
            this.pb1725Help = new System.Windows.Forms.PictureBox();
            this.bttn1725Download = new System.Windows.Forms.Button();
            this.pbDSP1760Help = new System.Windows.Forms.PictureBox();
            this.bttn1760DspDownload = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabelICD = new System.Windows.Forms.LinkLabel();
            this.tabPageDiagGyro = new System.Windows.Forms.TabPage();
            this.tabDiagReport = new System.Windows.Forms.TabPage();
            this.chartUpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.timerHeartBeat = new System.Windows.Forms.Timer(this.components);
            this.tmrProcessStatus = new System.Windows.Forms.Timer(this.components);
            this.tmrSensorsTimeElapsed = new System.Windows.Forms.Timer(this.components);
            this.timerSettingsElapsedTime = new System.Windows.Forms.Timer(this.components);
            this.timerLoggingElapsed = new System.Windows.Forms.Timer(this.components);
            this.timerLoggingElapsedRecord = new System.Windows.Forms.Timer(this.components);
            this.tmrParserTimer = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.folderBrowserDialogLogging = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlBanner.SuspendLayout();
            this.tbIMUAlInOne.SuspendLayout();
            this.tbImuMain.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel9.SuspendLayout();
            this.gbMainStatus.SuspendLayout();
            this.gbDashBoardMessages.SuspendLayout();
            this.tbHighSpeedReader.SuspendLayout();
            this.gbLoggingPageControls.SuspendLayout();
            this.gbLoggingFileControls.SuspendLayout();
            this.gbLoggingMessages.SuspendLayout();
            this.gbLoggingComms.SuspendLayout();
            this.gpLoggingSensorData.SuspendLayout();
            this.panelLoggingSensorAccel.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.gbSettingsPageControls.SuspendLayout();
            this.gbSettingsFileControls.SuspendLayout();
            this.gbAxes.SuspendLayout();
            this.gbSettingsUnits.SuspendLayout();
            this.panelSettingUnitsComm.SuspendLayout();
            this.panelSettingCommunications.SuspendLayout();
            this.gbSettingsSampling.SuspendLayout();
            this.panelSettingSamplingFilters.SuspendLayout();
            this.panelSettingDigFilters.SuspendLayout();
            this.gbSettingsMessages.SuspendLayout();
            this.gbSemiCustomFillters.SuspendLayout();
            this.panelSettingsSemiBanner.SuspendLayout();
            this.panelSettingsAccelBanner.SuspendLayout();
            this.panelSettingsSemiAccels.SuspendLayout();
            this.gbGyroFilterCoeffs.SuspendLayout();
            this.panelSettingAccelFiltCoef.SuspendLayout();
            this.tabPageInstallation.SuspendLayout();
            this.panelInstallRotMatrix.SuspendLayout();
            this.gbInstallPageControls.SuspendLayout();
            this.gbInstallMessages.SuspendLayout();
            this.tbSensors.SuspendLayout();
            this.gbSensorPageControl.SuspendLayout();
            this.gbSensorsFileControl.SuspendLayout();
            this.gbSensorsMessages.SuspendLayout();
            this.gbSensorViewControls.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gbSensorsGyroChart.SuspendLayout();
            this.gbSensorAccels.SuspendLayout();
            this.gbSensorMags.SuspendLayout();
            this.gbSensorTemp.SuspendLayout();
            this.tabPageDiags.SuspendLayout();
            this.gpDiagsPageControl.SuspendLayout();
            this.gpDiagFileControl.SuspendLayout();
            this.gpDiagMessages.SuspendLayout();
            this.gbDiagsSampling.SuspendLayout();
            this.gbDiagsUnits.SuspendLayout();
            this.gbDiagSensors.SuspendLayout();
            this.panelDiagsAccelSensors.SuspendLayout();
            this.gpDiagMfgGyro.SuspendLayout();
            this.gpDiagMfgAccel.SuspendLayout();
            this.gbDiagDiagnosticsResults.SuspendLayout();
            this.tbHelpTab.SuspendLayout();
            this.gbDeviceInformation.SuspendLayout();
            this.tabPageDiagGyro.SuspendLayout();
            this.tabDiagReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBanner
            // 
            this.pnlBanner.Controls.Add(this.lblMainName);
            this.pnlBanner.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBanner.Name = "pnlBanner";
            this.pnlBanner.Size = new System.Drawing.Size(1200, 40);
            // 
            // lblMainName
            // 
            this.lblMainName.AutoSize = true;
            this.lblMainName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lblMainName.ForeColor = System.Drawing.Color.White;
            this.lblMainName.Location = new System.Drawing.Point(12, 8);
            this.lblMainName.Name = "lblMainName";
            // 
            // tbIMUAlInOne
            // 
            this.tbIMUAlInOne.Controls.Add(this.tbImuMain);
            this.tbIMUAlInOne.Controls.Add(this.tbHighSpeedReader);
            this.tbIMUAlInOne.Controls.Add(this.tabPageSettings);
            this.tbIMUAlInOne.Controls.Add(this.tabPageInstallation);
            this.tbIMUAlInOne.Controls.Add(this.tbSensors);
            this.tbIMUAlInOne.Controls.Add(this.tabPageDiags);
            this.tbIMUAlInOne.Controls.Add(this.tbHelpTab);
            this.tbIMUAlInOne.Controls.Add(this.tabPageDiagGyro);
            this.tbIMUAlInOne.Controls.Add(this.tabDiagReport);
            this.tbIMUAlInOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbIMUAlInOne.Name = "tbIMUAlInOne";
            this.tbIMUAlInOne.SelectedIndex = 0;
            // 
            // tbImuMain
            // 
            this.tbImuMain.Controls.Add(this.pictureBox1);
            this.tbImuMain.Controls.Add(this.lblHorizonIndicator);
            this.tbImuMain.Controls.Add(this.btnMainSerialConnect);
            this.tbImuMain.Controls.Add(this.btnDashReset);
            this.tbImuMain.Controls.Add(this.panel14);
            this.tbImuMain.Controls.Add(this.panel9);
            this.tbImuMain.Controls.Add(this.gbMainStatus);
            this.tbImuMain.Controls.Add(this.gbDashBoardMessages);
            this.tbImuMain.Name = "tbImuMain";
            this.tbImuMain.Text = "Dashboard";
            this.tbImuMain.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(8, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(450, 450);
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            // 
            // lblHorizonIndicator
            // 
            this.lblHorizonIndicator.Location = new System.Drawing.Point(466, 8);
            this.lblHorizonIndicator.Name = "lblHorizonIndicator";
            this.lblHorizonIndicator.Size = new System.Drawing.Size(300, 20);
            this.lblHorizonIndicator.Text = "Horizon Indicator";
            // 
            // btnMainSerialConnect
            // 
            this.btnMainSerialConnect.Location = new System.Drawing.Point(466, 36);
            this.btnMainSerialConnect.Name = "btnMainSerialConnect";
            this.btnMainSerialConnect.Size = new System.Drawing.Size(110, 25);
            this.btnMainSerialConnect.Text = "Connect";
            // 
            // btnDashReset
            // 
            this.btnDashReset.Location = new System.Drawing.Point(584, 36);
            this.btnDashReset.Name = "btnDashReset";
            this.btnDashReset.Size = new System.Drawing.Size(110, 25);
            this.btnDashReset.Text = "Reset";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.lblAttitude);
            this.panel14.Controls.Add(this.label121);
            this.panel14.Controls.Add(this.tbRoll);
            this.panel14.Controls.Add(this.lblDashRollUnit);
            this.panel14.Controls.Add(this.label215);
            this.panel14.Controls.Add(this.tbPitch);
            this.panel14.Controls.Add(this.lblDashPitchUnit);
            this.panel14.Controls.Add(this.label216);
            this.panel14.Controls.Add(this.tbYaw);
            this.panel14.Controls.Add(this.lblDashYawUnit);
            this.panel14.Location = new System.Drawing.Point(466, 69);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(270, 122);
            // 
            // lblAttitude
            // 
            this.lblAttitude.Location = new System.Drawing.Point(10, 9);
            this.lblAttitude.Name = "lblAttitude";
            this.lblAttitude.AutoSize = true;
            this.lblAttitude.Text = "Attitude";
            // 
            // label121
            // 
            this.label121.Location = new System.Drawing.Point(10, 39);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(70, 18);
            this.label121.Text = "Roll (X)";
            // 
            // tbRoll
            // 
            this.tbRoll.Location = new System.Drawing.Point(84, 36);
            this.tbRoll.Name = "tbRoll";
            this.tbRoll.Size = new System.Drawing.Size(100, 20);
            this.tbRoll.ReadOnly = true;
            // 
            // lblDashRollUnit
            // 
            this.lblDashRollUnit.Location = new System.Drawing.Point(198, 36);
            this.lblDashRollUnit.Name = "lblDashRollUnit";
            this.lblDashRollUnit.Size = new System.Drawing.Size(60, 18);
            this.lblDashRollUnit.Text = "deg";
            // 
            // label215
            // 
            this.label215.Location = new System.Drawing.Point(10, 67);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(70, 18);
            this.label215.Text = "Pitch (Y)";
            // 
            // tbPitch
            // 
            this.tbPitch.Location = new System.Drawing.Point(84, 64);
            this.tbPitch.Name = "tbPitch";
            this.tbPitch.Size = new System.Drawing.Size(100, 20);
            this.tbPitch.ReadOnly = true;
            // 
            // lblDashPitchUnit
            // 
            this.lblDashPitchUnit.Location = new System.Drawing.Point(198, 64);
            this.lblDashPitchUnit.Name = "lblDashPitchUnit";
            this.lblDashPitchUnit.Size = new System.Drawing.Size(60, 18);
            this.lblDashPitchUnit.Text = "deg";
            // 
            // label216
            // 
            this.label216.Location = new System.Drawing.Point(10, 95);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(70, 18);
            this.label216.Text = "Yaw (Z)";
            // 
            // tbYaw
            // 
            this.tbYaw.Location = new System.Drawing.Point(84, 92);
            this.tbYaw.Name = "tbYaw";
            this.tbYaw.Size = new System.Drawing.Size(100, 20);
            this.tbYaw.ReadOnly = true;
            // 
            // lblDashYawUnit
            // 
            this.lblDashYawUnit.Location = new System.Drawing.Point(198, 92);
            this.lblDashYawUnit.Name = "lblDashYawUnit";
            this.lblDashYawUnit.Size = new System.Drawing.Size(60, 18);
            this.lblDashYawUnit.Text = "deg";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.lblAccelData);
            this.panel9.Controls.Add(this.lblDashSurge);
            this.panel9.Controls.Add(this.tbDashAccelX);
            this.panel9.Controls.Add(this.lblDashSurgeUnits);
            this.panel9.Controls.Add(this.lblDashSway);
            this.panel9.Controls.Add(this.tbDashAccelY);
            this.panel9.Controls.Add(this.lblDashSwayUnits);
            this.panel9.Controls.Add(this.lblDashHeave);
            this.panel9.Controls.Add(this.tbDashAccelZ);
            this.panel9.Controls.Add(this.lblDashHeaveUnits);
            this.panel9.Location = new System.Drawing.Point(466, 199);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(278, 118);
            // 
            // lblAccelData
            // 
            this.lblAccelData.Location = new System.Drawing.Point(10, 6);
            this.lblAccelData.Name = "lblAccelData";
            this.lblAccelData.Size = new System.Drawing.Size(150, 18);
            this.lblAccelData.Text = "Acceleration";
            // 
            // lblDashSurge
            // 
            this.lblDashSurge.Location = new System.Drawing.Point(10, 32);
            this.lblDashSurge.Name = "lblDashSurge";
            this.lblDashSurge.Size = new System.Drawing.Size(70, 18);
            this.lblDashSurge.Text = "Surge (X)";
            // 
            // tbDashAccelX
            // 
            this.tbDashAccelX.Location = new System.Drawing.Point(88, 32);
            this.tbDashAccelX.Name = "tbDashAccelX";
            this.tbDashAccelX.Size = new System.Drawing.Size(100, 20);
            this.tbDashAccelX.ReadOnly = true;
            // 
            // lblDashSurgeUnits
            // 
            this.lblDashSurgeUnits.Location = new System.Drawing.Point(196, 32);
            this.lblDashSurgeUnits.Name = "lblDashSurgeUnits";
            this.lblDashSurgeUnits.Size = new System.Drawing.Size(70, 18);
            this.lblDashSurgeUnits.Text = "g";
            // 
            // lblDashSway
            // 
            this.lblDashSway.Location = new System.Drawing.Point(10, 60);
            this.lblDashSway.Name = "lblDashSway";
            this.lblDashSway.Size = new System.Drawing.Size(70, 18);
            this.lblDashSway.Text = "Sway (Y)";
            // 
            // tbDashAccelY
            // 
            this.tbDashAccelY.Location = new System.Drawing.Point(88, 60);
            this.tbDashAccelY.Name = "tbDashAccelY";
            this.tbDashAccelY.Size = new System.Drawing.Size(100, 20);
            this.tbDashAccelY.ReadOnly = true;
            // 
            // lblDashSwayUnits
            // 
            this.lblDashSwayUnits.Location = new System.Drawing.Point(196, 60);
            this.lblDashSwayUnits.Name = "lblDashSwayUnits";
            this.lblDashSwayUnits.Size = new System.Drawing.Size(70, 18);
            this.lblDashSwayUnits.Text = "g";
            // 
            // lblDashHeave
            // 
            this.lblDashHeave.Location = new System.Drawing.Point(10, 88);
            this.lblDashHeave.Name = "lblDashHeave";
            this.lblDashHeave.Size = new System.Drawing.Size(70, 18);
            this.lblDashHeave.Text = "Heave (Z)";
            // 
            // tbDashAccelZ
            // 
            this.tbDashAccelZ.Location = new System.Drawing.Point(88, 88);
            this.tbDashAccelZ.Name = "tbDashAccelZ";
            this.tbDashAccelZ.Size = new System.Drawing.Size(100, 20);
            this.tbDashAccelZ.ReadOnly = true;
            // 
            // lblDashHeaveUnits
            // 
            this.lblDashHeaveUnits.Location = new System.Drawing.Point(196, 88);
            this.lblDashHeaveUnits.Name = "lblDashHeaveUnits";
            this.lblDashHeaveUnits.Size = new System.Drawing.Size(70, 18);
            this.lblDashHeaveUnits.Text = "g";
            // 
            // gbMainStatus
            // 
            this.gbMainStatus.Controls.Add(this.btnIMUstatus);
            this.gbMainStatus.Controls.Add(this.tbDashStatus);
            this.gbMainStatus.Location = new System.Drawing.Point(466, 325);
            this.gbMainStatus.Name = "gbMainStatus";
            this.gbMainStatus.Size = new System.Drawing.Size(442, 140);
            this.gbMainStatus.Text = "Status";
            // 
            // btnIMUstatus
            // 
            this.btnIMUstatus.Location = new System.Drawing.Point(10, 22);
            this.btnIMUstatus.Name = "btnIMUstatus";
            this.btnIMUstatus.Size = new System.Drawing.Size(200, 30);
            this.btnIMUstatus.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.btnIMUstatus.Text = "Status";
            // 
            // tbDashStatus
            // 
            this.tbDashStatus.Location = new System.Drawing.Point(10, 60);
            this.tbDashStatus.Name = "tbDashStatus";
            this.tbDashStatus.Size = new System.Drawing.Size(420, 70);
            this.tbDashStatus.Multiline = true;
            this.tbDashStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDashStatus.ReadOnly = true;
            // 
            // gbDashBoardMessages
            // 
            this.gbDashBoardMessages.Controls.Add(this.TbMessageBoxDash);
            this.gbDashBoardMessages.Location = new System.Drawing.Point(466, 473);
            this.gbDashBoardMessages.Name = "gbDashBoardMessages";
            this.gbDashBoardMessages.Size = new System.Drawing.Size(442, 102);
            this.gbDashBoardMessages.Text = "Messages";
            // 
            // TbMessageBoxDash
            // 
            this.TbMessageBoxDash.Location = new System.Drawing.Point(10, 22);
            this.TbMessageBoxDash.Name = "TbMessageBoxDash";
            this.TbMessageBoxDash.Size = new System.Drawing.Size(420, 70);
            this.TbMessageBoxDash.Multiline = true;
            this.TbMessageBoxDash.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TbMessageBoxDash.ReadOnly = true;
            // 
            // tbHighSpeedReader
            // 
            this.tbHighSpeedReader.Controls.Add(this.cbLoggingSensorEnable);
            this.tbHighSpeedReader.Controls.Add(this.cbLoggingCommsStatusEnable);
            this.tbHighSpeedReader.Controls.Add(this.gbLoggingPageControls);
            this.tbHighSpeedReader.Controls.Add(this.gbLoggingFileControls);
            this.tbHighSpeedReader.Controls.Add(this.gbLoggingMessages);
            this.tbHighSpeedReader.Controls.Add(this.gbLoggingComms);
            this.tbHighSpeedReader.Controls.Add(this.gpLoggingSensorData);
            this.tbHighSpeedReader.Name = "tbHighSpeedReader";
            this.tbHighSpeedReader.Text = "Logging";
            this.tbHighSpeedReader.UseVisualStyleBackColor = true;
            // 
            // cbLoggingSensorEnable
            // 
            this.cbLoggingSensorEnable.Location = new System.Drawing.Point(8, 8);
            this.cbLoggingSensorEnable.Name = "cbLoggingSensorEnable";
            this.cbLoggingSensorEnable.Size = new System.Drawing.Size(135, 20);
            this.cbLoggingSensorEnable.Checked = true;
            this.cbLoggingSensorEnable.Text = "Show Sensor Data";
            // 
            // cbLoggingCommsStatusEnable
            // 
            this.cbLoggingCommsStatusEnable.Location = new System.Drawing.Point(151, 8);
            this.cbLoggingCommsStatusEnable.Name = "cbLoggingCommsStatusEnable";
            this.cbLoggingCommsStatusEnable.Size = new System.Drawing.Size(142, 20);
            this.cbLoggingCommsStatusEnable.Checked = true;
            this.cbLoggingCommsStatusEnable.Text = "Show Comms Status";
            // 
            // gbLoggingPageControls
            // 
            this.gbLoggingPageControls.Controls.Add(this.rbLoggingBinaryFile);
            this.gbLoggingPageControls.Controls.Add(this.btnLoggingSaveFile);
            this.gbLoggingPageControls.Controls.Add(this.tbLoggingSaveBinaryFile);
            this.gbLoggingPageControls.Controls.Add(this.btnLoggingLiveStreamStart);
            this.gbLoggingPageControls.Controls.Add(this.btnLoggingLiveStreamStop);
            this.gbLoggingPageControls.Controls.Add(this.btnLoggingStart);
            this.gbLoggingPageControls.Controls.Add(this.btnLoggingStop);
            this.gbLoggingPageControls.Controls.Add(this.lblLoggingTimeElapsed);
            this.gbLoggingPageControls.Controls.Add(this.tbLoggingTimeElapsed);
            this.gbLoggingPageControls.Controls.Add(this.lblLoggingTimeElapsedRecord);
            this.gbLoggingPageControls.Controls.Add(this.tbLoggingTimeElapsedRecord);
            this.gbLoggingPageControls.Controls.Add(this.label6);
            this.gbLoggingPageControls.Controls.Add(this.tbLoggingFileSize);
            this.gbLoggingPageControls.Location = new System.Drawing.Point(8, 36);
            this.gbLoggingPageControls.Name = "gbLoggingPageControls";
            this.gbLoggingPageControls.Size = new System.Drawing.Size(580, 118);
            this.gbLoggingPageControls.Text = "Logging Controls";
            // 
            // rbLoggingBinaryFile
            // 
            this.rbLoggingBinaryFile.Location = new System.Drawing.Point(10, 22);
            this.rbLoggingBinaryFile.Name = "rbLoggingBinaryFile";
            this.rbLoggingBinaryFile.Size = new System.Drawing.Size(102, 20);
            this.rbLoggingBinaryFile.Text = "Binary File";
            // 
            // btnLoggingSaveFile
            // 
            this.btnLoggingSaveFile.Location = new System.Drawing.Point(120, 22);
            this.btnLoggingSaveFile.Name = "btnLoggingSaveFile";
            this.btnLoggingSaveFile.Size = new System.Drawing.Size(110, 25);
            this.btnLoggingSaveFile.Text = "Select File...";
            // 
            // tbLoggingSaveBinaryFile
            // 
            this.tbLoggingSaveBinaryFile.Location = new System.Drawing.Point(238, 22);
            this.tbLoggingSaveBinaryFile.Name = "tbLoggingSaveBinaryFile";
            this.tbLoggingSaveBinaryFile.Size = new System.Drawing.Size(330, 20);
            // 
            // btnLoggingLiveStreamStart
            // 
            this.btnLoggingLiveStreamStart.Location = new System.Drawing.Point(10, 55);
            this.btnLoggingLiveStreamStart.Name = "btnLoggingLiveStreamStart";
            this.btnLoggingLiveStreamStart.Size = new System.Drawing.Size(110, 25);
            this.btnLoggingLiveStreamStart.Text = "Live Stream";
            // 
            // btnLoggingLiveStreamStop
            // 
            this.btnLoggingLiveStreamStop.Location = new System.Drawing.Point(128, 55);
            this.btnLoggingLiveStreamStop.Name = "btnLoggingLiveStreamStop";
            this.btnLoggingLiveStreamStop.Size = new System.Drawing.Size(110, 25);
            this.btnLoggingLiveStreamStop.Text = "Stop Live";
            // 
            // btnLoggingStart
            // 
            this.btnLoggingStart.Location = new System.Drawing.Point(246, 55);
            this.btnLoggingStart.Name = "btnLoggingStart";
            this.btnLoggingStart.Size = new System.Drawing.Size(110, 25);
            this.btnLoggingStart.Text = "Record";
            // 
            // btnLoggingStop
            // 
            this.btnLoggingStop.Location = new System.Drawing.Point(364, 55);
            this.btnLoggingStop.Name = "btnLoggingStop";
            this.btnLoggingStop.Size = new System.Drawing.Size(110, 25);
            this.btnLoggingStop.Text = "Stop Record";
            // 
            // lblLoggingTimeElapsed
            // 
            this.lblLoggingTimeElapsed.Location = new System.Drawing.Point(10, 91);
            this.lblLoggingTimeElapsed.Name = "lblLoggingTimeElapsed";
            this.lblLoggingTimeElapsed.AutoSize = true;
            this.lblLoggingTimeElapsed.Text = "Live time";
            // 
            // tbLoggingTimeElapsed
            // 
            this.tbLoggingTimeElapsed.Location = new System.Drawing.Point(85, 88);
            this.tbLoggingTimeElapsed.Name = "tbLoggingTimeElapsed";
            this.tbLoggingTimeElapsed.Size = new System.Drawing.Size(80, 20);
            this.tbLoggingTimeElapsed.ReadOnly = true;
            // 
            // lblLoggingTimeElapsedRecord
            // 
            this.lblLoggingTimeElapsedRecord.Location = new System.Drawing.Point(179, 91);
            this.lblLoggingTimeElapsedRecord.Name = "lblLoggingTimeElapsedRecord";
            this.lblLoggingTimeElapsedRecord.AutoSize = true;
            this.lblLoggingTimeElapsedRecord.Text = "Record time";
            // 
            // tbLoggingTimeElapsedRecord
            // 
            this.tbLoggingTimeElapsedRecord.Location = new System.Drawing.Point(267, 88);
            this.tbLoggingTimeElapsedRecord.Name = "tbLoggingTimeElapsedRecord";
            this.tbLoggingTimeElapsedRecord.Size = new System.Drawing.Size(80, 20);
            this.tbLoggingTimeElapsedRecord.ReadOnly = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(361, 91);
            this.label6.Name = "label6";
            this.label6.AutoSize = true;
            this.label6.Text = "File size";
            // 
            // tbLoggingFileSize
            // 
            this.tbLoggingFileSize.Location = new System.Drawing.Point(436, 88);
            this.tbLoggingFileSize.Name = "tbLoggingFileSize";
            this.tbLoggingFileSize.Size = new System.Drawing.Size(80, 20);
            this.tbLoggingFileSize.ReadOnly = true;
            // 
            // gbLoggingFileControls
            // 
            this.gbLoggingFileControls.Controls.Add(this.btnOpenBinaryFile);
            this.gbLoggingFileControls.Controls.Add(this.tbHSReaderBinaryConvertFile);
            this.gbLoggingFileControls.Controls.Add(this.btnOpenCsvFile);
            this.gbLoggingFileControls.Controls.Add(this.tblParsedCsvFile);
            this.gbLoggingFileControls.Controls.Add(this.btnDCConvertLogFile);
            this.gbLoggingFileControls.Controls.Add(this.lbllConvertFileSie);
            this.gbLoggingFileControls.Controls.Add(this.tblConvertFileSize);
            this.gbLoggingFileControls.Controls.Add(this.lblConvertTimeElapsed);
            this.gbLoggingFileControls.Controls.Add(this.tblConvertTimeElapsed);
            this.gbLoggingFileControls.Controls.Add(this.progressBarLoggingParse);
            this.gbLoggingFileControls.Location = new System.Drawing.Point(8, 162);
            this.gbLoggingFileControls.Name = "gbLoggingFileControls";
            this.gbLoggingFileControls.Size = new System.Drawing.Size(470, 149);
            this.gbLoggingFileControls.Text = "Convert a Binary Log to CSV";
            // 
            // btnOpenBinaryFile
            // 
            this.btnOpenBinaryFile.Location = new System.Drawing.Point(10, 22);
            this.btnOpenBinaryFile.Name = "btnOpenBinaryFile";
            this.btnOpenBinaryFile.Size = new System.Drawing.Size(110, 25);
            this.btnOpenBinaryFile.Text = "Binary File...";
            // 
            // tbHSReaderBinaryConvertFile
            // 
            this.tbHSReaderBinaryConvertFile.Location = new System.Drawing.Point(128, 22);
            this.tbHSReaderBinaryConvertFile.Name = "tbHSReaderBinaryConvertFile";
            this.tbHSReaderBinaryConvertFile.Size = new System.Drawing.Size(330, 20);
            // 
            // btnOpenCsvFile
            // 
            this.btnOpenCsvFile.Location = new System.Drawing.Point(10, 55);
            this.btnOpenCsvFile.Name = "btnOpenCsvFile";
            this.btnOpenCsvFile.Size = new System.Drawing.Size(110, 25);
            this.btnOpenCsvFile.Text = "CSV File...";
            // 
            // tblParsedCsvFile
            // 
            this.tblParsedCsvFile.Location = new System.Drawing.Point(128, 55);
            this.tblParsedCsvFile.Name = "tblParsedCsvFile";
            this.tblParsedCsvFile.Size = new System.Drawing.Size(330, 20);
            // 
            // btnDCConvertLogFile
            // 
            this.btnDCConvertLogFile.Location = new System.Drawing.Point(10, 88);
            this.btnDCConvertLogFile.Name = "btnDCConvertLogFile";
            this.btnDCConvertLogFile.Size = new System.Drawing.Size(110, 25);
            this.btnDCConvertLogFile.Text = "Convert";
            // 
            // lbllConvertFileSie
            // 
            this.lbllConvertFileSie.Location = new System.Drawing.Point(128, 91);
            this.lbllConvertFileSie.Name = "lbllConvertFileSie";
            this.lbllConvertFileSie.AutoSize = true;
            this.lbllConvertFileSie.Text = "File size";
            // 
            // tblConvertFileSize
            // 
            this.tblConvertFileSize.Location = new System.Drawing.Point(203, 88);
            this.tblConvertFileSize.Name = "tblConvertFileSize";
            this.tblConvertFileSize.Size = new System.Drawing.Size(80, 20);
            this.tblConvertFileSize.ReadOnly = true;
            // 
            // lblConvertTimeElapsed
            // 
            this.lblConvertTimeElapsed.Location = new System.Drawing.Point(297, 91);
            this.lblConvertTimeElapsed.Name = "lblConvertTimeElapsed";
            this.lblConvertTimeElapsed.AutoSize = true;
            this.lblConvertTimeElapsed.Text = "Time";
            // 
            // tblConvertTimeElapsed
            // 
            this.tblConvertTimeElapsed.Location = new System.Drawing.Point(339, 88);
            this.tblConvertTimeElapsed.Name = "tblConvertTimeElapsed";
            this.tblConvertTimeElapsed.Size = new System.Drawing.Size(80, 20);
            this.tblConvertTimeElapsed.ReadOnly = true;
            // 
            // progressBarLoggingParse
            // 
            this.progressBarLoggingParse.Location = new System.Drawing.Point(10, 121);
            this.progressBarLoggingParse.Name = "progressBarLoggingParse";
            this.progressBarLoggingParse.Size = new System.Drawing.Size(440, 18);
            // 
            // gbLoggingMessages
            // 
            this.gbLoggingMessages.Controls.Add(this.tbLoggingMessages);
            this.gbLoggingMessages.Controls.Add(this.txbStatusBox);
            this.gbLoggingMessages.Location = new System.Drawing.Point(8, 319);
            this.gbLoggingMessages.Name = "gbLoggingMessages";
            this.gbLoggingMessages.Size = new System.Drawing.Size(462, 170);
            this.gbLoggingMessages.Text = "Messages";
            // 
            // tbLoggingMessages
            // 
            this.tbLoggingMessages.Location = new System.Drawing.Point(10, 22);
            this.tbLoggingMessages.Name = "tbLoggingMessages";
            this.tbLoggingMessages.Size = new System.Drawing.Size(440, 70);
            this.tbLoggingMessages.Multiline = true;
            this.tbLoggingMessages.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbLoggingMessages.ReadOnly = true;
            // 
            // txbStatusBox
            // 
            this.txbStatusBox.Location = new System.Drawing.Point(10, 100);
            this.txbStatusBox.Name = "txbStatusBox";
            this.txbStatusBox.Size = new System.Drawing.Size(440, 60);
            this.txbStatusBox.Multiline = true;
            this.txbStatusBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txbStatusBox.ReadOnly = true;
            // 
            // gbLoggingComms
            // 
            this.gbLoggingComms.Controls.Add(this.lblStatus);
            this.gbLoggingComms.Controls.Add(this.tbStatus);
            this.gbLoggingComms.Controls.Add(this.lblSeqNumber);
            this.gbLoggingComms.Controls.Add(this.tbSeqNumber);
            this.gbLoggingComms.Controls.Add(this.label229);
            this.gbLoggingComms.Controls.Add(this.tbDCSeqErrors);
            this.gbLoggingComms.Controls.Add(this.lblCheckSum);
            this.gbLoggingComms.Controls.Add(this.tbCheckSum);
            this.gbLoggingComms.Controls.Add(this.label230);
            this.gbLoggingComms.Controls.Add(this.tbDCCrcFailures);
            this.gbLoggingComms.Controls.Add(this.lblHexOutPut);
            this.gbLoggingComms.Controls.Add(this.tbHexOutPut);
            this.gbLoggingComms.Location = new System.Drawing.Point(612, 36);
            this.gbLoggingComms.Name = "gbLoggingComms";
            this.gbLoggingComms.Size = new System.Drawing.Size(472, 136);
            this.gbLoggingComms.Text = "Comms Status";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(10, 25);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(80, 18);
            this.lblStatus.Text = "Status";
            // 
            // tbStatus
            // 
            this.tbStatus.Location = new System.Drawing.Point(94, 22);
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.Size = new System.Drawing.Size(60, 20);
            this.tbStatus.ReadOnly = true;
            // 
            // lblSeqNumber
            // 
            this.lblSeqNumber.Location = new System.Drawing.Point(168, 25);
            this.lblSeqNumber.Name = "lblSeqNumber";
            this.lblSeqNumber.Size = new System.Drawing.Size(80, 18);
            this.lblSeqNumber.Text = "Seq number";
            // 
            // tbSeqNumber
            // 
            this.tbSeqNumber.Location = new System.Drawing.Point(252, 22);
            this.tbSeqNumber.Name = "tbSeqNumber";
            this.tbSeqNumber.Size = new System.Drawing.Size(60, 20);
            this.tbSeqNumber.ReadOnly = true;
            // 
            // label229
            // 
            this.label229.Location = new System.Drawing.Point(10, 53);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(80, 18);
            this.label229.Text = "Seq errors";
            // 
            // tbDCSeqErrors
            // 
            this.tbDCSeqErrors.Location = new System.Drawing.Point(94, 50);
            this.tbDCSeqErrors.Name = "tbDCSeqErrors";
            this.tbDCSeqErrors.Size = new System.Drawing.Size(60, 20);
            this.tbDCSeqErrors.ReadOnly = true;
            // 
            // lblCheckSum
            // 
            this.lblCheckSum.Location = new System.Drawing.Point(168, 53);
            this.lblCheckSum.Name = "lblCheckSum";
            this.lblCheckSum.Size = new System.Drawing.Size(80, 18);
            this.lblCheckSum.Text = "CRC";
            // 
            // tbCheckSum
            // 
            this.tbCheckSum.Location = new System.Drawing.Point(252, 50);
            this.tbCheckSum.Name = "tbCheckSum";
            this.tbCheckSum.Size = new System.Drawing.Size(60, 20);
            this.tbCheckSum.ReadOnly = true;
            // 
            // label230
            // 
            this.label230.Location = new System.Drawing.Point(10, 81);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(80, 18);
            this.label230.Text = "CRC failures";
            // 
            // tbDCCrcFailures
            // 
            this.tbDCCrcFailures.Location = new System.Drawing.Point(94, 78);
            this.tbDCCrcFailures.Name = "tbDCCrcFailures";
            this.tbDCCrcFailures.Size = new System.Drawing.Size(60, 20);
            this.tbDCCrcFailures.ReadOnly = true;
            // 
            // lblHexOutPut
            // 
            this.lblHexOutPut.Location = new System.Drawing.Point(10, 109);
            this.lblHexOutPut.Name = "lblHexOutPut";
            this.lblHexOutPut.Size = new System.Drawing.Size(80, 18);
            this.lblHexOutPut.Text = "Frame";
            // 
            // tbHexOutPut
            // 
            this.tbHexOutPut.Location = new System.Drawing.Point(94, 106);
            this.tbHexOutPut.Name = "tbHexOutPut";
            this.tbHexOutPut.Size = new System.Drawing.Size(360, 20);
            this.tbHexOutPut.ReadOnly = true;
            // 
            // gpLoggingSensorData
            // 
            this.gpLoggingSensorData.Controls.Add(this.lblGyroX);
            this.gpLoggingSensorData.Controls.Add(this.tbGyroX);
            this.gpLoggingSensorData.Controls.Add(this.tbGyroXUnits);
            this.gpLoggingSensorData.Controls.Add(this.pbGyroXStatus);
            this.gpLoggingSensorData.Controls.Add(this.lblGyroY);
            this.gpLoggingSensorData.Controls.Add(this.tbGyroY);
            this.gpLoggingSensorData.Controls.Add(this.tbGyroYUnits);
            this.gpLoggingSensorData.Controls.Add(this.pbGyroYStatus);
            this.gpLoggingSensorData.Controls.Add(this.lblGyroZ);
            this.gpLoggingSensorData.Controls.Add(this.tbGyroZ);
            this.gpLoggingSensorData.Controls.Add(this.tbGyroZUnits);
            this.gpLoggingSensorData.Controls.Add(this.pbGyroZStatus);
            this.gpLoggingSensorData.Controls.Add(this.panelLoggingSensorAccel);
            this.gpLoggingSensorData.Controls.Add(this.lblLoggingMagX);
            this.gpLoggingSensorData.Controls.Add(this.tbLoggingMagX);
            this.gpLoggingSensorData.Controls.Add(this.tbLoggingMagXUnits);
            this.gpLoggingSensorData.Controls.Add(this.pbMagXStatus);
            this.gpLoggingSensorData.Controls.Add(this.lblLoggingMagY);
            this.gpLoggingSensorData.Controls.Add(this.tbLoggingMagY);
            this.gpLoggingSensorData.Controls.Add(this.tbLoggingMagYUnits);
            this.gpLoggingSensorData.Controls.Add(this.pbMagYStatus);
            this.gpLoggingSensorData.Controls.Add(this.lblLoggingMagZ);
            this.gpLoggingSensorData.Controls.Add(this.tbLoggingMagZ);
            this.gpLoggingSensorData.Controls.Add(this.tbLoggingMagZUnits);
            this.gpLoggingSensorData.Controls.Add(this.pbMagZStatus);
            this.gpLoggingSensorData.Controls.Add(this.label245);
            this.gpLoggingSensorData.Controls.Add(this.tbTemperature);
            this.gpLoggingSensorData.Controls.Add(this.tbTemperatureUnits);
            this.gpLoggingSensorData.Location = new System.Drawing.Point(612, 180);
            this.gpLoggingSensorData.Name = "gpLoggingSensorData";
            this.gpLoggingSensorData.Size = new System.Drawing.Size(358, 320);
            this.gpLoggingSensorData.Text = "Sensor Data";
            // 
            // lblGyroX
            // 
            this.lblGyroX.Location = new System.Drawing.Point(10, 22);
            this.lblGyroX.Name = "lblGyroX";
            this.lblGyroX.Size = new System.Drawing.Size(90, 18);
            this.lblGyroX.Text = "Gyro X";
            // 
            // tbGyroX
            // 
            this.tbGyroX.Location = new System.Drawing.Point(108, 22);
            this.tbGyroX.Name = "tbGyroX";
            this.tbGyroX.Size = new System.Drawing.Size(100, 20);
            this.tbGyroX.ReadOnly = true;
            // 
            // tbGyroXUnits
            // 
            this.tbGyroXUnits.Location = new System.Drawing.Point(216, 22);
            this.tbGyroXUnits.Name = "tbGyroXUnits";
            this.tbGyroXUnits.Size = new System.Drawing.Size(80, 20);
            this.tbGyroXUnits.ReadOnly = true;
            this.tbGyroXUnits.Text = "";
            // 
            // pbGyroXStatus
            // 
            this.pbGyroXStatus.Location = new System.Drawing.Point(304, 22);
            this.pbGyroXStatus.Name = "pbGyroXStatus";
            this.pbGyroXStatus.Size = new System.Drawing.Size(16, 16);
            // 
            // lblGyroY
            // 
            this.lblGyroY.Location = new System.Drawing.Point(10, 50);
            this.lblGyroY.Name = "lblGyroY";
            this.lblGyroY.Size = new System.Drawing.Size(90, 18);
            this.lblGyroY.Text = "Gyro Y";
            // 
            // tbGyroY
            // 
            this.tbGyroY.Location = new System.Drawing.Point(108, 50);
            this.tbGyroY.Name = "tbGyroY";
            this.tbGyroY.Size = new System.Drawing.Size(100, 20);
            this.tbGyroY.ReadOnly = true;
            // 
            // tbGyroYUnits
            // 
            this.tbGyroYUnits.Location = new System.Drawing.Point(216, 50);
            this.tbGyroYUnits.Name = "tbGyroYUnits";
            this.tbGyroYUnits.Size = new System.Drawing.Size(80, 20);
            this.tbGyroYUnits.ReadOnly = true;
            this.tbGyroYUnits.Text = "";
            // 
            // pbGyroYStatus
            // 
            this.pbGyroYStatus.Location = new System.Drawing.Point(304, 50);
            this.pbGyroYStatus.Name = "pbGyroYStatus";
            this.pbGyroYStatus.Size = new System.Drawing.Size(16, 16);
            // 
            // lblGyroZ
            // 
            this.lblGyroZ.Location = new System.Drawing.Point(10, 78);
            this.lblGyroZ.Name = "lblGyroZ";
            this.lblGyroZ.Size = new System.Drawing.Size(90, 18);
            this.lblGyroZ.Text = "Gyro Z";
            // 
            // tbGyroZ
            // 
            this.tbGyroZ.Location = new System.Drawing.Point(108, 78);
            this.tbGyroZ.Name = "tbGyroZ";
            this.tbGyroZ.Size = new System.Drawing.Size(100, 20);
            this.tbGyroZ.ReadOnly = true;
            // 
            // tbGyroZUnits
            // 
            this.tbGyroZUnits.Location = new System.Drawing.Point(216, 78);
            this.tbGyroZUnits.Name = "tbGyroZUnits";
            this.tbGyroZUnits.Size = new System.Drawing.Size(80, 20);
            this.tbGyroZUnits.ReadOnly = true;
            this.tbGyroZUnits.Text = "";
            // 
            // pbGyroZStatus
            // 
            this.pbGyroZStatus.Location = new System.Drawing.Point(304, 78);
            this.pbGyroZStatus.Name = "pbGyroZStatus";
            this.pbGyroZStatus.Size = new System.Drawing.Size(16, 16);
            // 
            // panelLoggingSensorAccel
            // 
            this.panelLoggingSensorAccel.Controls.Add(this.lblAccelX);
            this.panelLoggingSensorAccel.Controls.Add(this.tbAccelX);
            this.panelLoggingSensorAccel.Controls.Add(this.tbAccelXUnits);
            this.panelLoggingSensorAccel.Controls.Add(this.pbAccelXStatus);
            this.panelLoggingSensorAccel.Controls.Add(this.lblAccelY);
            this.panelLoggingSensorAccel.Controls.Add(this.tbAccelY);
            this.panelLoggingSensorAccel.Controls.Add(this.tbAccelYUnits);
            this.panelLoggingSensorAccel.Controls.Add(this.pbAccelYStatus);
            this.panelLoggingSensorAccel.Controls.Add(this.lblAccelZ);
            this.panelLoggingSensorAccel.Controls.Add(this.tbAccelZ);
            this.panelLoggingSensorAccel.Controls.Add(this.tbAccelZUnits);
            this.panelLoggingSensorAccel.Controls.Add(this.pbAccelZStatus);
            this.panelLoggingSensorAccel.Location = new System.Drawing.Point(10, 106);
            this.panelLoggingSensorAccel.Name = "panelLoggingSensorAccel";
            this.panelLoggingSensorAccel.Size = new System.Drawing.Size(332, 92);
            // 
            // lblAccelX
            // 
            this.lblAccelX.Location = new System.Drawing.Point(10, 6);
            this.lblAccelX.Name = "lblAccelX";
            this.lblAccelX.Size = new System.Drawing.Size(90, 18);
            this.lblAccelX.Text = "Accel X";
            // 
            // tbAccelX
            // 
            this.tbAccelX.Location = new System.Drawing.Point(108, 6);
            this.tbAccelX.Name = "tbAccelX";
            this.tbAccelX.Size = new System.Drawing.Size(100, 20);
            this.tbAccelX.ReadOnly = true;
            // 
            // tbAccelXUnits
            // 
            this.tbAccelXUnits.Location = new System.Drawing.Point(216, 6);
            this.tbAccelXUnits.Name = "tbAccelXUnits";
            this.tbAccelXUnits.Size = new System.Drawing.Size(80, 20);
            this.tbAccelXUnits.ReadOnly = true;
            this.tbAccelXUnits.Text = "";
            // 
            // pbAccelXStatus
            // 
            this.pbAccelXStatus.Location = new System.Drawing.Point(304, 6);
            this.pbAccelXStatus.Name = "pbAccelXStatus";
            this.pbAccelXStatus.Size = new System.Drawing.Size(16, 16);
            // 
            // lblAccelY
            // 
            this.lblAccelY.Location = new System.Drawing.Point(10, 34);
            this.lblAccelY.Name = "lblAccelY";
            this.lblAccelY.Size = new System.Drawing.Size(90, 18);
            this.lblAccelY.Text = "Accel Y";
            // 
            // tbAccelY
            // 
            this.tbAccelY.Location = new System.Drawing.Point(108, 34);
            this.tbAccelY.Name = "tbAccelY";
            this.tbAccelY.Size = new System.Drawing.Size(100, 20);
            this.tbAccelY.ReadOnly = true;
            // 
            // tbAccelYUnits
            // 
            this.tbAccelYUnits.Location = new System.Drawing.Point(216, 34);
            this.tbAccelYUnits.Name = "tbAccelYUnits";
            this.tbAccelYUnits.Size = new System.Drawing.Size(80, 20);
            this.tbAccelYUnits.ReadOnly = true;
            this.tbAccelYUnits.Text = "";
            // 
            // pbAccelYStatus
            // 
            this.pbAccelYStatus.Location = new System.Drawing.Point(304, 34);
            this.pbAccelYStatus.Name = "pbAccelYStatus";
            this.pbAccelYStatus.Size = new System.Drawing.Size(16, 16);
            // 
            // lblAccelZ
            // 
            this.lblAccelZ.Location = new System.Drawing.Point(10, 62);
            this.lblAccelZ.Name = "lblAccelZ";
            this.lblAccelZ.Size = new System.Drawing.Size(90, 18);
            this.lblAccelZ.Text = "Accel Z";
            // 
            // tbAccelZ
            // 
            this.tbAccelZ.Location = new System.Drawing.Point(108, 62);
            this.tbAccelZ.Name = "tbAccelZ";
            this.tbAccelZ.Size = new System.Drawing.Size(100, 20);
            this.tbAccelZ.ReadOnly = true;
            // 
            // tbAccelZUnits
            // 
            this.tbAccelZUnits.Location = new System.Drawing.Point(216, 62);
            this.tbAccelZUnits.Name = "tbAccelZUnits";
            this.tbAccelZUnits.Size = new System.Drawing.Size(80, 20);
            this.tbAccelZUnits.ReadOnly = true;
            this.tbAccelZUnits.Text = "";
            // 
            // pbAccelZStatus
            // 
            this.pbAccelZStatus.Location = new System.Drawing.Point(304, 62);
            this.pbAccelZStatus.Name = "pbAccelZStatus";
            this.pbAccelZStatus.Size = new System.Drawing.Size(16, 16);
            // 
            // lblLoggingMagX
            // 
            this.lblLoggingMagX.Location = new System.Drawing.Point(10, 206);
            this.lblLoggingMagX.Name = "lblLoggingMagX";
            this.lblLoggingMagX.Size = new System.Drawing.Size(90, 18);
            this.lblLoggingMagX.Text = "Mag X";
            // 
            // tbLoggingMagX
            // 
            this.tbLoggingMagX.Location = new System.Drawing.Point(108, 206);
            this.tbLoggingMagX.Name = "tbLoggingMagX";
            this.tbLoggingMagX.Size = new System.Drawing.Size(100, 20);
            this.tbLoggingMagX.ReadOnly = true;
            // 
            // tbLoggingMagXUnits
            // 
            this.tbLoggingMagXUnits.Location = new System.Drawing.Point(216, 206);
            this.tbLoggingMagXUnits.Name = "tbLoggingMagXUnits";
            this.tbLoggingMagXUnits.Size = new System.Drawing.Size(80, 20);
            this.tbLoggingMagXUnits.ReadOnly = true;
            this.tbLoggingMagXUnits.Text = "gauss";
            // 
            // pbMagXStatus
            // 
            this.pbMagXStatus.Location = new System.Drawing.Point(304, 206);
            this.pbMagXStatus.Name = "pbMagXStatus";
            this.pbMagXStatus.Size = new System.Drawing.Size(16, 16);
            // 
            // lblLoggingMagY
            // 
            this.lblLoggingMagY.Location = new System.Drawing.Point(10, 234);
            this.lblLoggingMagY.Name = "lblLoggingMagY";
            this.lblLoggingMagY.Size = new System.Drawing.Size(90, 18);
            this.lblLoggingMagY.Text = "Mag Y";
            // 
            // tbLoggingMagY
            // 
            this.tbLoggingMagY.Location = new System.Drawing.Point(108, 234);
            this.tbLoggingMagY.Name = "tbLoggingMagY";
            this.tbLoggingMagY.Size = new System.Drawing.Size(100, 20);
            this.tbLoggingMagY.ReadOnly = true;
            // 
            // tbLoggingMagYUnits
            // 
            this.tbLoggingMagYUnits.Location = new System.Drawing.Point(216, 234);
            this.tbLoggingMagYUnits.Name = "tbLoggingMagYUnits";
            this.tbLoggingMagYUnits.Size = new System.Drawing.Size(80, 20);
            this.tbLoggingMagYUnits.ReadOnly = true;
            this.tbLoggingMagYUnits.Text = "gauss";
            // 
            // pbMagYStatus
            // 
            this.pbMagYStatus.Location = new System.Drawing.Point(304, 234);
            this.pbMagYStatus.Name = "pbMagYStatus";
            this.pbMagYStatus.Size = new System.Drawing.Size(16, 16);
            // 
            // lblLoggingMagZ
            // 
            this.lblLoggingMagZ.Location = new System.Drawing.Point(10, 262);
            this.lblLoggingMagZ.Name = "lblLoggingMagZ";
            this.lblLoggingMagZ.Size = new System.Drawing.Size(90, 18);
            this.lblLoggingMagZ.Text = "Mag Z";
            // 
            // tbLoggingMagZ
            // 
            this.tbLoggingMagZ.Location = new System.Drawing.Point(108, 262);
            this.tbLoggingMagZ.Name = "tbLoggingMagZ";
            this.tbLoggingMagZ.Size = new System.Drawing.Size(100, 20);
            this.tbLoggingMagZ.ReadOnly = true;
            // 
            // tbLoggingMagZUnits
            // 
            this.tbLoggingMagZUnits.Location = new System.Drawing.Point(216, 262);
            this.tbLoggingMagZUnits.Name = "tbLoggingMagZUnits";
            this.tbLoggingMagZUnits.Size = new System.Drawing.Size(80, 20);
            this.tbLoggingMagZUnits.ReadOnly = true;
            this.tbLoggingMagZUnits.Text = "gauss";
            // 
            // pbMagZStatus
            // 
            this.pbMagZStatus.Location = new System.Drawing.Point(304, 262);
            this.pbMagZStatus.Name = "pbMagZStatus";
            this.pbMagZStatus.Size = new System.Drawing.Size(16, 16);
            // 
            // label245
            // 
            this.label245.Location = new System.Drawing.Point(10, 293);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(86, 18);
            this.label245.Text = "Temperature";
            // 
            // tbTemperature
            // 
            this.tbTemperature.Location = new System.Drawing.Point(100, 290);
            this.tbTemperature.Name = "tbTemperature";
            this.tbTemperature.Size = new System.Drawing.Size(100, 20);
            this.tbTemperature.ReadOnly = true;
            // 
            // tbTemperatureUnits
            // 
            this.tbTemperatureUnits.Location = new System.Drawing.Point(214, 290);
            this.tbTemperatureUnits.Name = "tbTemperatureUnits";
            this.tbTemperatureUnits.Size = new System.Drawing.Size(80, 20);
            this.tbTemperatureUnits.ReadOnly = true;
            this.tbTemperatureUnits.Text = "";
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.gbSettingsPageControls);
            this.tabPageSettings.Controls.Add(this.gbSettingsFileControls);
            this.tabPageSettings.Controls.Add(this.gbAxes);
            this.tabPageSettings.Controls.Add(this.gbSettingsUnits);
            this.tabPageSettings.Controls.Add(this.gbSettingsSampling);
            this.tabPageSettings.Controls.Add(this.gbSettingsMessages);
            this.tabPageSettings.Controls.Add(this.tbConfigInfo);
            this.tabPageSettings.Controls.Add(this.gbSemiCustomFillters);
            this.tabPageSettings.Controls.Add(this.gbGyroFilterCoeffs);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Text = "Settings";
            this.tabPageSettings.UseVisualStyleBackColor = true;
            this.tabPageSettings.AutoScroll = true;
            // 
            // gbSettingsPageControls
            // 
            this.gbSettingsPageControls.Controls.Add(this.rbSettingsRead);
            this.gbSettingsPageControls.Controls.Add(this.rbSettingsSave);
            this.gbSettingsPageControls.Controls.Add(this.rbSettingsReset);
            this.gbSettingsPageControls.Controls.Add(this.rbTestFilter);
            this.gbSettingsPageControls.Controls.Add(this.btnSettingsStart);
            this.gbSettingsPageControls.Controls.Add(this.lbltestFilterFileLocation2);
            this.gbSettingsPageControls.Controls.Add(this.tbSelectTestFiltFileName);
            this.gbSettingsPageControls.Controls.Add(this.label177);
            this.gbSettingsPageControls.Controls.Add(this.tbSettingsTimeElapsed);
            this.gbSettingsPageControls.Controls.Add(this.pbConfigProgress);
            this.gbSettingsPageControls.Location = new System.Drawing.Point(8, 8);
            this.gbSettingsPageControls.Name = "gbSettingsPageControls";
            this.gbSettingsPageControls.Size = new System.Drawing.Size(513, 113);
            this.gbSettingsPageControls.Text = "Configuration";
            // 
            // rbSettingsRead
            // 
            this.rbSettingsRead.Location = new System.Drawing.Point(10, 22);
            this.rbSettingsRead.Name = "rbSettingsRead";
            this.rbSettingsRead.Size = new System.Drawing.Size(56, 20);
            this.rbSettingsRead.Checked = true;
            this.rbSettingsRead.Text = "Read";
            // 
            // rbSettingsSave
            // 
            this.rbSettingsSave.Location = new System.Drawing.Point(74, 22);
            this.rbSettingsSave.Name = "rbSettingsSave";
            this.rbSettingsSave.Size = new System.Drawing.Size(56, 20);
            this.rbSettingsSave.Text = "Save";
            // 
            // rbSettingsReset
            // 
            this.rbSettingsReset.Location = new System.Drawing.Point(138, 22);
            this.rbSettingsReset.Name = "rbSettingsReset";
            this.rbSettingsReset.Size = new System.Drawing.Size(135, 20);
            this.rbSettingsReset.Text = "Reset to Factory";
            // 
            // rbTestFilter
            // 
            this.rbTestFilter.Location = new System.Drawing.Point(281, 22);
            this.rbTestFilter.Name = "rbTestFilter";
            this.rbTestFilter.Size = new System.Drawing.Size(102, 20);
            this.rbTestFilter.Text = "Test Filter";
            // 
            // btnSettingsStart
            // 
            this.btnSettingsStart.Location = new System.Drawing.Point(391, 22);
            this.btnSettingsStart.Name = "btnSettingsStart";
            this.btnSettingsStart.Size = new System.Drawing.Size(110, 25);
            this.btnSettingsStart.Text = "Start";
            // 
            // lbltestFilterFileLocation2
            // 
            this.lbltestFilterFileLocation2.Location = new System.Drawing.Point(10, 58);
            this.lbltestFilterFileLocation2.Name = "lbltestFilterFileLocation2";
            this.lbltestFilterFileLocation2.AutoSize = true;
            this.lbltestFilterFileLocation2.Text = "Test filter file";
            // 
            // tbSelectTestFiltFileName
            // 
            this.tbSelectTestFiltFileName.Location = new System.Drawing.Point(131, 55);
            this.tbSelectTestFiltFileName.Name = "tbSelectTestFiltFileName";
            this.tbSelectTestFiltFileName.Size = new System.Drawing.Size(300, 20);
            // 
            // label177
            // 
            this.label177.Location = new System.Drawing.Point(10, 86);
            this.label177.Name = "label177";
            this.label177.AutoSize = true;
            this.label177.Text = "Elapsed";
            // 
            // tbSettingsTimeElapsed
            // 
            this.tbSettingsTimeElapsed.Location = new System.Drawing.Point(72, 83);
            this.tbSettingsTimeElapsed.Name = "tbSettingsTimeElapsed";
            this.tbSettingsTimeElapsed.Size = new System.Drawing.Size(80, 20);
            this.tbSettingsTimeElapsed.ReadOnly = true;
            // 
            // pbConfigProgress
            // 
            this.pbConfigProgress.Location = new System.Drawing.Point(166, 83);
            this.pbConfigProgress.Name = "pbConfigProgress";
            this.pbConfigProgress.Size = new System.Drawing.Size(260, 18);
            // 
            // gbSettingsFileControls
            // 
            this.gbSettingsFileControls.Controls.Add(this.rbSettingsSaveConfigToFile);
            this.gbSettingsFileControls.Controls.Add(this.rbSettingsLoadConfigToFile);
            this.gbSettingsFileControls.Controls.Add(this.btnSettingsSaveToFile);
            this.gbSettingsFileControls.Controls.Add(this.btnCfgSave);
            this.gbSettingsFileControls.Controls.Add(this.tbSettingsSaveFileLocation);
            this.gbSettingsFileControls.Controls.Add(this.btnCfgLoad);
            this.gbSettingsFileControls.Controls.Add(this.tbSettingsLoadFileLocation);
            this.gbSettingsFileControls.Location = new System.Drawing.Point(533, 8);
            this.gbSettingsFileControls.Name = "gbSettingsFileControls";
            this.gbSettingsFileControls.Size = new System.Drawing.Size(440, 123);
            this.gbSettingsFileControls.Text = "Configuration File";
            // 
            // rbSettingsSaveConfigToFile
            // 
            this.rbSettingsSaveConfigToFile.Location = new System.Drawing.Point(10, 22);
            this.rbSettingsSaveConfigToFile.Name = "rbSettingsSaveConfigToFile";
            this.rbSettingsSaveConfigToFile.Size = new System.Drawing.Size(109, 20);
            this.rbSettingsSaveConfigToFile.Checked = true;
            this.rbSettingsSaveConfigToFile.Text = "Save to File";
            // 
            // rbSettingsLoadConfigToFile
            // 
            this.rbSettingsLoadConfigToFile.Location = new System.Drawing.Point(127, 22);
            this.rbSettingsLoadConfigToFile.Name = "rbSettingsLoadConfigToFile";
            this.rbSettingsLoadConfigToFile.Size = new System.Drawing.Size(122, 20);
            this.rbSettingsLoadConfigToFile.Text = "Load from File";
            // 
            // btnSettingsSaveToFile
            // 
            this.btnSettingsSaveToFile.Location = new System.Drawing.Point(257, 22);
            this.btnSettingsSaveToFile.Name = "btnSettingsSaveToFile";
            this.btnSettingsSaveToFile.Size = new System.Drawing.Size(110, 25);
            this.btnSettingsSaveToFile.Text = "Go";
            // 
            // btnCfgSave
            // 
            this.btnCfgSave.Location = new System.Drawing.Point(10, 55);
            this.btnCfgSave.Name = "btnCfgSave";
            this.btnCfgSave.Size = new System.Drawing.Size(110, 25);
            this.btnCfgSave.Text = "Save As...";
            // 
            // tbSettingsSaveFileLocation
            // 
            this.tbSettingsSaveFileLocation.Location = new System.Drawing.Point(128, 55);
            this.tbSettingsSaveFileLocation.Name = "tbSettingsSaveFileLocation";
            this.tbSettingsSaveFileLocation.Size = new System.Drawing.Size(300, 20);
            // 
            // btnCfgLoad
            // 
            this.btnCfgLoad.Location = new System.Drawing.Point(10, 88);
            this.btnCfgLoad.Name = "btnCfgLoad";
            this.btnCfgLoad.Size = new System.Drawing.Size(110, 25);
            this.btnCfgLoad.Text = "Open...";
            // 
            // tbSettingsLoadFileLocation
            // 
            this.tbSettingsLoadFileLocation.Location = new System.Drawing.Point(128, 88);
            this.tbSettingsLoadFileLocation.Name = "tbSettingsLoadFileLocation";
            this.tbSettingsLoadFileLocation.Size = new System.Drawing.Size(300, 20);
            // 
            // gbAxes
            // 
            this.gbAxes.Location = new System.Drawing.Point(985, 8);
            this.gbAxes.Name = "gbAxes";
            this.gbAxes.Size = new System.Drawing.Size(14, 24);
            this.gbAxes.Visible = false;
            this.gbAxes.Text = "Axes";
            // 
            // gbSettingsUnits
            // 
            this.gbSettingsUnits.Controls.Add(this.panelSettingUnitsComm);
            this.gbSettingsUnits.Controls.Add(this.label27);
            this.gbSettingsUnits.Controls.Add(this.cbRotFormat);
            this.gbSettingsUnits.Controls.Add(this.label28);
            this.gbSettingsUnits.Controls.Add(this.cbRotUnits);
            this.gbSettingsUnits.Controls.Add(this.label26);
            this.gbSettingsUnits.Controls.Add(this.cbLinFormat);
            this.gbSettingsUnits.Controls.Add(this.label25);
            this.gbSettingsUnits.Controls.Add(this.cbLinUnits);
            this.gbSettingsUnits.Controls.Add(this.label29);
            this.gbSettingsUnits.Controls.Add(this.cbTemperatureUnits);
            this.gbSettingsUnits.Controls.Add(this.panelSettingCommunications);
            this.gbSettingsUnits.Controls.Add(this.label241);
            this.gbSettingsUnits.Controls.Add(this.cbConfigComPort);
            this.gbSettingsUnits.Controls.Add(this.label242);
            this.gbSettingsUnits.Controls.Add(this.cbConfigBaudRate);
            this.gbSettingsUnits.Location = new System.Drawing.Point(8, 139);
            this.gbSettingsUnits.Name = "gbSettingsUnits";
            this.gbSettingsUnits.Size = new System.Drawing.Size(326, 291);
            this.gbSettingsUnits.Text = "Units and Communications";
            // 
            // panelSettingUnitsComm
            // 
            this.panelSettingUnitsComm.Controls.Add(this.lblSettingsUnits);
            this.panelSettingUnitsComm.Location = new System.Drawing.Point(10, 22);
            this.panelSettingUnitsComm.Name = "panelSettingUnitsComm";
            this.panelSettingUnitsComm.Size = new System.Drawing.Size(300, 24);
            this.panelSettingUnitsComm.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // lblSettingsUnits
            // 
            this.lblSettingsUnits.Location = new System.Drawing.Point(10, 9);
            this.lblSettingsUnits.Name = "lblSettingsUnits";
            this.lblSettingsUnits.AutoSize = true;
            this.lblSettingsUnits.Text = "Units";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(10, 57);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(110, 18);
            this.label27.Text = "Rotation format";
            // 
            // cbRotFormat
            // 
            this.cbRotFormat.Items.AddRange(new object[] {
            "DELTA",
            "Rate"});
            this.cbRotFormat.Location = new System.Drawing.Point(124, 54);
            this.cbRotFormat.Name = "cbRotFormat";
            this.cbRotFormat.Size = new System.Drawing.Size(130, 21);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(10, 86);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(110, 18);
            this.label28.Text = "Rotation units";
            // 
            // cbRotUnits
            // 
            this.cbRotUnits.Items.AddRange(new object[] {
            "RADIANS",
            "Degrees"});
            this.cbRotUnits.Location = new System.Drawing.Point(124, 83);
            this.cbRotUnits.Name = "cbRotUnits";
            this.cbRotUnits.Size = new System.Drawing.Size(130, 21);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(10, 115);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(110, 18);
            this.label26.Text = "Linear format";
            // 
            // cbLinFormat
            // 
            this.cbLinFormat.Items.AddRange(new object[] {
            "ACCEL",
            "Delta"});
            this.cbLinFormat.Location = new System.Drawing.Point(124, 112);
            this.cbLinFormat.Name = "cbLinFormat";
            this.cbLinFormat.Size = new System.Drawing.Size(130, 21);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 144);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(110, 18);
            this.label25.Text = "Linear units";
            // 
            // cbLinUnits
            // 
            this.cbLinUnits.Items.AddRange(new object[] {
            "METERS/SEC",
            "Feet/Sec"});
            this.cbLinUnits.Location = new System.Drawing.Point(124, 141);
            this.cbLinUnits.Name = "cbLinUnits";
            this.cbLinUnits.Size = new System.Drawing.Size(130, 21);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(10, 173);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 18);
            this.label29.Text = "Temperature units";
            // 
            // cbTemperatureUnits
            // 
            this.cbTemperatureUnits.Items.AddRange(new object[] {
            "CELSIUS",
            "Celsius 100",
            "Fahrenheit",
            "Fahrenheit 100"});
            this.cbTemperatureUnits.Location = new System.Drawing.Point(124, 170);
            this.cbTemperatureUnits.Name = "cbTemperatureUnits";
            this.cbTemperatureUnits.Size = new System.Drawing.Size(130, 21);
            // 
            // panelSettingCommunications
            // 
            this.panelSettingCommunications.Controls.Add(this.lblSettingsUnitsComms);
            this.panelSettingCommunications.Location = new System.Drawing.Point(10, 199);
            this.panelSettingCommunications.Name = "panelSettingCommunications";
            this.panelSettingCommunications.Size = new System.Drawing.Size(300, 24);
            this.panelSettingCommunications.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // lblSettingsUnitsComms
            // 
            this.lblSettingsUnitsComms.Location = new System.Drawing.Point(10, 9);
            this.lblSettingsUnitsComms.Name = "lblSettingsUnitsComms";
            this.lblSettingsUnitsComms.AutoSize = true;
            this.lblSettingsUnitsComms.Text = "Communications";
            // 
            // label241
            // 
            this.label241.Location = new System.Drawing.Point(10, 234);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(110, 18);
            this.label241.Text = "COM port";
            // 
            // cbConfigComPort
            // 
            this.cbConfigComPort.Location = new System.Drawing.Point(124, 231);
            this.cbConfigComPort.Name = "cbConfigComPort";
            this.cbConfigComPort.Size = new System.Drawing.Size(130, 21);
            // 
            // label242
            // 
            this.label242.Location = new System.Drawing.Point(10, 263);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(110, 18);
            this.label242.Text = "Baud rate";
            // 
            // cbConfigBaudRate
            // 
            this.cbConfigBaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "460800",
            "576000",
            "921600"});
            this.cbConfigBaudRate.Location = new System.Drawing.Point(124, 260);
            this.cbConfigBaudRate.Name = "cbConfigBaudRate";
            this.cbConfigBaudRate.Size = new System.Drawing.Size(130, 21);
            this.cbConfigBaudRate.SelectedIndex = 7;
            // 
            // gbSettingsSampling
            // 
            this.gbSettingsSampling.Controls.Add(this.panelSettingSamplingFilters);
            this.gbSettingsSampling.Controls.Add(this.label24);
            this.gbSettingsSampling.Controls.Add(this.cbDataRate);
            this.gbSettingsSampling.Controls.Add(this.label30);
            this.gbSettingsSampling.Controls.Add(this.cbMsync);
            this.gbSettingsSampling.Controls.Add(this.label31);
            this.gbSettingsSampling.Controls.Add(this.cbOutputFormat);
            this.gbSettingsSampling.Controls.Add(this.panelSettingDigFilters);
            this.gbSettingsSampling.Controls.Add(this.label35);
            this.gbSettingsSampling.Controls.Add(this.cbFiltEnable);
            this.gbSettingsSampling.Controls.Add(this.label219);
            this.gbSettingsSampling.Controls.Add(this.cbCfgFilttypeSelect);
            this.gbSettingsSampling.Controls.Add(this.label34);
            this.gbSettingsSampling.Controls.Add(this.cbFilterTypeGyro);
            this.gbSettingsSampling.Controls.Add(this.label33);
            this.gbSettingsSampling.Controls.Add(this.cbFilterTypeAcccels);
            this.gbSettingsSampling.Location = new System.Drawing.Point(346, 139);
            this.gbSettingsSampling.Name = "gbSettingsSampling";
            this.gbSettingsSampling.Size = new System.Drawing.Size(326, 291);
            this.gbSettingsSampling.Text = "Sampling and Filters";
            // 
            // panelSettingSamplingFilters
            // 
            this.panelSettingSamplingFilters.Controls.Add(this.lblSettingsSampling);
            this.panelSettingSamplingFilters.Location = new System.Drawing.Point(10, 22);
            this.panelSettingSamplingFilters.Name = "panelSettingSamplingFilters";
            this.panelSettingSamplingFilters.Size = new System.Drawing.Size(300, 24);
            this.panelSettingSamplingFilters.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // lblSettingsSampling
            // 
            this.lblSettingsSampling.Location = new System.Drawing.Point(10, 9);
            this.lblSettingsSampling.Name = "lblSettingsSampling";
            this.lblSettingsSampling.AutoSize = true;
            this.lblSettingsSampling.Text = "Sampling";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 57);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(110, 18);
            this.label24.Text = "Data rate (Hz)";
            // 
            // cbDataRate
            // 
            this.cbDataRate.Items.AddRange(new object[] {
            "1",
            "5",
            "10",
            "25",
            "50",
            "100",
            "250",
            "500",
            "750",
            "1000",
            "3600",
            "5000"});
            this.cbDataRate.Location = new System.Drawing.Point(124, 54);
            this.cbDataRate.Name = "cbDataRate";
            this.cbDataRate.Size = new System.Drawing.Size(130, 21);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(10, 86);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(110, 18);
            this.label30.Text = "MSYNC";
            // 
            // cbMsync
            // 
            this.cbMsync.Items.AddRange(new object[] {
            "IMU",
            "Ext"});
            this.cbMsync.Location = new System.Drawing.Point(124, 83);
            this.cbMsync.Name = "cbMsync";
            this.cbMsync.Size = new System.Drawing.Size(130, 21);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(10, 115);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(110, 18);
            this.label31.Text = "Output format";
            // 
            // cbOutputFormat
            // 
            this.cbOutputFormat.Items.AddRange(new object[] {
            "A-standard",
            "b-optional",
            "c-optional,magnetometer"});
            this.cbOutputFormat.Location = new System.Drawing.Point(124, 112);
            this.cbOutputFormat.Name = "cbOutputFormat";
            this.cbOutputFormat.Size = new System.Drawing.Size(170, 21);
            // 
            // panelSettingDigFilters
            // 
            this.panelSettingDigFilters.Controls.Add(this.lblSettingDigFiltering);
            this.panelSettingDigFilters.Location = new System.Drawing.Point(10, 141);
            this.panelSettingDigFilters.Name = "panelSettingDigFilters";
            this.panelSettingDigFilters.Size = new System.Drawing.Size(300, 24);
            this.panelSettingDigFilters.BackColor = System.Drawing.Color.WhiteSmoke;
            // 
            // lblSettingDigFiltering
            // 
            this.lblSettingDigFiltering.Location = new System.Drawing.Point(10, 9);
            this.lblSettingDigFiltering.Name = "lblSettingDigFiltering";
            this.lblSettingDigFiltering.AutoSize = true;
            this.lblSettingDigFiltering.Text = "Digital Filtering";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(10, 176);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(110, 18);
            this.label35.Text = "Filter";
            // 
            // cbFiltEnable
            // 
            this.cbFiltEnable.Items.AddRange(new object[] {
            "ENABLED",
            "Disabled"});
            this.cbFiltEnable.Location = new System.Drawing.Point(124, 173);
            this.cbFiltEnable.Name = "cbFiltEnable";
            this.cbFiltEnable.Size = new System.Drawing.Size(130, 21);
            // 
            // label219
            // 
            this.label219.Location = new System.Drawing.Point(10, 205);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(110, 18);
            this.label219.Text = "Filter selection";
            // 
            // cbCfgFilttypeSelect
            // 
            this.cbCfgFilttypeSelect.Items.AddRange(new object[] {
            "STANDARD",
            "Semi-Custom",
            "Custom"});
            this.cbCfgFilttypeSelect.Location = new System.Drawing.Point(124, 202);
            this.cbCfgFilttypeSelect.Name = "cbCfgFilttypeSelect";
            this.cbCfgFilttypeSelect.Size = new System.Drawing.Size(130, 21);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(10, 234);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(110, 18);
            this.label34.Text = "Gyro filter";
            // 
            // cbFilterTypeGyro
            // 
            this.cbFilterTypeGyro.Items.AddRange(new object[] {
            "CHEBY2",
            "Butterworth",
            "Uniform Averager",
            "Custom"});
            this.cbFilterTypeGyro.Location = new System.Drawing.Point(124, 231);
            this.cbFilterTypeGyro.Name = "cbFilterTypeGyro";
            this.cbFilterTypeGyro.Size = new System.Drawing.Size(130, 21);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(10, 263);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(110, 18);
            this.label33.Text = "Accel filter";
            // 
            // cbFilterTypeAcccels
            // 
            this.cbFilterTypeAcccels.Items.AddRange(new object[] {
            "CHEBY2",
            "Butterworth",
            "Uniform Averager",
            "Custom"});
            this.cbFilterTypeAcccels.Location = new System.Drawing.Point(124, 260);
            this.cbFilterTypeAcccels.Name = "cbFilterTypeAcccels";
            this.cbFilterTypeAcccels.Size = new System.Drawing.Size(130, 21);
            // 
            // gbSettingsMessages
            // 
            this.gbSettingsMessages.Controls.Add(this.tbSettingsMessageBox);
            this.gbSettingsMessages.Location = new System.Drawing.Point(684, 139);
            this.gbSettingsMessages.Name = "gbSettingsMessages";
            this.gbSettingsMessages.Size = new System.Drawing.Size(322, 182);
            this.gbSettingsMessages.Text = "Messages";
            // 
            // tbSettingsMessageBox
            // 
            this.tbSettingsMessageBox.Location = new System.Drawing.Point(10, 22);
            this.tbSettingsMessageBox.Name = "tbSettingsMessageBox";
            this.tbSettingsMessageBox.Size = new System.Drawing.Size(300, 150);
            this.tbSettingsMessageBox.Multiline = true;
            this.tbSettingsMessageBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbSettingsMessageBox.ReadOnly = true;
            // 
            // tbConfigInfo
            // 
            this.tbConfigInfo.Location = new System.Drawing.Point(684, 329);
            this.tbConfigInfo.Name = "tbConfigInfo";
            this.tbConfigInfo.Size = new System.Drawing.Size(318, 130);
            this.tbConfigInfo.ReadOnly = true;
            // 
            // gbSemiCustomFillters
            // 
            this.gbSemiCustomFillters.Controls.Add(this.panelSettingsSemiBanner);
            this.gbSemiCustomFillters.Controls.Add(this.lblSettingsGyroButterFilterOrder);
            this.gbSemiCustomFillters.Controls.Add(this.cbCfgFiltOrderButterGyro);
            this.gbSemiCustomFillters.Controls.Add(this.lblSettingsGyroButterCutoffHz);
            this.gbSemiCustomFillters.Controls.Add(this.tbGyroCutoffButter);
            this.gbSemiCustomFillters.Controls.Add(this.lblSettingsGyroChebyFilterOrder);
            this.gbSemiCustomFillters.Controls.Add(this.cbFilterOrderChebyGyro);
            this.gbSemiCustomFillters.Controls.Add(this.lblGyroStopGain);
            this.gbSemiCustomFillters.Controls.Add(this.tbGyroStopGainCheby);
            this.gbSemiCustomFillters.Controls.Add(this.lblGyroStopFreq);
            this.gbSemiCustomFillters.Controls.Add(this.tbGyroStopFreqCheby);
            this.gbSemiCustomFillters.Controls.Add(this.panelSettingsSemiAccels);
            this.gbSemiCustomFillters.Location = new System.Drawing.Point(34, 648);
            this.gbSemiCustomFillters.Name = "gbSemiCustomFillters";
            this.gbSemiCustomFillters.Size = new System.Drawing.Size(488, 234);
            this.gbSemiCustomFillters.Visible = false;
            this.gbSemiCustomFillters.Enabled = false;
            this.gbSemiCustomFillters.Text = "Semi-Custom Filters";
            // 
            // panelSettingsSemiBanner
            // 
            this.panelSettingsSemiBanner.Controls.Add(this.label208);
            this.panelSettingsSemiBanner.Controls.Add(this.panelSettingsAccelBanner);
            this.panelSettingsSemiBanner.Location = new System.Drawing.Point(10, 22);
            this.panelSettingsSemiBanner.Name = "panelSettingsSemiBanner";
            this.panelSettingsSemiBanner.Size = new System.Drawing.Size(388, 44);
            // 
            // label208
            // 
            this.label208.Location = new System.Drawing.Point(10, 9);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(200, 18);
            this.label208.Text = "Gyros";
            // 
            // panelSettingsAccelBanner
            // 
            this.panelSettingsAccelBanner.Controls.Add(this.tbSettingSemiAccel);
            this.panelSettingsAccelBanner.Location = new System.Drawing.Point(216, 6);
            this.panelSettingsAccelBanner.Name = "panelSettingsAccelBanner";
            this.panelSettingsAccelBanner.Size = new System.Drawing.Size(163, 30);
            // 
            // tbSettingSemiAccel
            // 
            this.tbSettingSemiAccel.Location = new System.Drawing.Point(10, 6);
            this.tbSettingSemiAccel.Name = "tbSettingSemiAccel";
            this.tbSettingSemiAccel.Size = new System.Drawing.Size(150, 20);
            this.tbSettingSemiAccel.ReadOnly = true;
            this.tbSettingSemiAccel.Text = "Accelerometers";
            // 
            // lblSettingsGyroButterFilterOrder
            // 
            this.lblSettingsGyroButterFilterOrder.Location = new System.Drawing.Point(10, 77);
            this.lblSettingsGyroButterFilterOrder.Name = "lblSettingsGyroButterFilterOrder";
            this.lblSettingsGyroButterFilterOrder.Size = new System.Drawing.Size(120, 18);
            this.lblSettingsGyroButterFilterOrder.Text = "Butterworth order";
            // 
            // cbCfgFiltOrderButterGyro
            // 
            this.cbCfgFiltOrderButterGyro.Items.AddRange(new object[] {
            "None",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cbCfgFiltOrderButterGyro.Location = new System.Drawing.Point(134, 74);
            this.cbCfgFiltOrderButterGyro.Name = "cbCfgFiltOrderButterGyro";
            this.cbCfgFiltOrderButterGyro.Size = new System.Drawing.Size(80, 21);
            // 
            // lblSettingsGyroButterCutoffHz
            // 
            this.lblSettingsGyroButterCutoffHz.Location = new System.Drawing.Point(10, 106);
            this.lblSettingsGyroButterCutoffHz.Name = "lblSettingsGyroButterCutoffHz";
            this.lblSettingsGyroButterCutoffHz.Size = new System.Drawing.Size(120, 18);
            this.lblSettingsGyroButterCutoffHz.Text = "Cutoff (Hz)";
            // 
            // tbGyroCutoffButter
            // 
            this.tbGyroCutoffButter.Location = new System.Drawing.Point(134, 103);
            this.tbGyroCutoffButter.Name = "tbGyroCutoffButter";
            this.tbGyroCutoffButter.Size = new System.Drawing.Size(80, 20);
            // 
            // lblSettingsGyroChebyFilterOrder
            // 
            this.lblSettingsGyroChebyFilterOrder.Location = new System.Drawing.Point(10, 134);
            this.lblSettingsGyroChebyFilterOrder.Name = "lblSettingsGyroChebyFilterOrder";
            this.lblSettingsGyroChebyFilterOrder.Size = new System.Drawing.Size(120, 18);
            this.lblSettingsGyroChebyFilterOrder.Text = "Chebyshev order";
            // 
            // cbFilterOrderChebyGyro
            // 
            this.cbFilterOrderChebyGyro.Items.AddRange(new object[] {
            "None",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cbFilterOrderChebyGyro.Location = new System.Drawing.Point(134, 131);
            this.cbFilterOrderChebyGyro.Name = "cbFilterOrderChebyGyro";
            this.cbFilterOrderChebyGyro.Size = new System.Drawing.Size(80, 21);
            // 
            // lblGyroStopGain
            // 
            this.lblGyroStopGain.Location = new System.Drawing.Point(10, 163);
            this.lblGyroStopGain.Name = "lblGyroStopGain";
            this.lblGyroStopGain.Size = new System.Drawing.Size(120, 18);
            this.lblGyroStopGain.Text = "Stop gain";
            // 
            // tbGyroStopGainCheby
            // 
            this.tbGyroStopGainCheby.Location = new System.Drawing.Point(134, 160);
            this.tbGyroStopGainCheby.Name = "tbGyroStopGainCheby";
            this.tbGyroStopGainCheby.Size = new System.Drawing.Size(80, 20);
            // 
            // lblGyroStopFreq
            // 
            this.lblGyroStopFreq.Location = new System.Drawing.Point(10, 191);
            this.lblGyroStopFreq.Name = "lblGyroStopFreq";
            this.lblGyroStopFreq.Size = new System.Drawing.Size(120, 18);
            this.lblGyroStopFreq.Text = "Stop freq (Hz)";
            // 
            // tbGyroStopFreqCheby
            // 
            this.tbGyroStopFreqCheby.Location = new System.Drawing.Point(134, 188);
            this.tbGyroStopFreqCheby.Name = "tbGyroStopFreqCheby";
            this.tbGyroStopFreqCheby.Size = new System.Drawing.Size(80, 20);
            // 
            // panelSettingsSemiAccels
            // 
            this.panelSettingsSemiAccels.Controls.Add(this.lblSettingsAccelButterFilterOrder);
            this.panelSettingsSemiAccels.Controls.Add(this.cbCfgFiltOrderButterAccel);
            this.panelSettingsSemiAccels.Controls.Add(this.lblSettingsAcccelButterCutoffHz);
            this.panelSettingsSemiAccels.Controls.Add(this.tbAccelCutoffButter);
            this.panelSettingsSemiAccels.Controls.Add(this.lblSettingsAccelChebyFilterOrder);
            this.panelSettingsSemiAccels.Controls.Add(this.cbFilterOrderChebyAccel);
            this.panelSettingsSemiAccels.Controls.Add(this.label206);
            this.panelSettingsSemiAccels.Controls.Add(this.tbAccelStopGainCheby);
            this.panelSettingsSemiAccels.Controls.Add(this.lblSettingsAccelChebyStopfreqHz);
            this.panelSettingsSemiAccels.Controls.Add(this.tbAccelStopFreqCheby);
            this.panelSettingsSemiAccels.Location = new System.Drawing.Point(240, 74);
            this.panelSettingsSemiAccels.Name = "panelSettingsSemiAccels";
            this.panelSettingsSemiAccels.Size = new System.Drawing.Size(232, 150);
            // 
            // lblSettingsAccelButterFilterOrder
            // 
            this.lblSettingsAccelButterFilterOrder.Location = new System.Drawing.Point(10, 9);
            this.lblSettingsAccelButterFilterOrder.Name = "lblSettingsAccelButterFilterOrder";
            this.lblSettingsAccelButterFilterOrder.Size = new System.Drawing.Size(120, 18);
            this.lblSettingsAccelButterFilterOrder.Text = "Butterworth order";
            // 
            // cbCfgFiltOrderButterAccel
            // 
            this.cbCfgFiltOrderButterAccel.Items.AddRange(new object[] {
            "None",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cbCfgFiltOrderButterAccel.Location = new System.Drawing.Point(134, 6);
            this.cbCfgFiltOrderButterAccel.Name = "cbCfgFiltOrderButterAccel";
            this.cbCfgFiltOrderButterAccel.Size = new System.Drawing.Size(80, 21);
            // 
            // lblSettingsAcccelButterCutoffHz
            // 
            this.lblSettingsAcccelButterCutoffHz.Location = new System.Drawing.Point(10, 38);
            this.lblSettingsAcccelButterCutoffHz.Name = "lblSettingsAcccelButterCutoffHz";
            this.lblSettingsAcccelButterCutoffHz.Size = new System.Drawing.Size(120, 18);
            this.lblSettingsAcccelButterCutoffHz.Text = "Cutoff (Hz)";
            // 
            // tbAccelCutoffButter
            // 
            this.tbAccelCutoffButter.Location = new System.Drawing.Point(134, 35);
            this.tbAccelCutoffButter.Name = "tbAccelCutoffButter";
            this.tbAccelCutoffButter.Size = new System.Drawing.Size(80, 20);
            // 
            // lblSettingsAccelChebyFilterOrder
            // 
            this.lblSettingsAccelChebyFilterOrder.Location = new System.Drawing.Point(10, 66);
            this.lblSettingsAccelChebyFilterOrder.Name = "lblSettingsAccelChebyFilterOrder";
            this.lblSettingsAccelChebyFilterOrder.Size = new System.Drawing.Size(120, 18);
            this.lblSettingsAccelChebyFilterOrder.Text = "Chebyshev order";
            // 
            // cbFilterOrderChebyAccel
            // 
            this.cbFilterOrderChebyAccel.Items.AddRange(new object[] {
            "None",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cbFilterOrderChebyAccel.Location = new System.Drawing.Point(134, 63);
            this.cbFilterOrderChebyAccel.Name = "cbFilterOrderChebyAccel";
            this.cbFilterOrderChebyAccel.Size = new System.Drawing.Size(80, 21);
            // 
            // label206
            // 
            this.label206.Location = new System.Drawing.Point(10, 95);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(120, 18);
            this.label206.Text = "Stop gain";
            // 
            // tbAccelStopGainCheby
            // 
            this.tbAccelStopGainCheby.Location = new System.Drawing.Point(134, 92);
            this.tbAccelStopGainCheby.Name = "tbAccelStopGainCheby";
            this.tbAccelStopGainCheby.Size = new System.Drawing.Size(80, 20);
            // 
            // lblSettingsAccelChebyStopfreqHz
            // 
            this.lblSettingsAccelChebyStopfreqHz.Location = new System.Drawing.Point(10, 123);
            this.lblSettingsAccelChebyStopfreqHz.Name = "lblSettingsAccelChebyStopfreqHz";
            this.lblSettingsAccelChebyStopfreqHz.Size = new System.Drawing.Size(120, 18);
            this.lblSettingsAccelChebyStopfreqHz.Text = "Stop freq (Hz)";
            // 
            // tbAccelStopFreqCheby
            // 
            this.tbAccelStopFreqCheby.Location = new System.Drawing.Point(134, 120);
            this.tbAccelStopFreqCheby.Name = "tbAccelStopFreqCheby";
            this.tbAccelStopFreqCheby.Size = new System.Drawing.Size(80, 20);
            // 
            // gbGyroFilterCoeffs
            // 
            this.gbGyroFilterCoeffs.Controls.Add(this.label7);
            this.gbGyroFilterCoeffs.Controls.Add(this.label8);
            this.gbGyroFilterCoeffs.Controls.Add(this.label9);
            this.gbGyroFilterCoeffs.Controls.Add(this.label10);
            this.gbGyroFilterCoeffs.Controls.Add(this.label18);
            this.gbGyroFilterCoeffs.Controls.Add(this.label40);
            this.gbGyroFilterCoeffs.Controls.Add(this.label41);
            this.gbGyroFilterCoeffs.Controls.Add(this.tbgA01);
            this.gbGyroFilterCoeffs.Controls.Add(this.tbgA02);
            this.gbGyroFilterCoeffs.Controls.Add(this.tbgB00);
            this.gbGyroFilterCoeffs.Controls.Add(this.tbgB01);
            this.gbGyroFilterCoeffs.Controls.Add(this.tbgB02);
            this.gbGyroFilterCoeffs.Controls.Add(this.label42);
            this.gbGyroFilterCoeffs.Controls.Add(this.tbgA11);
            this.gbGyroFilterCoeffs.Controls.Add(this.tbgA12);
            this.gbGyroFilterCoeffs.Controls.Add(this.tbgB10);
            this.gbGyroFilterCoeffs.Controls.Add(this.tbgB11);
            this.gbGyroFilterCoeffs.Controls.Add(this.tbgB12);
            this.gbGyroFilterCoeffs.Controls.Add(this.label43);
            this.gbGyroFilterCoeffs.Controls.Add(this.tbgA21);
            this.gbGyroFilterCoeffs.Controls.Add(this.tbgA22);
            this.gbGyroFilterCoeffs.Controls.Add(this.tbgB20);
            this.gbGyroFilterCoeffs.Controls.Add(this.tbgB21);
            this.gbGyroFilterCoeffs.Controls.Add(this.tbgB22);
            this.gbGyroFilterCoeffs.Controls.Add(this.label44);
            this.gbGyroFilterCoeffs.Controls.Add(this.tbgA31);
            this.gbGyroFilterCoeffs.Controls.Add(this.tbgA32);
            this.gbGyroFilterCoeffs.Controls.Add(this.tbgB30);
            this.gbGyroFilterCoeffs.Controls.Add(this.tbgB31);
            this.gbGyroFilterCoeffs.Controls.Add(this.tbgB32);
            this.gbGyroFilterCoeffs.Controls.Add(this.panelSettingAccelFiltCoef);
            this.gbGyroFilterCoeffs.Location = new System.Drawing.Point(34, 648);
            this.gbGyroFilterCoeffs.Name = "gbGyroFilterCoeffs";
            this.gbGyroFilterCoeffs.Size = new System.Drawing.Size(656, 469);
            this.gbGyroFilterCoeffs.Visible = false;
            this.gbGyroFilterCoeffs.Enabled = false;
            this.gbGyroFilterCoeffs.Text = "Custom Filter Coefficients (gyros above, accelerometers below)";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 18);
            this.label7.Text = "";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(76, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 18);
            this.label8.Text = "A1";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(182, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 18);
            this.label9.Text = "A2";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(288, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 18);
            this.label10.Text = "B0";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(394, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 18);
            this.label18.Text = "B1";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(500, 25);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(100, 18);
            this.label40.Text = "B2";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(10, 55);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(60, 18);
            this.label41.Text = "Stage 0";
            // 
            // tbgA01
            // 
            this.tbgA01.Location = new System.Drawing.Point(76, 52);
            this.tbgA01.Name = "tbgA01";
            this.tbgA01.Size = new System.Drawing.Size(100, 20);
            // 
            // tbgA02
            // 
            this.tbgA02.Location = new System.Drawing.Point(184, 52);
            this.tbgA02.Name = "tbgA02";
            this.tbgA02.Size = new System.Drawing.Size(100, 20);
            // 
            // tbgB00
            // 
            this.tbgB00.Location = new System.Drawing.Point(292, 52);
            this.tbgB00.Name = "tbgB00";
            this.tbgB00.Size = new System.Drawing.Size(100, 20);
            // 
            // tbgB01
            // 
            this.tbgB01.Location = new System.Drawing.Point(400, 52);
            this.tbgB01.Name = "tbgB01";
            this.tbgB01.Size = new System.Drawing.Size(100, 20);
            // 
            // tbgB02
            // 
            this.tbgB02.Location = new System.Drawing.Point(508, 52);
            this.tbgB02.Name = "tbgB02";
            this.tbgB02.Size = new System.Drawing.Size(100, 20);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(10, 85);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(60, 18);
            this.label42.Text = "Stage 1";
            // 
            // tbgA11
            // 
            this.tbgA11.Location = new System.Drawing.Point(76, 82);
            this.tbgA11.Name = "tbgA11";
            this.tbgA11.Size = new System.Drawing.Size(100, 20);
            // 
            // tbgA12
            // 
            this.tbgA12.Location = new System.Drawing.Point(184, 82);
            this.tbgA12.Name = "tbgA12";
            this.tbgA12.Size = new System.Drawing.Size(100, 20);
            // 
            // tbgB10
            // 
            this.tbgB10.Location = new System.Drawing.Point(292, 82);
            this.tbgB10.Name = "tbgB10";
            this.tbgB10.Size = new System.Drawing.Size(100, 20);
            // 
            // tbgB11
            // 
            this.tbgB11.Location = new System.Drawing.Point(400, 82);
            this.tbgB11.Name = "tbgB11";
            this.tbgB11.Size = new System.Drawing.Size(100, 20);
            // 
            // tbgB12
            // 
            this.tbgB12.Location = new System.Drawing.Point(508, 82);
            this.tbgB12.Name = "tbgB12";
            this.tbgB12.Size = new System.Drawing.Size(100, 20);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(10, 115);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(60, 18);
            this.label43.Text = "Stage 2";
            // 
            // tbgA21
            // 
            this.tbgA21.Location = new System.Drawing.Point(76, 112);
            this.tbgA21.Name = "tbgA21";
            this.tbgA21.Size = new System.Drawing.Size(100, 20);
            // 
            // tbgA22
            // 
            this.tbgA22.Location = new System.Drawing.Point(184, 112);
            this.tbgA22.Name = "tbgA22";
            this.tbgA22.Size = new System.Drawing.Size(100, 20);
            // 
            // tbgB20
            // 
            this.tbgB20.Location = new System.Drawing.Point(292, 112);
            this.tbgB20.Name = "tbgB20";
            this.tbgB20.Size = new System.Drawing.Size(100, 20);
            // 
            // tbgB21
            // 
            this.tbgB21.Location = new System.Drawing.Point(400, 112);
            this.tbgB21.Name = "tbgB21";
            this.tbgB21.Size = new System.Drawing.Size(100, 20);
            // 
            // tbgB22
            // 
            this.tbgB22.Location = new System.Drawing.Point(508, 112);
            this.tbgB22.Name = "tbgB22";
            this.tbgB22.Size = new System.Drawing.Size(100, 20);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(10, 145);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(60, 18);
            this.label44.Text = "Stage 3";
            // 
            // tbgA31
            // 
            this.tbgA31.Location = new System.Drawing.Point(76, 142);
            this.tbgA31.Name = "tbgA31";
            this.tbgA31.Size = new System.Drawing.Size(100, 20);
            // 
            // tbgA32
            // 
            this.tbgA32.Location = new System.Drawing.Point(184, 142);
            this.tbgA32.Name = "tbgA32";
            this.tbgA32.Size = new System.Drawing.Size(100, 20);
            // 
            // tbgB30
            // 
            this.tbgB30.Location = new System.Drawing.Point(292, 142);
            this.tbgB30.Name = "tbgB30";
            this.tbgB30.Size = new System.Drawing.Size(100, 20);
            // 
            // tbgB31
            // 
            this.tbgB31.Location = new System.Drawing.Point(400, 142);
            this.tbgB31.Name = "tbgB31";
            this.tbgB31.Size = new System.Drawing.Size(100, 20);
            // 
            // tbgB32
            // 
            this.tbgB32.Location = new System.Drawing.Point(508, 142);
            this.tbgB32.Name = "tbgB32";
            this.tbgB32.Size = new System.Drawing.Size(100, 20);
            // 
            // panelSettingAccelFiltCoef
            // 
            this.panelSettingAccelFiltCoef.Controls.Add(this.label45);
            this.panelSettingAccelFiltCoef.Controls.Add(this.label46);
            this.panelSettingAccelFiltCoef.Controls.Add(this.label47);
            this.panelSettingAccelFiltCoef.Controls.Add(this.label48);
            this.panelSettingAccelFiltCoef.Controls.Add(this.label49);
            this.panelSettingAccelFiltCoef.Controls.Add(this.label50);
            this.panelSettingAccelFiltCoef.Controls.Add(this.label51);
            this.panelSettingAccelFiltCoef.Controls.Add(this.tbA01);
            this.panelSettingAccelFiltCoef.Controls.Add(this.tbA02);
            this.panelSettingAccelFiltCoef.Controls.Add(this.tbB00);
            this.panelSettingAccelFiltCoef.Controls.Add(this.tbB01);
            this.panelSettingAccelFiltCoef.Controls.Add(this.tbB02);
            this.panelSettingAccelFiltCoef.Controls.Add(this.label52);
            this.panelSettingAccelFiltCoef.Controls.Add(this.tbA11);
            this.panelSettingAccelFiltCoef.Controls.Add(this.tbA12);
            this.panelSettingAccelFiltCoef.Controls.Add(this.tbB10);
            this.panelSettingAccelFiltCoef.Controls.Add(this.tbB11);
            this.panelSettingAccelFiltCoef.Controls.Add(this.tbB12);
            this.panelSettingAccelFiltCoef.Controls.Add(this.label60);
            this.panelSettingAccelFiltCoef.Controls.Add(this.tbA21);
            this.panelSettingAccelFiltCoef.Controls.Add(this.tbA22);
            this.panelSettingAccelFiltCoef.Controls.Add(this.tbB20);
            this.panelSettingAccelFiltCoef.Controls.Add(this.tbB21);
            this.panelSettingAccelFiltCoef.Controls.Add(this.tbB22);
            this.panelSettingAccelFiltCoef.Controls.Add(this.label61);
            this.panelSettingAccelFiltCoef.Controls.Add(this.tbA31);
            this.panelSettingAccelFiltCoef.Controls.Add(this.tbA32);
            this.panelSettingAccelFiltCoef.Controls.Add(this.tbB30);
            this.panelSettingAccelFiltCoef.Controls.Add(this.tbB31);
            this.panelSettingAccelFiltCoef.Controls.Add(this.tbB32);
            this.panelSettingAccelFiltCoef.Location = new System.Drawing.Point(0, 224);
            this.panelSettingAccelFiltCoef.Name = "panelSettingAccelFiltCoef";
            this.panelSettingAccelFiltCoef.Size = new System.Drawing.Size(650, 240);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(10, 9);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(60, 18);
            this.label45.Text = "";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(76, 9);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(100, 18);
            this.label46.Text = "A1";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(182, 9);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(100, 18);
            this.label47.Text = "A2";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(288, 9);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(100, 18);
            this.label48.Text = "B0";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(394, 9);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(100, 18);
            this.label49.Text = "B1";
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(500, 9);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(100, 18);
            this.label50.Text = "B2";
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(10, 39);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(60, 18);
            this.label51.Text = "Stage 0";
            // 
            // tbA01
            // 
            this.tbA01.Location = new System.Drawing.Point(76, 36);
            this.tbA01.Name = "tbA01";
            this.tbA01.Size = new System.Drawing.Size(100, 20);
            // 
            // tbA02
            // 
            this.tbA02.Location = new System.Drawing.Point(184, 36);
            this.tbA02.Name = "tbA02";
            this.tbA02.Size = new System.Drawing.Size(100, 20);
            // 
            // tbB00
            // 
            this.tbB00.Location = new System.Drawing.Point(292, 36);
            this.tbB00.Name = "tbB00";
            this.tbB00.Size = new System.Drawing.Size(100, 20);
            // 
            // tbB01
            // 
            this.tbB01.Location = new System.Drawing.Point(400, 36);
            this.tbB01.Name = "tbB01";
            this.tbB01.Size = new System.Drawing.Size(100, 20);
            // 
            // tbB02
            // 
            this.tbB02.Location = new System.Drawing.Point(508, 36);
            this.tbB02.Name = "tbB02";
            this.tbB02.Size = new System.Drawing.Size(100, 20);
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(10, 69);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(60, 18);
            this.label52.Text = "Stage 1";
            // 
            // tbA11
            // 
            this.tbA11.Location = new System.Drawing.Point(76, 66);
            this.tbA11.Name = "tbA11";
            this.tbA11.Size = new System.Drawing.Size(100, 20);
            // 
            // tbA12
            // 
            this.tbA12.Location = new System.Drawing.Point(184, 66);
            this.tbA12.Name = "tbA12";
            this.tbA12.Size = new System.Drawing.Size(100, 20);
            // 
            // tbB10
            // 
            this.tbB10.Location = new System.Drawing.Point(292, 66);
            this.tbB10.Name = "tbB10";
            this.tbB10.Size = new System.Drawing.Size(100, 20);
            // 
            // tbB11
            // 
            this.tbB11.Location = new System.Drawing.Point(400, 66);
            this.tbB11.Name = "tbB11";
            this.tbB11.Size = new System.Drawing.Size(100, 20);
            // 
            // tbB12
            // 
            this.tbB12.Location = new System.Drawing.Point(508, 66);
            this.tbB12.Name = "tbB12";
            this.tbB12.Size = new System.Drawing.Size(100, 20);
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(10, 99);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(60, 18);
            this.label60.Text = "Stage 2";
            // 
            // tbA21
            // 
            this.tbA21.Location = new System.Drawing.Point(76, 96);
            this.tbA21.Name = "tbA21";
            this.tbA21.Size = new System.Drawing.Size(100, 20);
            // 
            // tbA22
            // 
            this.tbA22.Location = new System.Drawing.Point(184, 96);
            this.tbA22.Name = "tbA22";
            this.tbA22.Size = new System.Drawing.Size(100, 20);
            // 
            // tbB20
            // 
            this.tbB20.Location = new System.Drawing.Point(292, 96);
            this.tbB20.Name = "tbB20";
            this.tbB20.Size = new System.Drawing.Size(100, 20);
            // 
            // tbB21
            // 
            this.tbB21.Location = new System.Drawing.Point(400, 96);
            this.tbB21.Name = "tbB21";
            this.tbB21.Size = new System.Drawing.Size(100, 20);
            // 
            // tbB22
            // 
            this.tbB22.Location = new System.Drawing.Point(508, 96);
            this.tbB22.Name = "tbB22";
            this.tbB22.Size = new System.Drawing.Size(100, 20);
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(10, 129);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(60, 18);
            this.label61.Text = "Stage 3";
            // 
            // tbA31
            // 
            this.tbA31.Location = new System.Drawing.Point(76, 126);
            this.tbA31.Name = "tbA31";
            this.tbA31.Size = new System.Drawing.Size(100, 20);
            // 
            // tbA32
            // 
            this.tbA32.Location = new System.Drawing.Point(184, 126);
            this.tbA32.Name = "tbA32";
            this.tbA32.Size = new System.Drawing.Size(100, 20);
            // 
            // tbB30
            // 
            this.tbB30.Location = new System.Drawing.Point(292, 126);
            this.tbB30.Name = "tbB30";
            this.tbB30.Size = new System.Drawing.Size(100, 20);
            // 
            // tbB31
            // 
            this.tbB31.Location = new System.Drawing.Point(400, 126);
            this.tbB31.Name = "tbB31";
            this.tbB31.Size = new System.Drawing.Size(100, 20);
            // 
            // tbB32
            // 
            this.tbB32.Location = new System.Drawing.Point(508, 126);
            this.tbB32.Name = "tbB32";
            this.tbB32.Size = new System.Drawing.Size(100, 20);
            // 
            // tabPageInstallation
            // 
            this.tabPageInstallation.Controls.Add(this.panelInstallRotMatrix);
            this.tabPageInstallation.Controls.Add(this.gbInstallPageControls);
            this.tabPageInstallation.Controls.Add(this.tbInstallDeviceInfo);
            this.tabPageInstallation.Controls.Add(this.gbInstallMessages);
            this.tabPageInstallation.Name = "tabPageInstallation";
            this.tabPageInstallation.Text = "Installation";
            this.tabPageInstallation.UseVisualStyleBackColor = true;
            // 
            // panelInstallRotMatrix
            // 
            this.panelInstallRotMatrix.Controls.Add(this.lblInstallSensorAxis_X_1);
            this.panelInstallRotMatrix.Controls.Add(this.tbInstallSensorAxis_X_1);
            this.panelInstallRotMatrix.Controls.Add(this.lblInstallSensorAxis_X_2);
            this.panelInstallRotMatrix.Controls.Add(this.tbInstallSensorAxis_X_2);
            this.panelInstallRotMatrix.Controls.Add(this.lblInstallSensorAxis_X_3);
            this.panelInstallRotMatrix.Controls.Add(this.tbInstallSensorAxis_X_3);
            this.panelInstallRotMatrix.Controls.Add(this.lblInstallSensorAxis_Y_1);
            this.panelInstallRotMatrix.Controls.Add(this.tbInstallSensorAxis_Y_1);
            this.panelInstallRotMatrix.Controls.Add(this.lblInstallSensorAxis_Y_2);
            this.panelInstallRotMatrix.Controls.Add(this.tbInstallSensorAxis_Y_2);
            this.panelInstallRotMatrix.Controls.Add(this.lblInstallSensorAxis_Y_3);
            this.panelInstallRotMatrix.Controls.Add(this.tbInstallSensorAxis_Y_3);
            this.panelInstallRotMatrix.Controls.Add(this.lblInstallSensorAxis_z_1);
            this.panelInstallRotMatrix.Controls.Add(this.tbInstallSensorAxis_Z_1);
            this.panelInstallRotMatrix.Controls.Add(this.lblInstallSensorAxis_Z_2);
            this.panelInstallRotMatrix.Controls.Add(this.tbInstallSensorAxis_Z_2);
            this.panelInstallRotMatrix.Controls.Add(this.lblInstallSensorAxis_Z_3);
            this.panelInstallRotMatrix.Controls.Add(this.tbInstallSensorAxis_Z_3);
            this.panelInstallRotMatrix.Location = new System.Drawing.Point(8, 8);
            this.panelInstallRotMatrix.Name = "panelInstallRotMatrix";
            this.panelInstallRotMatrix.Size = new System.Drawing.Size(344, 92);
            this.panelInstallRotMatrix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // lblInstallSensorAxis_X_1
            // 
            this.lblInstallSensorAxis_X_1.Location = new System.Drawing.Point(10, 6);
            this.lblInstallSensorAxis_X_1.Name = "lblInstallSensorAxis_X_1";
            this.lblInstallSensorAxis_X_1.Size = new System.Drawing.Size(24, 18);
            this.lblInstallSensorAxis_X_1.Text = "X1";
            // 
            // tbInstallSensorAxis_X_1
            // 
            this.tbInstallSensorAxis_X_1.Location = new System.Drawing.Point(42, 6);
            this.tbInstallSensorAxis_X_1.Name = "tbInstallSensorAxis_X_1";
            this.tbInstallSensorAxis_X_1.Size = new System.Drawing.Size(70, 20);
            // 
            // lblInstallSensorAxis_X_2
            // 
            this.lblInstallSensorAxis_X_2.Location = new System.Drawing.Point(120, 6);
            this.lblInstallSensorAxis_X_2.Name = "lblInstallSensorAxis_X_2";
            this.lblInstallSensorAxis_X_2.Size = new System.Drawing.Size(24, 18);
            this.lblInstallSensorAxis_X_2.Text = "X2";
            // 
            // tbInstallSensorAxis_X_2
            // 
            this.tbInstallSensorAxis_X_2.Location = new System.Drawing.Point(152, 6);
            this.tbInstallSensorAxis_X_2.Name = "tbInstallSensorAxis_X_2";
            this.tbInstallSensorAxis_X_2.Size = new System.Drawing.Size(70, 20);
            // 
            // lblInstallSensorAxis_X_3
            // 
            this.lblInstallSensorAxis_X_3.Location = new System.Drawing.Point(230, 6);
            this.lblInstallSensorAxis_X_3.Name = "lblInstallSensorAxis_X_3";
            this.lblInstallSensorAxis_X_3.Size = new System.Drawing.Size(24, 18);
            this.lblInstallSensorAxis_X_3.Text = "X3";
            // 
            // tbInstallSensorAxis_X_3
            // 
            this.tbInstallSensorAxis_X_3.Location = new System.Drawing.Point(262, 6);
            this.tbInstallSensorAxis_X_3.Name = "tbInstallSensorAxis_X_3";
            this.tbInstallSensorAxis_X_3.Size = new System.Drawing.Size(70, 20);
            // 
            // lblInstallSensorAxis_Y_1
            // 
            this.lblInstallSensorAxis_Y_1.Location = new System.Drawing.Point(10, 34);
            this.lblInstallSensorAxis_Y_1.Name = "lblInstallSensorAxis_Y_1";
            this.lblInstallSensorAxis_Y_1.Size = new System.Drawing.Size(24, 18);
            this.lblInstallSensorAxis_Y_1.Text = "Y1";
            // 
            // tbInstallSensorAxis_Y_1
            // 
            this.tbInstallSensorAxis_Y_1.Location = new System.Drawing.Point(42, 34);
            this.tbInstallSensorAxis_Y_1.Name = "tbInstallSensorAxis_Y_1";
            this.tbInstallSensorAxis_Y_1.Size = new System.Drawing.Size(70, 20);
            // 
            // lblInstallSensorAxis_Y_2
            // 
            this.lblInstallSensorAxis_Y_2.Location = new System.Drawing.Point(120, 34);
            this.lblInstallSensorAxis_Y_2.Name = "lblInstallSensorAxis_Y_2";
            this.lblInstallSensorAxis_Y_2.Size = new System.Drawing.Size(24, 18);
            this.lblInstallSensorAxis_Y_2.Text = "Y2";
            // 
            // tbInstallSensorAxis_Y_2
            // 
            this.tbInstallSensorAxis_Y_2.Location = new System.Drawing.Point(152, 34);
            this.tbInstallSensorAxis_Y_2.Name = "tbInstallSensorAxis_Y_2";
            this.tbInstallSensorAxis_Y_2.Size = new System.Drawing.Size(70, 20);
            // 
            // lblInstallSensorAxis_Y_3
            // 
            this.lblInstallSensorAxis_Y_3.Location = new System.Drawing.Point(230, 34);
            this.lblInstallSensorAxis_Y_3.Name = "lblInstallSensorAxis_Y_3";
            this.lblInstallSensorAxis_Y_3.Size = new System.Drawing.Size(24, 18);
            this.lblInstallSensorAxis_Y_3.Text = "Y3";
            // 
            // tbInstallSensorAxis_Y_3
            // 
            this.tbInstallSensorAxis_Y_3.Location = new System.Drawing.Point(262, 34);
            this.tbInstallSensorAxis_Y_3.Name = "tbInstallSensorAxis_Y_3";
            this.tbInstallSensorAxis_Y_3.Size = new System.Drawing.Size(70, 20);
            // 
            // lblInstallSensorAxis_z_1
            // 
            this.lblInstallSensorAxis_z_1.Location = new System.Drawing.Point(10, 62);
            this.lblInstallSensorAxis_z_1.Name = "lblInstallSensorAxis_z_1";
            this.lblInstallSensorAxis_z_1.Size = new System.Drawing.Size(24, 18);
            this.lblInstallSensorAxis_z_1.Text = "Z1";
            // 
            // tbInstallSensorAxis_Z_1
            // 
            this.tbInstallSensorAxis_Z_1.Location = new System.Drawing.Point(42, 62);
            this.tbInstallSensorAxis_Z_1.Name = "tbInstallSensorAxis_Z_1";
            this.tbInstallSensorAxis_Z_1.Size = new System.Drawing.Size(70, 20);
            // 
            // lblInstallSensorAxis_Z_2
            // 
            this.lblInstallSensorAxis_Z_2.Location = new System.Drawing.Point(120, 62);
            this.lblInstallSensorAxis_Z_2.Name = "lblInstallSensorAxis_Z_2";
            this.lblInstallSensorAxis_Z_2.Size = new System.Drawing.Size(24, 18);
            this.lblInstallSensorAxis_Z_2.Text = "Z2";
            // 
            // tbInstallSensorAxis_Z_2
            // 
            this.tbInstallSensorAxis_Z_2.Location = new System.Drawing.Point(152, 62);
            this.tbInstallSensorAxis_Z_2.Name = "tbInstallSensorAxis_Z_2";
            this.tbInstallSensorAxis_Z_2.Size = new System.Drawing.Size(70, 20);
            // 
            // lblInstallSensorAxis_Z_3
            // 
            this.lblInstallSensorAxis_Z_3.Location = new System.Drawing.Point(230, 62);
            this.lblInstallSensorAxis_Z_3.Name = "lblInstallSensorAxis_Z_3";
            this.lblInstallSensorAxis_Z_3.Size = new System.Drawing.Size(24, 18);
            this.lblInstallSensorAxis_Z_3.Text = "Z3";
            // 
            // tbInstallSensorAxis_Z_3
            // 
            this.tbInstallSensorAxis_Z_3.Location = new System.Drawing.Point(262, 62);
            this.tbInstallSensorAxis_Z_3.Name = "tbInstallSensorAxis_Z_3";
            this.tbInstallSensorAxis_Z_3.Size = new System.Drawing.Size(70, 20);
            // 
            // gbInstallPageControls
            // 
            this.gbInstallPageControls.Controls.Add(this.btnInstallStart);
            this.gbInstallPageControls.Controls.Add(this.btnInstallSsave);
            this.gbInstallPageControls.Controls.Add(this.btnInstallClear);
            this.gbInstallPageControls.Location = new System.Drawing.Point(364, 8);
            this.gbInstallPageControls.Name = "gbInstallPageControls";
            this.gbInstallPageControls.Size = new System.Drawing.Size(368, 57);
            this.gbInstallPageControls.Text = "Rotation Matrix";
            // 
            // btnInstallStart
            // 
            this.btnInstallStart.Location = new System.Drawing.Point(10, 22);
            this.btnInstallStart.Name = "btnInstallStart";
            this.btnInstallStart.Size = new System.Drawing.Size(110, 25);
            this.btnInstallStart.Text = "Read";
            // 
            // btnInstallSsave
            // 
            this.btnInstallSsave.Location = new System.Drawing.Point(128, 22);
            this.btnInstallSsave.Name = "btnInstallSsave";
            this.btnInstallSsave.Size = new System.Drawing.Size(110, 25);
            this.btnInstallSsave.Text = "Save Matrix";
            // 
            // btnInstallClear
            // 
            this.btnInstallClear.Location = new System.Drawing.Point(246, 22);
            this.btnInstallClear.Name = "btnInstallClear";
            this.btnInstallClear.Size = new System.Drawing.Size(110, 25);
            this.btnInstallClear.Text = "Clear";
            // 
            // tbInstallDeviceInfo
            // 
            this.tbInstallDeviceInfo.Location = new System.Drawing.Point(8, 108);
            this.tbInstallDeviceInfo.Name = "tbInstallDeviceInfo";
            this.tbInstallDeviceInfo.Size = new System.Drawing.Size(420, 120);
            this.tbInstallDeviceInfo.ReadOnly = true;
            // 
            // gbInstallMessages
            // 
            this.gbInstallMessages.Controls.Add(this.tbInstallationMessages);
            this.gbInstallMessages.Location = new System.Drawing.Point(436, 108);
            this.gbInstallMessages.Name = "gbInstallMessages";
            this.gbInstallMessages.Size = new System.Drawing.Size(442, 122);
            this.gbInstallMessages.Text = "Messages";
            // 
            // tbInstallationMessages
            // 
            this.tbInstallationMessages.Location = new System.Drawing.Point(10, 22);
            this.tbInstallationMessages.Name = "tbInstallationMessages";
            this.tbInstallationMessages.Size = new System.Drawing.Size(420, 90);
            this.tbInstallationMessages.Multiline = true;
            this.tbInstallationMessages.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbInstallationMessages.ReadOnly = true;
            // 
            // tbSensors
            // 
            this.tbSensors.Controls.Add(this.gbSensorPageControl);
            this.tbSensors.Controls.Add(this.gbSensorsFileControl);
            this.tbSensors.Controls.Add(this.gbSensorsMessages);
            this.tbSensors.Controls.Add(this.gbSensorViewControls);
            this.tbSensors.Controls.Add(this.checkboxSensorsGyroChart);
            this.tbSensors.Controls.Add(this.lblGyros);
            this.tbSensors.Controls.Add(this.cbSensorAccelExpand);
            this.tbSensors.Controls.Add(this.lblAccelEnable);
            this.tbSensors.Controls.Add(this.gbSensorsGyroChart);
            this.tbSensors.Controls.Add(this.gbSensorAccels);
            this.tbSensors.Controls.Add(this.gbSensorMags);
            this.tbSensors.Controls.Add(this.gbSensorTemp);
            this.tbSensors.Name = "tbSensors";
            this.tbSensors.Text = "Sensors";
            this.tbSensors.UseVisualStyleBackColor = true;
            this.tbSensors.AutoScroll = true;
            // 
            // gbSensorPageControl
            // 
            this.gbSensorPageControl.Controls.Add(this.btnSensorStart);
            this.gbSensorPageControl.Controls.Add(this.btnSensorsStop);
            this.gbSensorPageControl.Controls.Add(this.lblSensorTimeElapsed);
            this.gbSensorPageControl.Controls.Add(this.tbSensorTimeElapsed);
            this.gbSensorPageControl.Location = new System.Drawing.Point(8, 8);
            this.gbSensorPageControl.Name = "gbSensorPageControl";
            this.gbSensorPageControl.Size = new System.Drawing.Size(250, 85);
            this.gbSensorPageControl.Text = "Sensors";
            // 
            // btnSensorStart
            // 
            this.btnSensorStart.Location = new System.Drawing.Point(10, 22);
            this.btnSensorStart.Name = "btnSensorStart";
            this.btnSensorStart.Size = new System.Drawing.Size(110, 25);
            this.btnSensorStart.Text = "Start";
            // 
            // btnSensorsStop
            // 
            this.btnSensorsStop.Location = new System.Drawing.Point(128, 22);
            this.btnSensorsStop.Name = "btnSensorsStop";
            this.btnSensorsStop.Size = new System.Drawing.Size(110, 25);
            this.btnSensorsStop.Text = "Stop";
            // 
            // lblSensorTimeElapsed
            // 
            this.lblSensorTimeElapsed.Location = new System.Drawing.Point(10, 58);
            this.lblSensorTimeElapsed.Name = "lblSensorTimeElapsed";
            this.lblSensorTimeElapsed.AutoSize = true;
            this.lblSensorTimeElapsed.Text = "Elapsed";
            // 
            // tbSensorTimeElapsed
            // 
            this.tbSensorTimeElapsed.Location = new System.Drawing.Point(72, 55);
            this.tbSensorTimeElapsed.Name = "tbSensorTimeElapsed";
            this.tbSensorTimeElapsed.Size = new System.Drawing.Size(80, 20);
            this.tbSensorTimeElapsed.ReadOnly = true;
            // 
            // gbSensorsFileControl
            // 
            this.gbSensorsFileControl.Controls.Add(this.btnSensorsPlayback);
            this.gbSensorsFileControl.Controls.Add(this.btnNextData);
            this.gbSensorsFileControl.Controls.Add(this.btnExitPlayback);
            this.gbSensorsFileControl.Controls.Add(this.label32);
            this.gbSensorsFileControl.Controls.Add(this.PlaybackProgress);
            this.gbSensorsFileControl.Controls.Add(this.lblEndData);
            this.gbSensorsFileControl.Location = new System.Drawing.Point(270, 8);
            this.gbSensorsFileControl.Name = "gbSensorsFileControl";
            this.gbSensorsFileControl.Size = new System.Drawing.Size(400, 83);
            this.gbSensorsFileControl.Text = "Playback";
            // 
            // btnSensorsPlayback
            // 
            this.btnSensorsPlayback.Location = new System.Drawing.Point(10, 22);
            this.btnSensorsPlayback.Name = "btnSensorsPlayback";
            this.btnSensorsPlayback.Size = new System.Drawing.Size(110, 25);
            this.btnSensorsPlayback.Text = "Playback...";
            // 
            // btnNextData
            // 
            this.btnNextData.Location = new System.Drawing.Point(128, 22);
            this.btnNextData.Name = "btnNextData";
            this.btnNextData.Size = new System.Drawing.Size(110, 25);
            this.btnNextData.Text = "Next Data";
            // 
            // btnExitPlayback
            // 
            this.btnExitPlayback.Location = new System.Drawing.Point(246, 22);
            this.btnExitPlayback.Name = "btnExitPlayback";
            this.btnExitPlayback.Size = new System.Drawing.Size(110, 25);
            this.btnExitPlayback.Text = "Exit Playback";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(10, 55);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(78, 18);
            this.label32.Text = "Loading...";
            // 
            // PlaybackProgress
            // 
            this.PlaybackProgress.Location = new System.Drawing.Point(96, 55);
            this.PlaybackProgress.Name = "PlaybackProgress";
            this.PlaybackProgress.Size = new System.Drawing.Size(200, 18);
            // 
            // lblEndData
            // 
            this.lblEndData.Location = new System.Drawing.Point(304, 55);
            this.lblEndData.Name = "lblEndData";
            this.lblEndData.Size = new System.Drawing.Size(84, 18);
            this.lblEndData.Text = "End of data";
            // 
            // gbSensorsMessages
            // 
            this.gbSensorsMessages.Controls.Add(this.tbSensorMessages);
            this.gbSensorsMessages.Controls.Add(this.tbSensorStatus);
            this.gbSensorsMessages.Location = new System.Drawing.Point(682, 8);
            this.gbSensorsMessages.Name = "gbSensorsMessages";
            this.gbSensorsMessages.Size = new System.Drawing.Size(352, 140);
            this.gbSensorsMessages.Text = "Messages";
            // 
            // tbSensorMessages
            // 
            this.tbSensorMessages.Location = new System.Drawing.Point(10, 22);
            this.tbSensorMessages.Name = "tbSensorMessages";
            this.tbSensorMessages.Size = new System.Drawing.Size(330, 50);
            this.tbSensorMessages.Multiline = true;
            this.tbSensorMessages.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbSensorMessages.ReadOnly = true;
            // 
            // tbSensorStatus
            // 
            this.tbSensorStatus.Location = new System.Drawing.Point(10, 80);
            this.tbSensorStatus.Name = "tbSensorStatus";
            this.tbSensorStatus.Size = new System.Drawing.Size(330, 50);
            this.tbSensorStatus.Multiline = true;
            this.tbSensorStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbSensorStatus.ReadOnly = true;
            // 
            // gbSensorViewControls
            // 
            this.gbSensorViewControls.Controls.Add(this.label133);
            this.gbSensorViewControls.Controls.Add(this.comboBoxVisiblePoints);
            this.gbSensorViewControls.Controls.Add(this.label134);
            this.gbSensorViewControls.Controls.Add(this.comboBoxPointsRemoved);
            this.gbSensorViewControls.Controls.Add(this.label135);
            this.gbSensorViewControls.Controls.Add(this.comboBoxUpdateInterval);
            this.gbSensorViewControls.Controls.Add(this.btnSensorsEnableZoom);
            this.gbSensorViewControls.Controls.Add(this.buttonResetZoom);
            this.gbSensorViewControls.Controls.Add(this.panel2);
            this.gbSensorViewControls.Location = new System.Drawing.Point(8, 156);
            this.gbSensorViewControls.Name = "gbSensorViewControls";
            this.gbSensorViewControls.Size = new System.Drawing.Size(863, 102);
            this.gbSensorViewControls.Text = "View";
            // 
            // label133
            // 
            this.label133.Location = new System.Drawing.Point(10, 25);
            this.label133.Name = "label133";
            this.label133.AutoSize = true;
            this.label133.Text = "Visible points";
            // 
            // comboBoxVisiblePoints
            // 
            this.comboBoxVisiblePoints.Items.AddRange(new object[] {
            "1000",
            "2000",
            "4000",
            "8000"});
            this.comboBoxVisiblePoints.Location = new System.Drawing.Point(118, 22);
            this.comboBoxVisiblePoints.Name = "comboBoxVisiblePoints";
            this.comboBoxVisiblePoints.Size = new System.Drawing.Size(80, 21);
            this.comboBoxVisiblePoints.SelectedIndex = 2;
            // 
            // label134
            // 
            this.label134.Location = new System.Drawing.Point(212, 25);
            this.label134.Name = "label134";
            this.label134.AutoSize = true;
            this.label134.Text = "Points removed";
            // 
            // comboBoxPointsRemoved
            // 
            this.comboBoxPointsRemoved.Items.AddRange(new object[] {
            "100",
            "500",
            "1000"});
            this.comboBoxPointsRemoved.Location = new System.Drawing.Point(320, 22);
            this.comboBoxPointsRemoved.Name = "comboBoxPointsRemoved";
            this.comboBoxPointsRemoved.Size = new System.Drawing.Size(80, 21);
            this.comboBoxPointsRemoved.SelectedIndex = 0;
            // 
            // label135
            // 
            this.label135.Location = new System.Drawing.Point(414, 25);
            this.label135.Name = "label135";
            this.label135.AutoSize = true;
            this.label135.Text = "Update interval";
            // 
            // comboBoxUpdateInterval
            // 
            this.comboBoxUpdateInterval.Items.AddRange(new object[] {
            "500",
            "250",
            "100"});
            this.comboBoxUpdateInterval.Location = new System.Drawing.Point(529, 22);
            this.comboBoxUpdateInterval.Name = "comboBoxUpdateInterval";
            this.comboBoxUpdateInterval.Size = new System.Drawing.Size(80, 21);
            this.comboBoxUpdateInterval.SelectedIndex = 2;
            // 
            // btnSensorsEnableZoom
            // 
            this.btnSensorsEnableZoom.Location = new System.Drawing.Point(623, 22);
            this.btnSensorsEnableZoom.Name = "btnSensorsEnableZoom";
            this.btnSensorsEnableZoom.Size = new System.Drawing.Size(110, 25);
            this.btnSensorsEnableZoom.Text = "Enable Zoom";
            // 
            // buttonResetZoom
            // 
            this.buttonResetZoom.Location = new System.Drawing.Point(741, 22);
            this.buttonResetZoom.Name = "buttonResetZoom";
            this.buttonResetZoom.Size = new System.Drawing.Size(110, 25);
            this.buttonResetZoom.Text = "Reset Zoom";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.comboBoxAxis);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.comboBoxFrom);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.comboBoxTo);
            this.panel2.Controls.Add(this.checkBoxInside);
            this.panel2.Controls.Add(this.checkBoxShowMargin);
            this.panel2.Controls.Add(this.checkBoxZoomUI);
            this.panel2.Location = new System.Drawing.Point(10, 55);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(719, 37);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 9);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "Axis";
            // 
            // comboBoxAxis
            // 
            this.comboBoxAxis.Items.AddRange(new object[] {
            "X",
            "Y",
            "X and Y"});
            this.comboBoxAxis.Location = new System.Drawing.Point(52, 6);
            this.comboBoxAxis.Name = "comboBoxAxis";
            this.comboBoxAxis.Size = new System.Drawing.Size(80, 21);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(146, 9);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "From";
            // 
            // comboBoxFrom
            // 
            this.comboBoxFrom.Items.AddRange(new object[] {
            "0",
            "10",
            "20",
            "50"});
            this.comboBoxFrom.Location = new System.Drawing.Point(188, 6);
            this.comboBoxFrom.Name = "comboBoxFrom";
            this.comboBoxFrom.Size = new System.Drawing.Size(60, 21);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(262, 9);
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Text = "To";
            // 
            // comboBoxTo
            // 
            this.comboBoxTo.Items.AddRange(new object[] {
            "50",
            "100",
            "200"});
            this.comboBoxTo.Location = new System.Drawing.Point(291, 6);
            this.comboBoxTo.Name = "comboBoxTo";
            this.comboBoxTo.Size = new System.Drawing.Size(60, 21);
            // 
            // checkBoxInside
            // 
            this.checkBoxInside.Location = new System.Drawing.Point(365, 6);
            this.checkBoxInside.Name = "checkBoxInside";
            this.checkBoxInside.Size = new System.Drawing.Size(148, 20);
            this.checkBoxInside.Text = "Scroll bars inside";
            // 
            // checkBoxShowMargin
            // 
            this.checkBoxShowMargin.Location = new System.Drawing.Point(521, 6);
            this.checkBoxShowMargin.Name = "checkBoxShowMargin";
            this.checkBoxShowMargin.Size = new System.Drawing.Size(102, 20);
            this.checkBoxShowMargin.Checked = true;
            this.checkBoxShowMargin.Text = "Show margin";
            // 
            // checkBoxZoomUI
            // 
            this.checkBoxZoomUI.Location = new System.Drawing.Point(631, 6);
            this.checkBoxZoomUI.Name = "checkBoxZoomUI";
            this.checkBoxZoomUI.Size = new System.Drawing.Size(76, 20);
            this.checkBoxZoomUI.Text = "Zoom UI";
            // 
            // checkboxSensorsGyroChart
            // 
            this.checkboxSensorsGyroChart.Location = new System.Drawing.Point(8, 266);
            this.checkboxSensorsGyroChart.Name = "checkboxSensorsGyroChart";
            this.checkboxSensorsGyroChart.Size = new System.Drawing.Size(63, 20);
            this.checkboxSensorsGyroChart.Checked = true;
            this.checkboxSensorsGyroChart.Text = "Gyros";
            // 
            // lblGyros
            // 
            this.lblGyros.Location = new System.Drawing.Point(79, 266);
            this.lblGyros.Name = "lblGyros";
            this.lblGyros.Size = new System.Drawing.Size(200, 18);
            this.lblGyros.Text = "show or hide the gyro chart";
            // 
            // cbSensorAccelExpand
            // 
            this.cbSensorAccelExpand.Location = new System.Drawing.Point(287, 266);
            this.cbSensorAccelExpand.Name = "cbSensorAccelExpand";
            this.cbSensorAccelExpand.Size = new System.Drawing.Size(122, 20);
            this.cbSensorAccelExpand.Checked = true;
            this.cbSensorAccelExpand.Text = "Accelerometers";
            // 
            // lblAccelEnable
            // 
            this.lblAccelEnable.Location = new System.Drawing.Point(417, 266);
            this.lblAccelEnable.Name = "lblAccelEnable";
            this.lblAccelEnable.Size = new System.Drawing.Size(240, 18);
            this.lblAccelEnable.Text = "show or hide the accelerometer chart";
            // 
            // gbSensorsGyroChart
            // 
            this.gbSensorsGyroChart.Controls.Add(this.GyroSensorChart);
            this.gbSensorsGyroChart.Controls.Add(this.label156);
            this.gbSensorsGyroChart.Controls.Add(this.tbSensorGyroX);
            this.gbSensorsGyroChart.Controls.Add(this.cbSensorGyroXEnabled);
            this.gbSensorsGyroChart.Controls.Add(this.label155);
            this.gbSensorsGyroChart.Controls.Add(this.tbSensorGyroY);
            this.gbSensorsGyroChart.Controls.Add(this.cbSensorGyroYEnabled);
            this.gbSensorsGyroChart.Controls.Add(this.label154);
            this.gbSensorsGyroChart.Controls.Add(this.tbSensorGyroZ);
            this.gbSensorsGyroChart.Controls.Add(this.cbSensorGyroZEnabled);
            this.gbSensorsGyroChart.Controls.Add(this.cbGyroScaleEnabled);
            this.gbSensorsGyroChart.Controls.Add(this.tbGyroScale);
            this.gbSensorsGyroChart.Location = new System.Drawing.Point(34, 404);
            this.gbSensorsGyroChart.Name = "gbSensorsGyroChart";
            this.gbSensorsGyroChart.Size = new System.Drawing.Size(900, 280);
            this.gbSensorsGyroChart.Text = "Gyros";
            // 
            // GyroSensorChart
            // 
            this.GyroSensorChart.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea() { Name = "Default" });
            this.GyroSensorChart.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { Name = "X Axis", ChartArea = "Default" });
            this.GyroSensorChart.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { Name = "Y Axis", ChartArea = "Default" });
            this.GyroSensorChart.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { Name = "Z Axis", ChartArea = "Default" });
            this.GyroSensorChart.Location = new System.Drawing.Point(10, 22);
            this.GyroSensorChart.Name = "GyroSensorChart";
            this.GyroSensorChart.Size = new System.Drawing.Size(560, 240);
            // 
            // label156
            // 
            this.label156.Location = new System.Drawing.Point(578, 25);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(20, 18);
            this.label156.Text = "X";
            // 
            // tbSensorGyroX
            // 
            this.tbSensorGyroX.Location = new System.Drawing.Point(602, 22);
            this.tbSensorGyroX.Name = "tbSensorGyroX";
            this.tbSensorGyroX.Size = new System.Drawing.Size(90, 20);
            this.tbSensorGyroX.ReadOnly = true;
            // 
            // cbSensorGyroXEnabled
            // 
            this.cbSensorGyroXEnabled.Location = new System.Drawing.Point(706, 22);
            this.cbSensorGyroXEnabled.Name = "cbSensorGyroXEnabled";
            this.cbSensorGyroXEnabled.Size = new System.Drawing.Size(56, 20);
            this.cbSensorGyroXEnabled.Checked = true;
            this.cbSensorGyroXEnabled.Text = "Plot";
            // 
            // label155
            // 
            this.label155.Location = new System.Drawing.Point(578, 53);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(20, 18);
            this.label155.Text = "Y";
            // 
            // tbSensorGyroY
            // 
            this.tbSensorGyroY.Location = new System.Drawing.Point(602, 50);
            this.tbSensorGyroY.Name = "tbSensorGyroY";
            this.tbSensorGyroY.Size = new System.Drawing.Size(90, 20);
            this.tbSensorGyroY.ReadOnly = true;
            // 
            // cbSensorGyroYEnabled
            // 
            this.cbSensorGyroYEnabled.Location = new System.Drawing.Point(706, 50);
            this.cbSensorGyroYEnabled.Name = "cbSensorGyroYEnabled";
            this.cbSensorGyroYEnabled.Size = new System.Drawing.Size(56, 20);
            this.cbSensorGyroYEnabled.Checked = true;
            this.cbSensorGyroYEnabled.Text = "Plot";
            // 
            // label154
            // 
            this.label154.Location = new System.Drawing.Point(578, 81);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(20, 18);
            this.label154.Text = "Z";
            // 
            // tbSensorGyroZ
            // 
            this.tbSensorGyroZ.Location = new System.Drawing.Point(602, 78);
            this.tbSensorGyroZ.Name = "tbSensorGyroZ";
            this.tbSensorGyroZ.Size = new System.Drawing.Size(90, 20);
            this.tbSensorGyroZ.ReadOnly = true;
            // 
            // cbSensorGyroZEnabled
            // 
            this.cbSensorGyroZEnabled.Location = new System.Drawing.Point(706, 78);
            this.cbSensorGyroZEnabled.Name = "cbSensorGyroZEnabled";
            this.cbSensorGyroZEnabled.Size = new System.Drawing.Size(56, 20);
            this.cbSensorGyroZEnabled.Checked = true;
            this.cbSensorGyroZEnabled.Text = "Plot";
            // 
            // cbGyroScaleEnabled
            // 
            this.cbGyroScaleEnabled.Location = new System.Drawing.Point(578, 106);
            this.cbGyroScaleEnabled.Name = "cbGyroScaleEnabled";
            this.cbGyroScaleEnabled.Size = new System.Drawing.Size(63, 20);
            this.cbGyroScaleEnabled.Text = "Scale";
            // 
            // tbGyroScale
            // 
            this.tbGyroScale.Location = new System.Drawing.Point(578, 134);
            this.tbGyroScale.Name = "tbGyroScale";
            this.tbGyroScale.Size = new System.Drawing.Size(110, 30);
            // 
            // gbSensorAccels
            // 
            this.gbSensorAccels.Controls.Add(this.AccelSensorChart);
            this.gbSensorAccels.Controls.Add(this.label151);
            this.gbSensorAccels.Controls.Add(this.tbSensorAccelX);
            this.gbSensorAccels.Controls.Add(this.cbSensorAccelXEnabled);
            this.gbSensorAccels.Controls.Add(this.label152);
            this.gbSensorAccels.Controls.Add(this.tbSensorAccelY);
            this.gbSensorAccels.Controls.Add(this.cbSensorAccelYEnabled);
            this.gbSensorAccels.Controls.Add(this.label153);
            this.gbSensorAccels.Controls.Add(this.tbSensorAccelZ);
            this.gbSensorAccels.Controls.Add(this.cbSensorAccelZEnabled);
            this.gbSensorAccels.Controls.Add(this.cbAccelScaleEnabled);
            this.gbSensorAccels.Controls.Add(this.tbAccelScale);
            this.gbSensorAccels.Location = new System.Drawing.Point(34, 694);
            this.gbSensorAccels.Name = "gbSensorAccels";
            this.gbSensorAccels.Size = new System.Drawing.Size(900, 280);
            this.gbSensorAccels.Text = "Accelerometers";
            // 
            // AccelSensorChart
            // 
            this.AccelSensorChart.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea() { Name = "Default" });
            this.AccelSensorChart.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { Name = "X Axis", ChartArea = "Default" });
            this.AccelSensorChart.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { Name = "Y Axis", ChartArea = "Default" });
            this.AccelSensorChart.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { Name = "Z Axis", ChartArea = "Default" });
            this.AccelSensorChart.Location = new System.Drawing.Point(10, 22);
            this.AccelSensorChart.Name = "AccelSensorChart";
            this.AccelSensorChart.Size = new System.Drawing.Size(560, 240);
            // 
            // label151
            // 
            this.label151.Location = new System.Drawing.Point(578, 25);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(20, 18);
            this.label151.Text = "X";
            // 
            // tbSensorAccelX
            // 
            this.tbSensorAccelX.Location = new System.Drawing.Point(602, 22);
            this.tbSensorAccelX.Name = "tbSensorAccelX";
            this.tbSensorAccelX.Size = new System.Drawing.Size(90, 20);
            this.tbSensorAccelX.ReadOnly = true;
            // 
            // cbSensorAccelXEnabled
            // 
            this.cbSensorAccelXEnabled.Location = new System.Drawing.Point(706, 22);
            this.cbSensorAccelXEnabled.Name = "cbSensorAccelXEnabled";
            this.cbSensorAccelXEnabled.Size = new System.Drawing.Size(56, 20);
            this.cbSensorAccelXEnabled.Checked = true;
            this.cbSensorAccelXEnabled.Text = "Plot";
            // 
            // label152
            // 
            this.label152.Location = new System.Drawing.Point(578, 53);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(20, 18);
            this.label152.Text = "Y";
            // 
            // tbSensorAccelY
            // 
            this.tbSensorAccelY.Location = new System.Drawing.Point(602, 50);
            this.tbSensorAccelY.Name = "tbSensorAccelY";
            this.tbSensorAccelY.Size = new System.Drawing.Size(90, 20);
            this.tbSensorAccelY.ReadOnly = true;
            // 
            // cbSensorAccelYEnabled
            // 
            this.cbSensorAccelYEnabled.Location = new System.Drawing.Point(706, 50);
            this.cbSensorAccelYEnabled.Name = "cbSensorAccelYEnabled";
            this.cbSensorAccelYEnabled.Size = new System.Drawing.Size(56, 20);
            this.cbSensorAccelYEnabled.Checked = true;
            this.cbSensorAccelYEnabled.Text = "Plot";
            // 
            // label153
            // 
            this.label153.Location = new System.Drawing.Point(578, 81);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(20, 18);
            this.label153.Text = "Z";
            // 
            // tbSensorAccelZ
            // 
            this.tbSensorAccelZ.Location = new System.Drawing.Point(602, 78);
            this.tbSensorAccelZ.Name = "tbSensorAccelZ";
            this.tbSensorAccelZ.Size = new System.Drawing.Size(90, 20);
            this.tbSensorAccelZ.ReadOnly = true;
            // 
            // cbSensorAccelZEnabled
            // 
            this.cbSensorAccelZEnabled.Location = new System.Drawing.Point(706, 78);
            this.cbSensorAccelZEnabled.Name = "cbSensorAccelZEnabled";
            this.cbSensorAccelZEnabled.Size = new System.Drawing.Size(56, 20);
            this.cbSensorAccelZEnabled.Checked = true;
            this.cbSensorAccelZEnabled.Text = "Plot";
            // 
            // cbAccelScaleEnabled
            // 
            this.cbAccelScaleEnabled.Location = new System.Drawing.Point(578, 106);
            this.cbAccelScaleEnabled.Name = "cbAccelScaleEnabled";
            this.cbAccelScaleEnabled.Size = new System.Drawing.Size(63, 20);
            this.cbAccelScaleEnabled.Text = "Scale";
            // 
            // tbAccelScale
            // 
            this.tbAccelScale.Location = new System.Drawing.Point(578, 134);
            this.tbAccelScale.Name = "tbAccelScale";
            this.tbAccelScale.Size = new System.Drawing.Size(110, 30);
            // 
            // gbSensorMags
            // 
            this.gbSensorMags.Controls.Add(this.MagSensorChart);
            this.gbSensorMags.Controls.Add(this.label62);
            this.gbSensorMags.Controls.Add(this.tbMagSensorX);
            this.gbSensorMags.Controls.Add(this.cbMagXEnabled);
            this.gbSensorMags.Controls.Add(this.label63);
            this.gbSensorMags.Controls.Add(this.tbMagSensorY);
            this.gbSensorMags.Controls.Add(this.cbMagYEnabled);
            this.gbSensorMags.Controls.Add(this.label64);
            this.gbSensorMags.Controls.Add(this.tbMagSensorZ);
            this.gbSensorMags.Controls.Add(this.cbMagZEnabled);
            this.gbSensorMags.Controls.Add(this.cbMagScaleEnabled);
            this.gbSensorMags.Controls.Add(this.tbMagScale);
            this.gbSensorMags.Location = new System.Drawing.Point(34, 985);
            this.gbSensorMags.Name = "gbSensorMags";
            this.gbSensorMags.Size = new System.Drawing.Size(900, 280);
            this.gbSensorMags.Text = "Magnetometers";
            // 
            // MagSensorChart
            // 
            this.MagSensorChart.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea() { Name = "Default" });
            this.MagSensorChart.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { Name = "X Axis", ChartArea = "Default" });
            this.MagSensorChart.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { Name = "Y Axis", ChartArea = "Default" });
            this.MagSensorChart.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { Name = "Z Axis", ChartArea = "Default" });
            this.MagSensorChart.Location = new System.Drawing.Point(10, 22);
            this.MagSensorChart.Name = "MagSensorChart";
            this.MagSensorChart.Size = new System.Drawing.Size(560, 240);
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(578, 25);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(20, 18);
            this.label62.Text = "X";
            // 
            // tbMagSensorX
            // 
            this.tbMagSensorX.Location = new System.Drawing.Point(602, 22);
            this.tbMagSensorX.Name = "tbMagSensorX";
            this.tbMagSensorX.Size = new System.Drawing.Size(90, 20);
            this.tbMagSensorX.ReadOnly = true;
            // 
            // cbMagXEnabled
            // 
            this.cbMagXEnabled.Location = new System.Drawing.Point(706, 22);
            this.cbMagXEnabled.Name = "cbMagXEnabled";
            this.cbMagXEnabled.Size = new System.Drawing.Size(56, 20);
            this.cbMagXEnabled.Checked = true;
            this.cbMagXEnabled.Text = "Plot";
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(578, 53);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(20, 18);
            this.label63.Text = "Y";
            // 
            // tbMagSensorY
            // 
            this.tbMagSensorY.Location = new System.Drawing.Point(602, 50);
            this.tbMagSensorY.Name = "tbMagSensorY";
            this.tbMagSensorY.Size = new System.Drawing.Size(90, 20);
            this.tbMagSensorY.ReadOnly = true;
            // 
            // cbMagYEnabled
            // 
            this.cbMagYEnabled.Location = new System.Drawing.Point(706, 50);
            this.cbMagYEnabled.Name = "cbMagYEnabled";
            this.cbMagYEnabled.Size = new System.Drawing.Size(56, 20);
            this.cbMagYEnabled.Checked = true;
            this.cbMagYEnabled.Text = "Plot";
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(578, 81);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(20, 18);
            this.label64.Text = "Z";
            // 
            // tbMagSensorZ
            // 
            this.tbMagSensorZ.Location = new System.Drawing.Point(602, 78);
            this.tbMagSensorZ.Name = "tbMagSensorZ";
            this.tbMagSensorZ.Size = new System.Drawing.Size(90, 20);
            this.tbMagSensorZ.ReadOnly = true;
            // 
            // cbMagZEnabled
            // 
            this.cbMagZEnabled.Location = new System.Drawing.Point(706, 78);
            this.cbMagZEnabled.Name = "cbMagZEnabled";
            this.cbMagZEnabled.Size = new System.Drawing.Size(56, 20);
            this.cbMagZEnabled.Checked = true;
            this.cbMagZEnabled.Text = "Plot";
            // 
            // cbMagScaleEnabled
            // 
            this.cbMagScaleEnabled.Location = new System.Drawing.Point(578, 106);
            this.cbMagScaleEnabled.Name = "cbMagScaleEnabled";
            this.cbMagScaleEnabled.Size = new System.Drawing.Size(63, 20);
            this.cbMagScaleEnabled.Text = "Scale";
            // 
            // tbMagScale
            // 
            this.tbMagScale.Location = new System.Drawing.Point(578, 134);
            this.tbMagScale.Name = "tbMagScale";
            this.tbMagScale.Size = new System.Drawing.Size(110, 30);
            // 
            // gbSensorTemp
            // 
            this.gbSensorTemp.Controls.Add(this.TempSensorChart);
            this.gbSensorTemp.Controls.Add(this.label65);
            this.gbSensorTemp.Controls.Add(this.tbTempSensor);
            this.gbSensorTemp.Controls.Add(this.cbTempEnabled);
            this.gbSensorTemp.Location = new System.Drawing.Point(34, 1274);
            this.gbSensorTemp.Name = "gbSensorTemp";
            this.gbSensorTemp.Size = new System.Drawing.Size(900, 280);
            this.gbSensorTemp.Text = "Temperature";
            // 
            // TempSensorChart
            // 
            this.TempSensorChart.ChartAreas.Add(new System.Windows.Forms.DataVisualization.Charting.ChartArea() { Name = "Default" });
            this.TempSensorChart.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series() { Name = "Temperature", ChartArea = "Default" });
            this.TempSensorChart.Location = new System.Drawing.Point(10, 22);
            this.TempSensorChart.Name = "TempSensorChart";
            this.TempSensorChart.Size = new System.Drawing.Size(560, 240);
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(578, 25);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(20, 18);
            this.label65.Text = "T";
            // 
            // tbTempSensor
            // 
            this.tbTempSensor.Location = new System.Drawing.Point(602, 22);
            this.tbTempSensor.Name = "tbTempSensor";
            this.tbTempSensor.Size = new System.Drawing.Size(90, 20);
            this.tbTempSensor.ReadOnly = true;
            // 
            // cbTempEnabled
            // 
            this.cbTempEnabled.Location = new System.Drawing.Point(706, 22);
            this.cbTempEnabled.Name = "cbTempEnabled";
            this.cbTempEnabled.Size = new System.Drawing.Size(56, 20);
            this.cbTempEnabled.Checked = true;
            this.cbTempEnabled.Text = "Plot";
            // 
            // tabPageDiags
            // 
            this.tabPageDiags.Controls.Add(this.gpDiagsPageControl);
            this.tabPageDiags.Controls.Add(this.gpDiagFileControl);
            this.tabPageDiags.Controls.Add(this.gpDiagMessages);
            this.tabPageDiags.Controls.Add(this.gbDiagsSampling);
            this.tabPageDiags.Controls.Add(this.gbDiagsUnits);
            this.tabPageDiags.Controls.Add(this.gbDiagSensors);
            this.tabPageDiags.Controls.Add(this.gpDiagMfgGyro);
            this.tabPageDiags.Controls.Add(this.gpDiagMfgAccel);
            this.tabPageDiags.Controls.Add(this.gbDiagDiagnosticsResults);
            this.tabPageDiags.Name = "tabPageDiags";
            this.tabPageDiags.Text = "Diagnostics";
            this.tabPageDiags.UseVisualStyleBackColor = true;
            // 
            // gpDiagsPageControl
            // 
            this.gpDiagsPageControl.Controls.Add(this.rbDiagsRunDiagsReport);
            this.gpDiagsPageControl.Controls.Add(this.rbDiagsRunBITReport);
            this.gpDiagsPageControl.Controls.Add(this.btnStartDiagnostics);
            this.gpDiagsPageControl.Controls.Add(this.btnViewGyroDiags);
            this.gpDiagsPageControl.Controls.Add(this.pbImuDiagsProgress);
            this.gpDiagsPageControl.Location = new System.Drawing.Point(8, 8);
            this.gpDiagsPageControl.Name = "gpDiagsPageControl";
            this.gpDiagsPageControl.Size = new System.Drawing.Size(322, 111);
            this.gpDiagsPageControl.Text = "Diagnostics";
            // 
            // rbDiagsRunDiagsReport
            // 
            this.rbDiagsRunDiagsReport.Location = new System.Drawing.Point(10, 22);
            this.rbDiagsRunDiagsReport.Name = "rbDiagsRunDiagsReport";
            this.rbDiagsRunDiagsReport.Size = new System.Drawing.Size(135, 20);
            this.rbDiagsRunDiagsReport.Checked = true;
            this.rbDiagsRunDiagsReport.Text = "Run Diags Report";
            // 
            // rbDiagsRunBITReport
            // 
            this.rbDiagsRunBITReport.Location = new System.Drawing.Point(153, 22);
            this.rbDiagsRunBITReport.Name = "rbDiagsRunBITReport";
            this.rbDiagsRunBITReport.Size = new System.Drawing.Size(122, 20);
            this.rbDiagsRunBITReport.Text = "Run BIT Report";
            // 
            // btnStartDiagnostics
            // 
            this.btnStartDiagnostics.Location = new System.Drawing.Point(10, 50);
            this.btnStartDiagnostics.Name = "btnStartDiagnostics";
            this.btnStartDiagnostics.Size = new System.Drawing.Size(110, 25);
            this.btnStartDiagnostics.Text = "Start";
            // 
            // btnViewGyroDiags
            // 
            this.btnViewGyroDiags.Location = new System.Drawing.Point(128, 50);
            this.btnViewGyroDiags.Name = "btnViewGyroDiags";
            this.btnViewGyroDiags.Size = new System.Drawing.Size(130, 25);
            this.btnViewGyroDiags.Text = "View Gyro Diags";
            // 
            // pbImuDiagsProgress
            // 
            this.pbImuDiagsProgress.Location = new System.Drawing.Point(10, 83);
            this.pbImuDiagsProgress.Name = "pbImuDiagsProgress";
            this.pbImuDiagsProgress.Size = new System.Drawing.Size(300, 18);
            // 
            // gpDiagFileControl
            // 
            this.gpDiagFileControl.Controls.Add(this.btnDiagsLogFileSelect);
            this.gpDiagFileControl.Controls.Add(this.tbDiagsLogFile);
            this.gpDiagFileControl.Controls.Add(this.btnDiagsBITLogFileSelect);
            this.gpDiagFileControl.Controls.Add(this.tbDiagsBITLogFile);
            this.gpDiagFileControl.Location = new System.Drawing.Point(8, 127);
            this.gpDiagFileControl.Name = "gpDiagFileControl";
            this.gpDiagFileControl.Size = new System.Drawing.Size(400, 90);
            this.gpDiagFileControl.Text = "Files";
            // 
            // btnDiagsLogFileSelect
            // 
            this.btnDiagsLogFileSelect.Location = new System.Drawing.Point(10, 22);
            this.btnDiagsLogFileSelect.Name = "btnDiagsLogFileSelect";
            this.btnDiagsLogFileSelect.Size = new System.Drawing.Size(110, 25);
            this.btnDiagsLogFileSelect.Text = "Report File...";
            // 
            // tbDiagsLogFile
            // 
            this.tbDiagsLogFile.Location = new System.Drawing.Point(128, 22);
            this.tbDiagsLogFile.Name = "tbDiagsLogFile";
            this.tbDiagsLogFile.Size = new System.Drawing.Size(260, 20);
            // 
            // btnDiagsBITLogFileSelect
            // 
            this.btnDiagsBITLogFileSelect.Location = new System.Drawing.Point(10, 55);
            this.btnDiagsBITLogFileSelect.Name = "btnDiagsBITLogFileSelect";
            this.btnDiagsBITLogFileSelect.Size = new System.Drawing.Size(110, 25);
            this.btnDiagsBITLogFileSelect.Text = "View BIT Log...";
            // 
            // tbDiagsBITLogFile
            // 
            this.tbDiagsBITLogFile.Location = new System.Drawing.Point(128, 55);
            this.tbDiagsBITLogFile.Name = "tbDiagsBITLogFile";
            this.tbDiagsBITLogFile.Size = new System.Drawing.Size(260, 20);
            // 
            // gpDiagMessages
            // 
            this.gpDiagMessages.Controls.Add(this.tbDiagMessages);
            this.gpDiagMessages.Controls.Add(this.tbDiagsStatus);
            this.gpDiagMessages.Controls.Add(this.label11);
            this.gpDiagMessages.Location = new System.Drawing.Point(8, 225);
            this.gpDiagMessages.Name = "gpDiagMessages";
            this.gpDiagMessages.Size = new System.Drawing.Size(402, 186);
            this.gpDiagMessages.Text = "Messages";
            // 
            // tbDiagMessages
            // 
            this.tbDiagMessages.Location = new System.Drawing.Point(10, 22);
            this.tbDiagMessages.Name = "tbDiagMessages";
            this.tbDiagMessages.Size = new System.Drawing.Size(380, 70);
            this.tbDiagMessages.Multiline = true;
            this.tbDiagMessages.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDiagMessages.ReadOnly = true;
            // 
            // tbDiagsStatus
            // 
            this.tbDiagsStatus.Location = new System.Drawing.Point(10, 100);
            this.tbDiagsStatus.Name = "tbDiagsStatus";
            this.tbDiagsStatus.Size = new System.Drawing.Size(380, 50);
            this.tbDiagsStatus.Multiline = true;
            this.tbDiagsStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDiagsStatus.ReadOnly = true;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 158);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(190, 18);
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Text = "Help and device information";
            // 
            // gbDiagsSampling
            // 
            this.gbDiagsSampling.Controls.Add(this.label38);
            this.gbDiagsSampling.Controls.Add(this.tbDiagDataRate);
            this.gbDiagsSampling.Controls.Add(this.label19);
            this.gbDiagsSampling.Controls.Add(this.tbDiagFilttypeGyro);
            this.gbDiagsSampling.Controls.Add(this.lblDiagsFiltTypeAccel);
            this.gbDiagsSampling.Controls.Add(this.tbDiagFilttypeAccel);
            this.gbDiagsSampling.Location = new System.Drawing.Point(434, 8);
            this.gbDiagsSampling.Name = "gbDiagsSampling";
            this.gbDiagsSampling.Size = new System.Drawing.Size(242, 108);
            this.gbDiagsSampling.Text = "Sampling";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(10, 25);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(110, 18);
            this.label38.Text = "Data rate";
            // 
            // tbDiagDataRate
            // 
            this.tbDiagDataRate.Location = new System.Drawing.Point(124, 22);
            this.tbDiagDataRate.Name = "tbDiagDataRate";
            this.tbDiagDataRate.Size = new System.Drawing.Size(100, 20);
            this.tbDiagDataRate.ReadOnly = true;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 53);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 18);
            this.label19.Text = "Gyro filter";
            // 
            // tbDiagFilttypeGyro
            // 
            this.tbDiagFilttypeGyro.Location = new System.Drawing.Point(124, 50);
            this.tbDiagFilttypeGyro.Name = "tbDiagFilttypeGyro";
            this.tbDiagFilttypeGyro.Size = new System.Drawing.Size(100, 20);
            this.tbDiagFilttypeGyro.ReadOnly = true;
            // 
            // lblDiagsFiltTypeAccel
            // 
            this.lblDiagsFiltTypeAccel.Location = new System.Drawing.Point(10, 81);
            this.lblDiagsFiltTypeAccel.Name = "lblDiagsFiltTypeAccel";
            this.lblDiagsFiltTypeAccel.Size = new System.Drawing.Size(110, 18);
            this.lblDiagsFiltTypeAccel.Text = "Accel filter";
            // 
            // tbDiagFilttypeAccel
            // 
            this.tbDiagFilttypeAccel.Location = new System.Drawing.Point(124, 78);
            this.tbDiagFilttypeAccel.Name = "tbDiagFilttypeAccel";
            this.tbDiagFilttypeAccel.Size = new System.Drawing.Size(100, 20);
            this.tbDiagFilttypeAccel.ReadOnly = true;
            // 
            // gbDiagsUnits
            // 
            this.gbDiagsUnits.Controls.Add(this.label20);
            this.gbDiagsUnits.Controls.Add(this.tbRotationalFomat);
            this.gbDiagsUnits.Controls.Add(this.label21);
            this.gbDiagsUnits.Controls.Add(this.tbRotationalUnits);
            this.gbDiagsUnits.Controls.Add(this.label22);
            this.gbDiagsUnits.Controls.Add(this.tbLinearFomat);
            this.gbDiagsUnits.Controls.Add(this.label23);
            this.gbDiagsUnits.Controls.Add(this.tbLinearUnits);
            this.gbDiagsUnits.Location = new System.Drawing.Point(688, 8);
            this.gbDiagsUnits.Name = "gbDiagsUnits";
            this.gbDiagsUnits.Size = new System.Drawing.Size(242, 136);
            this.gbDiagsUnits.Text = "Units";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 25);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 18);
            this.label20.Text = "Rotation format";
            // 
            // tbRotationalFomat
            // 
            this.tbRotationalFomat.Location = new System.Drawing.Point(124, 22);
            this.tbRotationalFomat.Name = "tbRotationalFomat";
            this.tbRotationalFomat.Size = new System.Drawing.Size(100, 20);
            this.tbRotationalFomat.ReadOnly = true;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 53);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(110, 18);
            this.label21.Text = "Rotation units";
            // 
            // tbRotationalUnits
            // 
            this.tbRotationalUnits.Location = new System.Drawing.Point(124, 50);
            this.tbRotationalUnits.Name = "tbRotationalUnits";
            this.tbRotationalUnits.Size = new System.Drawing.Size(100, 20);
            this.tbRotationalUnits.ReadOnly = true;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 81);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(110, 18);
            this.label22.Text = "Linear format";
            // 
            // tbLinearFomat
            // 
            this.tbLinearFomat.Location = new System.Drawing.Point(124, 78);
            this.tbLinearFomat.Name = "tbLinearFomat";
            this.tbLinearFomat.Size = new System.Drawing.Size(100, 20);
            this.tbLinearFomat.ReadOnly = true;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 109);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(110, 18);
            this.label23.Text = "Linear units";
            // 
            // tbLinearUnits
            // 
            this.tbLinearUnits.Location = new System.Drawing.Point(124, 106);
            this.tbLinearUnits.Name = "tbLinearUnits";
            this.tbLinearUnits.Size = new System.Drawing.Size(100, 20);
            this.tbLinearUnits.ReadOnly = true;
            // 
            // gbDiagSensors
            // 
            this.gbDiagSensors.Controls.Add(this.label5);
            this.gbDiagSensors.Controls.Add(this.tbVoltage1);
            this.gbDiagSensors.Controls.Add(this.label12);
            this.gbDiagSensors.Controls.Add(this.tbVoltage2);
            this.gbDiagSensors.Controls.Add(this.label13);
            this.gbDiagSensors.Controls.Add(this.tbVoltage3);
            this.gbDiagSensors.Controls.Add(this.label14);
            this.gbDiagSensors.Controls.Add(this.tbTemp1);
            this.gbDiagSensors.Controls.Add(this.panelDiagsAccelSensors);
            this.gbDiagSensors.Controls.Add(this.label39);
            this.gbDiagSensors.Controls.Add(this.tbDiagMagX);
            this.gbDiagSensors.Controls.Add(this.label125);
            this.gbDiagSensors.Controls.Add(this.tbDiagMagY);
            this.gbDiagSensors.Controls.Add(this.label126);
            this.gbDiagSensors.Controls.Add(this.tbDiagMagZ);
            this.gbDiagSensors.Controls.Add(this.label127);
            this.gbDiagSensors.Controls.Add(this.tbDiagMagOffsetX);
            this.gbDiagSensors.Controls.Add(this.label161);
            this.gbDiagSensors.Controls.Add(this.tbDiagMagOffsetY);
            this.gbDiagSensors.Controls.Add(this.label162);
            this.gbDiagSensors.Controls.Add(this.tbDiagMagOffsetZ);
            this.gbDiagSensors.Location = new System.Drawing.Point(434, 152);
            this.gbDiagSensors.Name = "gbDiagSensors";
            this.gbDiagSensors.Size = new System.Drawing.Size(590, 152);
            this.gbDiagSensors.Text = "Sensors";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 18);
            this.label5.Text = "Volt 1";
            // 
            // tbVoltage1
            // 
            this.tbVoltage1.Location = new System.Drawing.Point(70, 22);
            this.tbVoltage1.Name = "tbVoltage1";
            this.tbVoltage1.Size = new System.Drawing.Size(70, 20);
            this.tbVoltage1.ReadOnly = true;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(154, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 18);
            this.label12.Text = "Volt 2";
            // 
            // tbVoltage2
            // 
            this.tbVoltage2.Location = new System.Drawing.Point(214, 22);
            this.tbVoltage2.Name = "tbVoltage2";
            this.tbVoltage2.Size = new System.Drawing.Size(70, 20);
            this.tbVoltage2.ReadOnly = true;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(298, 25);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 18);
            this.label13.Text = "Volt 3";
            // 
            // tbVoltage3
            // 
            this.tbVoltage3.Location = new System.Drawing.Point(358, 22);
            this.tbVoltage3.Name = "tbVoltage3";
            this.tbVoltage3.Size = new System.Drawing.Size(70, 20);
            this.tbVoltage3.ReadOnly = true;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(442, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 18);
            this.label14.Text = "Temp 1";
            // 
            // tbTemp1
            // 
            this.tbTemp1.Location = new System.Drawing.Point(502, 22);
            this.tbTemp1.Name = "tbTemp1";
            this.tbTemp1.Size = new System.Drawing.Size(70, 20);
            this.tbTemp1.ReadOnly = true;
            // 
            // panelDiagsAccelSensors
            // 
            this.panelDiagsAccelSensors.Controls.Add(this.label15);
            this.panelDiagsAccelSensors.Controls.Add(this.tbTemp2);
            this.panelDiagsAccelSensors.Controls.Add(this.label16);
            this.panelDiagsAccelSensors.Controls.Add(this.tbTemp3);
            this.panelDiagsAccelSensors.Controls.Add(this.label17);
            this.panelDiagsAccelSensors.Controls.Add(this.tbTemp4);
            this.panelDiagsAccelSensors.Location = new System.Drawing.Point(10, 50);
            this.panelDiagsAccelSensors.Name = "panelDiagsAccelSensors";
            this.panelDiagsAccelSensors.Size = new System.Drawing.Size(446, 36);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 18);
            this.label15.Text = "Temp 2";
            // 
            // tbTemp2
            // 
            this.tbTemp2.Location = new System.Drawing.Point(70, 6);
            this.tbTemp2.Name = "tbTemp2";
            this.tbTemp2.Size = new System.Drawing.Size(70, 20);
            this.tbTemp2.ReadOnly = true;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(154, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 18);
            this.label16.Text = "Temp 3";
            // 
            // tbTemp3
            // 
            this.tbTemp3.Location = new System.Drawing.Point(214, 6);
            this.tbTemp3.Name = "tbTemp3";
            this.tbTemp3.Size = new System.Drawing.Size(70, 20);
            this.tbTemp3.ReadOnly = true;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(298, 9);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 18);
            this.label17.Text = "Temp 4";
            // 
            // tbTemp4
            // 
            this.tbTemp4.Location = new System.Drawing.Point(358, 6);
            this.tbTemp4.Name = "tbTemp4";
            this.tbTemp4.Size = new System.Drawing.Size(70, 20);
            this.tbTemp4.ReadOnly = true;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(10, 97);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(56, 18);
            this.label39.Text = "Mag X";
            // 
            // tbDiagMagX
            // 
            this.tbDiagMagX.Location = new System.Drawing.Point(70, 94);
            this.tbDiagMagX.Name = "tbDiagMagX";
            this.tbDiagMagX.Size = new System.Drawing.Size(70, 20);
            this.tbDiagMagX.ReadOnly = true;
            // 
            // label125
            // 
            this.label125.Location = new System.Drawing.Point(154, 97);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(56, 18);
            this.label125.Text = "Mag Y";
            // 
            // tbDiagMagY
            // 
            this.tbDiagMagY.Location = new System.Drawing.Point(214, 94);
            this.tbDiagMagY.Name = "tbDiagMagY";
            this.tbDiagMagY.Size = new System.Drawing.Size(70, 20);
            this.tbDiagMagY.ReadOnly = true;
            // 
            // label126
            // 
            this.label126.Location = new System.Drawing.Point(298, 97);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(56, 18);
            this.label126.Text = "Mag Z";
            // 
            // tbDiagMagZ
            // 
            this.tbDiagMagZ.Location = new System.Drawing.Point(358, 94);
            this.tbDiagMagZ.Name = "tbDiagMagZ";
            this.tbDiagMagZ.Size = new System.Drawing.Size(70, 20);
            this.tbDiagMagZ.ReadOnly = true;
            // 
            // label127
            // 
            this.label127.Location = new System.Drawing.Point(10, 125);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(56, 18);
            this.label127.Text = "Offset X";
            // 
            // tbDiagMagOffsetX
            // 
            this.tbDiagMagOffsetX.Location = new System.Drawing.Point(70, 122);
            this.tbDiagMagOffsetX.Name = "tbDiagMagOffsetX";
            this.tbDiagMagOffsetX.Size = new System.Drawing.Size(70, 20);
            this.tbDiagMagOffsetX.ReadOnly = true;
            // 
            // label161
            // 
            this.label161.Location = new System.Drawing.Point(154, 125);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(56, 18);
            this.label161.Text = "Offset Y";
            // 
            // tbDiagMagOffsetY
            // 
            this.tbDiagMagOffsetY.Location = new System.Drawing.Point(214, 122);
            this.tbDiagMagOffsetY.Name = "tbDiagMagOffsetY";
            this.tbDiagMagOffsetY.Size = new System.Drawing.Size(70, 20);
            this.tbDiagMagOffsetY.ReadOnly = true;
            // 
            // label162
            // 
            this.label162.Location = new System.Drawing.Point(298, 125);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(56, 18);
            this.label162.Text = "Offset Z";
            // 
            // tbDiagMagOffsetZ
            // 
            this.tbDiagMagOffsetZ.Location = new System.Drawing.Point(358, 122);
            this.tbDiagMagOffsetZ.Name = "tbDiagMagOffsetZ";
            this.tbDiagMagOffsetZ.Size = new System.Drawing.Size(70, 20);
            this.tbDiagMagOffsetZ.ReadOnly = true;
            // 
            // gpDiagMfgGyro
            // 
            this.gpDiagMfgGyro.Controls.Add(this.label72);
            this.gpDiagMfgGyro.Controls.Add(this.tbFA_G_X1);
            this.gpDiagMfgGyro.Controls.Add(this.label73);
            this.gpDiagMfgGyro.Controls.Add(this.tbFA_G_X2);
            this.gpDiagMfgGyro.Controls.Add(this.label74);
            this.gpDiagMfgGyro.Controls.Add(this.tbFA_G_X3);
            this.gpDiagMfgGyro.Controls.Add(this.label75);
            this.gpDiagMfgGyro.Controls.Add(this.tbFA_G_Y1);
            this.gpDiagMfgGyro.Controls.Add(this.label76);
            this.gpDiagMfgGyro.Controls.Add(this.tbFA_G_Y2);
            this.gpDiagMfgGyro.Controls.Add(this.label77);
            this.gpDiagMfgGyro.Controls.Add(this.tbFA_G_Y3);
            this.gpDiagMfgGyro.Controls.Add(this.label78);
            this.gpDiagMfgGyro.Controls.Add(this.tbFA_G_Z1);
            this.gpDiagMfgGyro.Controls.Add(this.label79);
            this.gpDiagMfgGyro.Controls.Add(this.tbFA_G_Z2);
            this.gpDiagMfgGyro.Controls.Add(this.label80);
            this.gpDiagMfgGyro.Controls.Add(this.tbFA_G_Z3);
            this.gpDiagMfgGyro.Location = new System.Drawing.Point(434, 312);
            this.gpDiagMfgGyro.Name = "gpDiagMfgGyro";
            this.gpDiagMfgGyro.Size = new System.Drawing.Size(356, 108);
            this.gpDiagMfgGyro.Text = "Gyro Alignment";
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(10, 25);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(26, 18);
            this.label72.Text = "X1";
            // 
            // tbFA_G_X1
            // 
            this.tbFA_G_X1.Location = new System.Drawing.Point(40, 22);
            this.tbFA_G_X1.Name = "tbFA_G_X1";
            this.tbFA_G_X1.Size = new System.Drawing.Size(70, 20);
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(124, 25);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(26, 18);
            this.label73.Text = "X2";
            // 
            // tbFA_G_X2
            // 
            this.tbFA_G_X2.Location = new System.Drawing.Point(154, 22);
            this.tbFA_G_X2.Name = "tbFA_G_X2";
            this.tbFA_G_X2.Size = new System.Drawing.Size(70, 20);
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(238, 25);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(26, 18);
            this.label74.Text = "X3";
            // 
            // tbFA_G_X3
            // 
            this.tbFA_G_X3.Location = new System.Drawing.Point(268, 22);
            this.tbFA_G_X3.Name = "tbFA_G_X3";
            this.tbFA_G_X3.Size = new System.Drawing.Size(70, 20);
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(10, 53);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(26, 18);
            this.label75.Text = "Y1";
            // 
            // tbFA_G_Y1
            // 
            this.tbFA_G_Y1.Location = new System.Drawing.Point(40, 50);
            this.tbFA_G_Y1.Name = "tbFA_G_Y1";
            this.tbFA_G_Y1.Size = new System.Drawing.Size(70, 20);
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(124, 53);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(26, 18);
            this.label76.Text = "Y2";
            // 
            // tbFA_G_Y2
            // 
            this.tbFA_G_Y2.Location = new System.Drawing.Point(154, 50);
            this.tbFA_G_Y2.Name = "tbFA_G_Y2";
            this.tbFA_G_Y2.Size = new System.Drawing.Size(70, 20);
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(238, 53);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(26, 18);
            this.label77.Text = "Y3";
            // 
            // tbFA_G_Y3
            // 
            this.tbFA_G_Y3.Location = new System.Drawing.Point(268, 50);
            this.tbFA_G_Y3.Name = "tbFA_G_Y3";
            this.tbFA_G_Y3.Size = new System.Drawing.Size(70, 20);
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(10, 81);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(26, 18);
            this.label78.Text = "Z1";
            // 
            // tbFA_G_Z1
            // 
            this.tbFA_G_Z1.Location = new System.Drawing.Point(40, 78);
            this.tbFA_G_Z1.Name = "tbFA_G_Z1";
            this.tbFA_G_Z1.Size = new System.Drawing.Size(70, 20);
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(124, 81);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(26, 18);
            this.label79.Text = "Z2";
            // 
            // tbFA_G_Z2
            // 
            this.tbFA_G_Z2.Location = new System.Drawing.Point(154, 78);
            this.tbFA_G_Z2.Name = "tbFA_G_Z2";
            this.tbFA_G_Z2.Size = new System.Drawing.Size(70, 20);
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(238, 81);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(26, 18);
            this.label80.Text = "Z3";
            // 
            // tbFA_G_Z3
            // 
            this.tbFA_G_Z3.Location = new System.Drawing.Point(268, 78);
            this.tbFA_G_Z3.Name = "tbFA_G_Z3";
            this.tbFA_G_Z3.Size = new System.Drawing.Size(70, 20);
            // 
            // gpDiagMfgAccel
            // 
            this.gpDiagMfgAccel.Controls.Add(this.label81);
            this.gpDiagMfgAccel.Controls.Add(this.tbFA_A_X1);
            this.gpDiagMfgAccel.Controls.Add(this.label82);
            this.gpDiagMfgAccel.Controls.Add(this.tbFA_A_X2);
            this.gpDiagMfgAccel.Controls.Add(this.label83);
            this.gpDiagMfgAccel.Controls.Add(this.tbFA_A_X3);
            this.gpDiagMfgAccel.Controls.Add(this.label84);
            this.gpDiagMfgAccel.Controls.Add(this.tbFA_A_Y1);
            this.gpDiagMfgAccel.Controls.Add(this.label85);
            this.gpDiagMfgAccel.Controls.Add(this.tbFA_A_Y2);
            this.gpDiagMfgAccel.Controls.Add(this.label86);
            this.gpDiagMfgAccel.Controls.Add(this.tbFA_A_Y3);
            this.gpDiagMfgAccel.Controls.Add(this.label87);
            this.gpDiagMfgAccel.Controls.Add(this.tbFA_A_Z1);
            this.gpDiagMfgAccel.Controls.Add(this.label88);
            this.gpDiagMfgAccel.Controls.Add(this.tbFA_A_Z2);
            this.gpDiagMfgAccel.Controls.Add(this.label89);
            this.gpDiagMfgAccel.Controls.Add(this.tbFA_A_Z3);
            this.gpDiagMfgAccel.Location = new System.Drawing.Point(802, 312);
            this.gpDiagMfgAccel.Name = "gpDiagMfgAccel";
            this.gpDiagMfgAccel.Size = new System.Drawing.Size(356, 108);
            this.gpDiagMfgAccel.Text = "Accel Alignment";
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(10, 25);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(26, 18);
            this.label81.Text = "X1";
            // 
            // tbFA_A_X1
            // 
            this.tbFA_A_X1.Location = new System.Drawing.Point(40, 22);
            this.tbFA_A_X1.Name = "tbFA_A_X1";
            this.tbFA_A_X1.Size = new System.Drawing.Size(70, 20);
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(124, 25);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(26, 18);
            this.label82.Text = "X2";
            // 
            // tbFA_A_X2
            // 
            this.tbFA_A_X2.Location = new System.Drawing.Point(154, 22);
            this.tbFA_A_X2.Name = "tbFA_A_X2";
            this.tbFA_A_X2.Size = new System.Drawing.Size(70, 20);
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(238, 25);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(26, 18);
            this.label83.Text = "X3";
            // 
            // tbFA_A_X3
            // 
            this.tbFA_A_X3.Location = new System.Drawing.Point(268, 22);
            this.tbFA_A_X3.Name = "tbFA_A_X3";
            this.tbFA_A_X3.Size = new System.Drawing.Size(70, 20);
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(10, 53);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(26, 18);
            this.label84.Text = "Y1";
            // 
            // tbFA_A_Y1
            // 
            this.tbFA_A_Y1.Location = new System.Drawing.Point(40, 50);
            this.tbFA_A_Y1.Name = "tbFA_A_Y1";
            this.tbFA_A_Y1.Size = new System.Drawing.Size(70, 20);
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(124, 53);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(26, 18);
            this.label85.Text = "Y2";
            // 
            // tbFA_A_Y2
            // 
            this.tbFA_A_Y2.Location = new System.Drawing.Point(154, 50);
            this.tbFA_A_Y2.Name = "tbFA_A_Y2";
            this.tbFA_A_Y2.Size = new System.Drawing.Size(70, 20);
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(238, 53);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(26, 18);
            this.label86.Text = "Y3";
            // 
            // tbFA_A_Y3
            // 
            this.tbFA_A_Y3.Location = new System.Drawing.Point(268, 50);
            this.tbFA_A_Y3.Name = "tbFA_A_Y3";
            this.tbFA_A_Y3.Size = new System.Drawing.Size(70, 20);
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(10, 81);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(26, 18);
            this.label87.Text = "Z1";
            // 
            // tbFA_A_Z1
            // 
            this.tbFA_A_Z1.Location = new System.Drawing.Point(40, 78);
            this.tbFA_A_Z1.Name = "tbFA_A_Z1";
            this.tbFA_A_Z1.Size = new System.Drawing.Size(70, 20);
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(124, 81);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(26, 18);
            this.label88.Text = "Z2";
            // 
            // tbFA_A_Z2
            // 
            this.tbFA_A_Z2.Location = new System.Drawing.Point(154, 78);
            this.tbFA_A_Z2.Name = "tbFA_A_Z2";
            this.tbFA_A_Z2.Size = new System.Drawing.Size(70, 20);
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(238, 81);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(26, 18);
            this.label89.Text = "Z3";
            // 
            // tbFA_A_Z3
            // 
            this.tbFA_A_Z3.Location = new System.Drawing.Point(268, 78);
            this.tbFA_A_Z3.Name = "tbFA_A_Z3";
            this.tbFA_A_Z3.Size = new System.Drawing.Size(70, 20);
            // 
            // gbDiagDiagnosticsResults
            // 
            this.gbDiagDiagnosticsResults.Controls.Add(this.label90);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbGyroX_Laser);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label91);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbGyroX_MOD);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label92);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbGyroX_PHASE);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label93);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbGyroX_Flash);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label94);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbGyroY_Laser);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label95);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbGyroY_MOD);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label96);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbGyroY_PHASE);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label97);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbGyroY_Flash);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label98);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbGyroZ_Laser);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label99);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbGyroZ_MOD);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label100);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbGyroZ_PHASE);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label101);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbGyroZ_Flash);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label102);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbAccelX_TEMP);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label103);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbAccelY_TEMP);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label104);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbAccelZ_TEMP);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label105);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbGCB_TEMP);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label106);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbGCB_Dsp_Flash);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label107);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbGCB_Fpga_Flash);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label108);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbGCB_VOLT_1_2);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label109);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbGCB_VOLT_3_3);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label110);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbGCB_VOLT_5_0);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label111);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbGCB_FPGA);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label112);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbICB_TEMP);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label113);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbICB_Dsp_Flash);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label118);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbICB_Fpga_Flash);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label119);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbICB_VOLT_1_2);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label120);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbICB_VOLT_3_3);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label122);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbICB_VOLT_5_0);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label123);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbICB_FPGA);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label124);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbICB_HI_SPORT);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label132);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbICB_AUX_SPORT);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label136);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbICB_SOFT_RESOURCE);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label137);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbDiagsGCBComms);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label138);
            this.gbDiagDiagnosticsResults.Controls.Add(this.pbMSYNC);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label139);
            this.gbDiagDiagnosticsResults.Controls.Add(this.tbICB_TEMP);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label140);
            this.gbDiagDiagnosticsResults.Controls.Add(this.tbICB_VOLT_1_2);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label141);
            this.gbDiagDiagnosticsResults.Controls.Add(this.tbICB_VOLT_3_3);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label142);
            this.gbDiagDiagnosticsResults.Controls.Add(this.tbICB_VOLT_5_0);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label143);
            this.gbDiagDiagnosticsResults.Controls.Add(this.tbAccelX_TEMP);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label144);
            this.gbDiagDiagnosticsResults.Controls.Add(this.tbAccelY_TEMP);
            this.gbDiagDiagnosticsResults.Controls.Add(this.label145);
            this.gbDiagDiagnosticsResults.Controls.Add(this.tbAccelZ_TEMP);
            this.gbDiagDiagnosticsResults.Location = new System.Drawing.Point(8, 436);
            this.gbDiagDiagnosticsResults.Name = "gbDiagDiagnosticsResults";
            this.gbDiagDiagnosticsResults.Size = new System.Drawing.Size(750, 296);
            this.gbDiagDiagnosticsResults.Visible = false;
            this.gbDiagDiagnosticsResults.Text = "Built-In Test Results";
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(10, 25);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(150, 18);
            this.label90.Text = "Gyro X laser";
            // 
            // pbGyroX_Laser
            // 
            this.pbGyroX_Laser.Location = new System.Drawing.Point(164, 22);
            this.pbGyroX_Laser.Name = "pbGyroX_Laser";
            this.pbGyroX_Laser.Size = new System.Drawing.Size(16, 16);
            this.pbGyroX_Laser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGyroX_Laser.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(194, 25);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(150, 18);
            this.label91.Text = "Gyro X MOD";
            // 
            // pbGyroX_MOD
            // 
            this.pbGyroX_MOD.Location = new System.Drawing.Point(348, 22);
            this.pbGyroX_MOD.Name = "pbGyroX_MOD";
            this.pbGyroX_MOD.Size = new System.Drawing.Size(16, 16);
            this.pbGyroX_MOD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGyroX_MOD.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(378, 25);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(150, 18);
            this.label92.Text = "Gyro X phase";
            // 
            // pbGyroX_PHASE
            // 
            this.pbGyroX_PHASE.Location = new System.Drawing.Point(532, 22);
            this.pbGyroX_PHASE.Name = "pbGyroX_PHASE";
            this.pbGyroX_PHASE.Size = new System.Drawing.Size(16, 16);
            this.pbGyroX_PHASE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGyroX_PHASE.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(562, 25);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(150, 18);
            this.label93.Text = "Gyro X flash";
            // 
            // pbGyroX_Flash
            // 
            this.pbGyroX_Flash.Location = new System.Drawing.Point(716, 22);
            this.pbGyroX_Flash.Name = "pbGyroX_Flash";
            this.pbGyroX_Flash.Size = new System.Drawing.Size(16, 16);
            this.pbGyroX_Flash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGyroX_Flash.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(10, 49);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(150, 18);
            this.label94.Text = "Gyro Y laser";
            // 
            // pbGyroY_Laser
            // 
            this.pbGyroY_Laser.Location = new System.Drawing.Point(164, 46);
            this.pbGyroY_Laser.Name = "pbGyroY_Laser";
            this.pbGyroY_Laser.Size = new System.Drawing.Size(16, 16);
            this.pbGyroY_Laser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGyroY_Laser.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(194, 49);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(150, 18);
            this.label95.Text = "Gyro Y MOD";
            // 
            // pbGyroY_MOD
            // 
            this.pbGyroY_MOD.Location = new System.Drawing.Point(348, 46);
            this.pbGyroY_MOD.Name = "pbGyroY_MOD";
            this.pbGyroY_MOD.Size = new System.Drawing.Size(16, 16);
            this.pbGyroY_MOD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGyroY_MOD.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(378, 49);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(150, 18);
            this.label96.Text = "Gyro Y phase";
            // 
            // pbGyroY_PHASE
            // 
            this.pbGyroY_PHASE.Location = new System.Drawing.Point(532, 46);
            this.pbGyroY_PHASE.Name = "pbGyroY_PHASE";
            this.pbGyroY_PHASE.Size = new System.Drawing.Size(16, 16);
            this.pbGyroY_PHASE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGyroY_PHASE.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(562, 49);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(150, 18);
            this.label97.Text = "Gyro Y flash";
            // 
            // pbGyroY_Flash
            // 
            this.pbGyroY_Flash.Location = new System.Drawing.Point(716, 46);
            this.pbGyroY_Flash.Name = "pbGyroY_Flash";
            this.pbGyroY_Flash.Size = new System.Drawing.Size(16, 16);
            this.pbGyroY_Flash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGyroY_Flash.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(10, 73);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(150, 18);
            this.label98.Text = "Gyro Z laser";
            // 
            // pbGyroZ_Laser
            // 
            this.pbGyroZ_Laser.Location = new System.Drawing.Point(164, 70);
            this.pbGyroZ_Laser.Name = "pbGyroZ_Laser";
            this.pbGyroZ_Laser.Size = new System.Drawing.Size(16, 16);
            this.pbGyroZ_Laser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGyroZ_Laser.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(194, 73);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(150, 18);
            this.label99.Text = "Gyro Z MOD";
            // 
            // pbGyroZ_MOD
            // 
            this.pbGyroZ_MOD.Location = new System.Drawing.Point(348, 70);
            this.pbGyroZ_MOD.Name = "pbGyroZ_MOD";
            this.pbGyroZ_MOD.Size = new System.Drawing.Size(16, 16);
            this.pbGyroZ_MOD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGyroZ_MOD.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(378, 73);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(150, 18);
            this.label100.Text = "Gyro Z phase";
            // 
            // pbGyroZ_PHASE
            // 
            this.pbGyroZ_PHASE.Location = new System.Drawing.Point(532, 70);
            this.pbGyroZ_PHASE.Name = "pbGyroZ_PHASE";
            this.pbGyroZ_PHASE.Size = new System.Drawing.Size(16, 16);
            this.pbGyroZ_PHASE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGyroZ_PHASE.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(562, 73);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(150, 18);
            this.label101.Text = "Gyro Z flash";
            // 
            // pbGyroZ_Flash
            // 
            this.pbGyroZ_Flash.Location = new System.Drawing.Point(716, 70);
            this.pbGyroZ_Flash.Name = "pbGyroZ_Flash";
            this.pbGyroZ_Flash.Size = new System.Drawing.Size(16, 16);
            this.pbGyroZ_Flash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGyroZ_Flash.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(10, 97);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(150, 18);
            this.label102.Text = "Accel X temperature";
            // 
            // pbAccelX_TEMP
            // 
            this.pbAccelX_TEMP.Location = new System.Drawing.Point(164, 94);
            this.pbAccelX_TEMP.Name = "pbAccelX_TEMP";
            this.pbAccelX_TEMP.Size = new System.Drawing.Size(16, 16);
            this.pbAccelX_TEMP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAccelX_TEMP.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(194, 97);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(150, 18);
            this.label103.Text = "Accel Y temperature";
            // 
            // pbAccelY_TEMP
            // 
            this.pbAccelY_TEMP.Location = new System.Drawing.Point(348, 94);
            this.pbAccelY_TEMP.Name = "pbAccelY_TEMP";
            this.pbAccelY_TEMP.Size = new System.Drawing.Size(16, 16);
            this.pbAccelY_TEMP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAccelY_TEMP.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(378, 97);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(150, 18);
            this.label104.Text = "Accel Z temperature";
            // 
            // pbAccelZ_TEMP
            // 
            this.pbAccelZ_TEMP.Location = new System.Drawing.Point(532, 94);
            this.pbAccelZ_TEMP.Name = "pbAccelZ_TEMP";
            this.pbAccelZ_TEMP.Size = new System.Drawing.Size(16, 16);
            this.pbAccelZ_TEMP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAccelZ_TEMP.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label105
            // 
            this.label105.Location = new System.Drawing.Point(562, 97);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(150, 18);
            this.label105.Text = "GCB temperature";
            // 
            // pbGCB_TEMP
            // 
            this.pbGCB_TEMP.Location = new System.Drawing.Point(716, 94);
            this.pbGCB_TEMP.Name = "pbGCB_TEMP";
            this.pbGCB_TEMP.Size = new System.Drawing.Size(16, 16);
            this.pbGCB_TEMP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGCB_TEMP.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(10, 121);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(150, 18);
            this.label106.Text = "GCB DSP flash";
            // 
            // pbGCB_Dsp_Flash
            // 
            this.pbGCB_Dsp_Flash.Location = new System.Drawing.Point(164, 118);
            this.pbGCB_Dsp_Flash.Name = "pbGCB_Dsp_Flash";
            this.pbGCB_Dsp_Flash.Size = new System.Drawing.Size(16, 16);
            this.pbGCB_Dsp_Flash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGCB_Dsp_Flash.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label107
            // 
            this.label107.Location = new System.Drawing.Point(194, 121);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(150, 18);
            this.label107.Text = "GCB FPGA flash";
            // 
            // pbGCB_Fpga_Flash
            // 
            this.pbGCB_Fpga_Flash.Location = new System.Drawing.Point(348, 118);
            this.pbGCB_Fpga_Flash.Name = "pbGCB_Fpga_Flash";
            this.pbGCB_Fpga_Flash.Size = new System.Drawing.Size(16, 16);
            this.pbGCB_Fpga_Flash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGCB_Fpga_Flash.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label108
            // 
            this.label108.Location = new System.Drawing.Point(378, 121);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(150, 18);
            this.label108.Text = "GCB 1.2 V";
            // 
            // pbGCB_VOLT_1_2
            // 
            this.pbGCB_VOLT_1_2.Location = new System.Drawing.Point(532, 118);
            this.pbGCB_VOLT_1_2.Name = "pbGCB_VOLT_1_2";
            this.pbGCB_VOLT_1_2.Size = new System.Drawing.Size(16, 16);
            this.pbGCB_VOLT_1_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGCB_VOLT_1_2.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label109
            // 
            this.label109.Location = new System.Drawing.Point(562, 121);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(150, 18);
            this.label109.Text = "GCB 3.3 V";
            // 
            // pbGCB_VOLT_3_3
            // 
            this.pbGCB_VOLT_3_3.Location = new System.Drawing.Point(716, 118);
            this.pbGCB_VOLT_3_3.Name = "pbGCB_VOLT_3_3";
            this.pbGCB_VOLT_3_3.Size = new System.Drawing.Size(16, 16);
            this.pbGCB_VOLT_3_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGCB_VOLT_3_3.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label110
            // 
            this.label110.Location = new System.Drawing.Point(10, 145);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(150, 18);
            this.label110.Text = "GCB 5 V";
            // 
            // pbGCB_VOLT_5_0
            // 
            this.pbGCB_VOLT_5_0.Location = new System.Drawing.Point(164, 142);
            this.pbGCB_VOLT_5_0.Name = "pbGCB_VOLT_5_0";
            this.pbGCB_VOLT_5_0.Size = new System.Drawing.Size(16, 16);
            this.pbGCB_VOLT_5_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGCB_VOLT_5_0.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label111
            // 
            this.label111.Location = new System.Drawing.Point(194, 145);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(150, 18);
            this.label111.Text = "GCB FPGA";
            // 
            // pbGCB_FPGA
            // 
            this.pbGCB_FPGA.Location = new System.Drawing.Point(348, 142);
            this.pbGCB_FPGA.Name = "pbGCB_FPGA";
            this.pbGCB_FPGA.Size = new System.Drawing.Size(16, 16);
            this.pbGCB_FPGA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGCB_FPGA.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label112
            // 
            this.label112.Location = new System.Drawing.Point(378, 145);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(150, 18);
            this.label112.Text = "ICB temperature";
            // 
            // pbICB_TEMP
            // 
            this.pbICB_TEMP.Location = new System.Drawing.Point(532, 142);
            this.pbICB_TEMP.Name = "pbICB_TEMP";
            this.pbICB_TEMP.Size = new System.Drawing.Size(16, 16);
            this.pbICB_TEMP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbICB_TEMP.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label113
            // 
            this.label113.Location = new System.Drawing.Point(562, 145);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(150, 18);
            this.label113.Text = "ICB DSP flash";
            // 
            // pbICB_Dsp_Flash
            // 
            this.pbICB_Dsp_Flash.Location = new System.Drawing.Point(716, 142);
            this.pbICB_Dsp_Flash.Name = "pbICB_Dsp_Flash";
            this.pbICB_Dsp_Flash.Size = new System.Drawing.Size(16, 16);
            this.pbICB_Dsp_Flash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbICB_Dsp_Flash.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label118
            // 
            this.label118.Location = new System.Drawing.Point(10, 169);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(150, 18);
            this.label118.Text = "ICB FPGA flash";
            // 
            // pbICB_Fpga_Flash
            // 
            this.pbICB_Fpga_Flash.Location = new System.Drawing.Point(164, 166);
            this.pbICB_Fpga_Flash.Name = "pbICB_Fpga_Flash";
            this.pbICB_Fpga_Flash.Size = new System.Drawing.Size(16, 16);
            this.pbICB_Fpga_Flash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbICB_Fpga_Flash.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label119
            // 
            this.label119.Location = new System.Drawing.Point(194, 169);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(150, 18);
            this.label119.Text = "ICB 1.2 V";
            // 
            // pbICB_VOLT_1_2
            // 
            this.pbICB_VOLT_1_2.Location = new System.Drawing.Point(348, 166);
            this.pbICB_VOLT_1_2.Name = "pbICB_VOLT_1_2";
            this.pbICB_VOLT_1_2.Size = new System.Drawing.Size(16, 16);
            this.pbICB_VOLT_1_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbICB_VOLT_1_2.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point(378, 169);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(150, 18);
            this.label120.Text = "ICB 3.3 V";
            // 
            // pbICB_VOLT_3_3
            // 
            this.pbICB_VOLT_3_3.Location = new System.Drawing.Point(532, 166);
            this.pbICB_VOLT_3_3.Name = "pbICB_VOLT_3_3";
            this.pbICB_VOLT_3_3.Size = new System.Drawing.Size(16, 16);
            this.pbICB_VOLT_3_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbICB_VOLT_3_3.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label122
            // 
            this.label122.Location = new System.Drawing.Point(562, 169);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(150, 18);
            this.label122.Text = "ICB 5 V";
            // 
            // pbICB_VOLT_5_0
            // 
            this.pbICB_VOLT_5_0.Location = new System.Drawing.Point(716, 166);
            this.pbICB_VOLT_5_0.Name = "pbICB_VOLT_5_0";
            this.pbICB_VOLT_5_0.Size = new System.Drawing.Size(16, 16);
            this.pbICB_VOLT_5_0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbICB_VOLT_5_0.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label123
            // 
            this.label123.Location = new System.Drawing.Point(10, 193);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(150, 18);
            this.label123.Text = "ICB FPGA";
            // 
            // pbICB_FPGA
            // 
            this.pbICB_FPGA.Location = new System.Drawing.Point(164, 190);
            this.pbICB_FPGA.Name = "pbICB_FPGA";
            this.pbICB_FPGA.Size = new System.Drawing.Size(16, 16);
            this.pbICB_FPGA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbICB_FPGA.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label124
            // 
            this.label124.Location = new System.Drawing.Point(194, 193);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(150, 18);
            this.label124.Text = "ICB high-speed SPORT";
            // 
            // pbICB_HI_SPORT
            // 
            this.pbICB_HI_SPORT.Location = new System.Drawing.Point(348, 190);
            this.pbICB_HI_SPORT.Name = "pbICB_HI_SPORT";
            this.pbICB_HI_SPORT.Size = new System.Drawing.Size(16, 16);
            this.pbICB_HI_SPORT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbICB_HI_SPORT.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label132
            // 
            this.label132.Location = new System.Drawing.Point(378, 193);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(150, 18);
            this.label132.Text = "ICB aux SPORT";
            // 
            // pbICB_AUX_SPORT
            // 
            this.pbICB_AUX_SPORT.Location = new System.Drawing.Point(532, 190);
            this.pbICB_AUX_SPORT.Name = "pbICB_AUX_SPORT";
            this.pbICB_AUX_SPORT.Size = new System.Drawing.Size(16, 16);
            this.pbICB_AUX_SPORT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbICB_AUX_SPORT.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label136
            // 
            this.label136.Location = new System.Drawing.Point(562, 193);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(150, 18);
            this.label136.Text = "Software resource";
            // 
            // pbICB_SOFT_RESOURCE
            // 
            this.pbICB_SOFT_RESOURCE.Location = new System.Drawing.Point(716, 190);
            this.pbICB_SOFT_RESOURCE.Name = "pbICB_SOFT_RESOURCE";
            this.pbICB_SOFT_RESOURCE.Size = new System.Drawing.Size(16, 16);
            this.pbICB_SOFT_RESOURCE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbICB_SOFT_RESOURCE.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label137
            // 
            this.label137.Location = new System.Drawing.Point(10, 217);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(150, 18);
            this.label137.Text = "GCB ADC comms";
            // 
            // pbDiagsGCBComms
            // 
            this.pbDiagsGCBComms.Location = new System.Drawing.Point(164, 214);
            this.pbDiagsGCBComms.Name = "pbDiagsGCBComms";
            this.pbDiagsGCBComms.Size = new System.Drawing.Size(16, 16);
            this.pbDiagsGCBComms.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDiagsGCBComms.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label138
            // 
            this.label138.Location = new System.Drawing.Point(194, 217);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(150, 18);
            this.label138.Text = "MSYNC";
            // 
            // pbMSYNC
            // 
            this.pbMSYNC.Location = new System.Drawing.Point(348, 214);
            this.pbMSYNC.Name = "pbMSYNC";
            this.pbMSYNC.Size = new System.Drawing.Size(16, 16);
            this.pbMSYNC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMSYNC.Image = global::IMU_SDK_TABBED.Properties.Resources.led_red_black;
            // 
            // label139
            // 
            this.label139.Location = new System.Drawing.Point(10, 241);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(70, 18);
            this.label139.Text = "ICB temp";
            // 
            // tbICB_TEMP
            // 
            this.tbICB_TEMP.Location = new System.Drawing.Point(84, 238);
            this.tbICB_TEMP.Name = "tbICB_TEMP";
            this.tbICB_TEMP.Size = new System.Drawing.Size(70, 20);
            this.tbICB_TEMP.ReadOnly = true;
            // 
            // label140
            // 
            this.label140.Location = new System.Drawing.Point(168, 241);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(70, 18);
            this.label140.Text = "ICB 1.2 V";
            // 
            // tbICB_VOLT_1_2
            // 
            this.tbICB_VOLT_1_2.Location = new System.Drawing.Point(242, 238);
            this.tbICB_VOLT_1_2.Name = "tbICB_VOLT_1_2";
            this.tbICB_VOLT_1_2.Size = new System.Drawing.Size(70, 20);
            this.tbICB_VOLT_1_2.ReadOnly = true;
            // 
            // label141
            // 
            this.label141.Location = new System.Drawing.Point(326, 241);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(70, 18);
            this.label141.Text = "ICB 3.3 V";
            // 
            // tbICB_VOLT_3_3
            // 
            this.tbICB_VOLT_3_3.Location = new System.Drawing.Point(400, 238);
            this.tbICB_VOLT_3_3.Name = "tbICB_VOLT_3_3";
            this.tbICB_VOLT_3_3.Size = new System.Drawing.Size(70, 20);
            this.tbICB_VOLT_3_3.ReadOnly = true;
            // 
            // label142
            // 
            this.label142.Location = new System.Drawing.Point(484, 241);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(70, 18);
            this.label142.Text = "ICB 5 V";
            // 
            // tbICB_VOLT_5_0
            // 
            this.tbICB_VOLT_5_0.Location = new System.Drawing.Point(558, 238);
            this.tbICB_VOLT_5_0.Name = "tbICB_VOLT_5_0";
            this.tbICB_VOLT_5_0.Size = new System.Drawing.Size(70, 20);
            this.tbICB_VOLT_5_0.ReadOnly = true;
            // 
            // label143
            // 
            this.label143.Location = new System.Drawing.Point(10, 269);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(90, 18);
            this.label143.Text = "Accel X temp";
            // 
            // tbAccelX_TEMP
            // 
            this.tbAccelX_TEMP.Location = new System.Drawing.Point(104, 266);
            this.tbAccelX_TEMP.Name = "tbAccelX_TEMP";
            this.tbAccelX_TEMP.Size = new System.Drawing.Size(70, 20);
            this.tbAccelX_TEMP.ReadOnly = true;
            // 
            // label144
            // 
            this.label144.Location = new System.Drawing.Point(188, 269);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(90, 18);
            this.label144.Text = "Accel Y temp";
            // 
            // tbAccelY_TEMP
            // 
            this.tbAccelY_TEMP.Location = new System.Drawing.Point(282, 266);
            this.tbAccelY_TEMP.Name = "tbAccelY_TEMP";
            this.tbAccelY_TEMP.Size = new System.Drawing.Size(70, 20);
            this.tbAccelY_TEMP.ReadOnly = true;
            // 
            // label145
            // 
            this.label145.Location = new System.Drawing.Point(366, 269);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(90, 18);
            this.label145.Text = "Accel Z temp";
            // 
            // tbAccelZ_TEMP
            // 
            this.tbAccelZ_TEMP.Location = new System.Drawing.Point(460, 266);
            this.tbAccelZ_TEMP.Name = "tbAccelZ_TEMP";
            this.tbAccelZ_TEMP.Size = new System.Drawing.Size(70, 20);
            this.tbAccelZ_TEMP.ReadOnly = true;
            // 
            // tbHelpTab
            // 
            this.tbHelpTab.Controls.Add(this.gbDeviceInformation);
            this.tbHelpTab.Controls.Add(this.pb1775Help);
            this.tbHelpTab.Controls.Add(this.bttn1775Download);
            this.tbHelpTab.Controls.Add(this.pb1750Help);
            this.tbHelpTab.Controls.Add(this.bttn1750Download);
            this.tbHelpTab.Controls.Add(this.pb1725Help);
            this.tbHelpTab.Controls.Add(this.bttn1725Download);
            this.tbHelpTab.Controls.Add(this.pbDSP1760Help);
            this.tbHelpTab.Controls.Add(this.bttn1760DspDownload);
            this.tbHelpTab.Controls.Add(this.linkLabel1);
            this.tbHelpTab.Controls.Add(this.linkLabel2);
            this.tbHelpTab.Controls.Add(this.linkLabelICD);
            this.tbHelpTab.Name = "tbHelpTab";
            this.tbHelpTab.Text = "Help";
            this.tbHelpTab.UseVisualStyleBackColor = true;
            // 
            // gbDeviceInformation
            // 
            this.gbDeviceInformation.Controls.Add(this.tbAboutStatus);
            this.gbDeviceInformation.Controls.Add(this.label114);
            this.gbDeviceInformation.Controls.Add(this.tbAboutSerialNumber);
            this.gbDeviceInformation.Location = new System.Drawing.Point(8, 8);
            this.gbDeviceInformation.Name = "gbDeviceInformation";
            this.gbDeviceInformation.Size = new System.Drawing.Size(522, 200);
            this.gbDeviceInformation.Text = "Device Information";
            // 
            // tbAboutStatus
            // 
            this.tbAboutStatus.Location = new System.Drawing.Point(10, 22);
            this.tbAboutStatus.Name = "tbAboutStatus";
            this.tbAboutStatus.Size = new System.Drawing.Size(500, 140);
            this.tbAboutStatus.ReadOnly = true;
            // 
            // label114
            // 
            this.label114.Location = new System.Drawing.Point(10, 173);
            this.label114.Name = "label114";
            this.label114.AutoSize = true;
            this.label114.Text = "Serial number";
            // 
            // tbAboutSerialNumber
            // 
            this.tbAboutSerialNumber.Location = new System.Drawing.Point(111, 170);
            this.tbAboutSerialNumber.Name = "tbAboutSerialNumber";
            this.tbAboutSerialNumber.Size = new System.Drawing.Size(100, 20);
            this.tbAboutSerialNumber.ReadOnly = true;
            // 
            // pb1775Help
            // 
            this.pb1775Help.Location = new System.Drawing.Point(8, 216);
            this.pb1775Help.Name = "pb1775Help";
            this.pb1775Help.Size = new System.Drawing.Size(60, 60);
            this.pb1775Help.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // bttn1775Download
            // 
            this.bttn1775Download.Location = new System.Drawing.Point(76, 216);
            this.bttn1775Download.Name = "bttn1775Download";
            this.bttn1775Download.Size = new System.Drawing.Size(150, 25);
            this.bttn1775Download.Text = "1775 IMU Manual";
            // 
            // pb1750Help
            // 
            this.pb1750Help.Location = new System.Drawing.Point(234, 216);
            this.pb1750Help.Name = "pb1750Help";
            this.pb1750Help.Size = new System.Drawing.Size(60, 60);
            this.pb1750Help.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // bttn1750Download
            // 
            this.bttn1750Download.Location = new System.Drawing.Point(302, 216);
            this.bttn1750Download.Name = "bttn1750Download";
            this.bttn1750Download.Size = new System.Drawing.Size(150, 25);
            this.bttn1750Download.Text = "1750 IMU Manual";
            // 
            // pb1725Help
            // 
            this.pb1725Help.Location = new System.Drawing.Point(8, 284);
            this.pb1725Help.Name = "pb1725Help";
            this.pb1725Help.Size = new System.Drawing.Size(60, 60);
            this.pb1725Help.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // bttn1725Download
            // 
            this.bttn1725Download.Location = new System.Drawing.Point(76, 284);
            this.bttn1725Download.Name = "bttn1725Download";
            this.bttn1725Download.Size = new System.Drawing.Size(150, 25);
            this.bttn1725Download.Text = "1725 IMU Manual";
            // 
            // pbDSP1760Help
            // 
            this.pbDSP1760Help.Location = new System.Drawing.Point(234, 284);
            this.pbDSP1760Help.Name = "pbDSP1760Help";
            this.pbDSP1760Help.Size = new System.Drawing.Size(60, 60);
            this.pbDSP1760Help.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // bttn1760DspDownload
            // 
            this.bttn1760DspDownload.Location = new System.Drawing.Point(302, 284);
            this.bttn1760DspDownload.Name = "bttn1760DspDownload";
            this.bttn1760DspDownload.Size = new System.Drawing.Size(150, 25);
            this.bttn1760DspDownload.Text = "DSP 1760 Manual";
            // 
            // linkLabel1
            // 
            this.linkLabel1.Location = new System.Drawing.Point(8, 352);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(256, 18);
            this.linkLabel1.Text = "1775 interface control document (PDF)";
            // 
            // linkLabel2
            // 
            this.linkLabel2.Location = new System.Drawing.Point(8, 378);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(309, 18);
            this.linkLabel2.Text = "1775 interface control document (web archive)";
            // 
            // linkLabelICD
            // 
            this.linkLabelICD.Location = new System.Drawing.Point(8, 404);
            this.linkLabelICD.Name = "linkLabelICD";
            this.linkLabelICD.Size = new System.Drawing.Size(190, 18);
            this.linkLabelICD.Text = "Northgate Inertial web site";
            // 
            // tabPageDiagGyro
            // 
            this.tabPageDiagGyro.Name = "tabPageDiagGyro";
            this.tabPageDiagGyro.Text = "Gyro Diags";
            this.tabPageDiagGyro.UseVisualStyleBackColor = true;
            // 
            // tabDiagReport
            // 
            this.tabDiagReport.Name = "tabDiagReport";
            this.tabDiagReport.Text = "Diag Report";
            this.tabDiagReport.UseVisualStyleBackColor = true;
            // 
            // chartUpdateTimer
            // 
            this.chartUpdateTimer.Interval = 100;
            // 
            // timerHeartBeat
            // 
            this.timerHeartBeat.Interval = 4000;
            // 
            // tmrProcessStatus
            // 
            this.tmrProcessStatus.Interval = 500;
            // 
            // tmrSensorsTimeElapsed
            // 
            this.tmrSensorsTimeElapsed.Interval = 1000;
            // 
            // timerSettingsElapsedTime
            // 
            this.timerSettingsElapsedTime.Interval = 1000;
            // 
            // timerLoggingElapsed
            // 
            this.timerLoggingElapsed.Interval = 1000;
            // 
            // timerLoggingElapsedRecord
            // 
            this.timerLoggingElapsedRecord.Interval = 1000;
            // 
            // tmrParserTimer
            // 
            this.tmrParserTimer.Interval = 1000;
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1200, 860);
            this.Controls.Add(this.tbIMUAlInOne);
            this.Controls.Add(this.pnlBanner);
            this.Name = "Form1";
            this.Text = "FOG IMU Interface Software";
            // 
            // Events are attached once every list is filled and every default chosen
            // 
            this.btnViewGyroDiags.Click += new System.EventHandler(this.btnViewGyroDiags_Click);
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            this.linkLabelICD.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelICD_LinkClicked);
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.cbOutputFormat.SelectedIndexChanged += new System.EventHandler(this.cbOutputFormat_SelectedIndexChanged);
            this.cbFiltEnable.SelectedIndexChanged += new System.EventHandler(this.cbFiltEnable_SelectedIndexChanged);
            this.cbTemperatureUnits.SelectedIndexChanged += new System.EventHandler(this.cbTemperatureUnits_SelectedIndexChanged);
            this.cbConfigBaudRate.SelectedIndexChanged += new System.EventHandler(this.cbConfigBaudRate_SelectedIndexChanged);
            this.cbDataRate.SelectedIndexChanged += new System.EventHandler(this.cbDataRate_SelectedIndexChanged);
            this.cbRotFormat.SelectedIndexChanged += new System.EventHandler(this.cbRotFormat_SelectedIndexChanged);
            this.cbRotUnits.SelectedIndexChanged += new System.EventHandler(this.cbRotUnits_SelectedIndexChanged);
            this.cbMsync.SelectedIndexChanged += new System.EventHandler(this.cbMsync_SelectedIndexChanged);
            this.cbLinFormat.SelectedIndexChanged += new System.EventHandler(this.cbLinFormat_SelectedIndexChanged);
            this.cbLinUnits.SelectedIndexChanged += new System.EventHandler(this.cbLinUnits_SelectedIndexChanged);
            this.cbFilterTypeGyro.SelectedIndexChanged += new System.EventHandler(this.cbFilterTypeGyro_SelectedIndexChanged);
            this.cbFilterTypeAcccels.SelectedIndexChanged += new System.EventHandler(this.cbFilterTypeAcccels_SelectedIndexChanged);
            this.btnSensorStart.Click += new System.EventHandler(this.btnSensorStart_Click);
            this.buttonResetZoom.Click += new System.EventHandler(this.buttonResetZoom_Click);
            this.checkBoxShowMargin.CheckedChanged += new System.EventHandler(this.checkBoxShowMargin_CheckedChanged);
            this.checkBoxZoomUI.CheckedChanged += new System.EventHandler(this.checkBoxZoomUI_CheckedChanged);
            this.timerHeartBeat.Tick += new System.EventHandler(this.timerHeartBeat_Tick);
            this.tmrProcessStatus.Tick += new System.EventHandler(this.tmrProcessStatus_Tick);
            this.timerSettingsElapsedTime.Tick += new System.EventHandler(this.timerSettingsElapsedTime_Tick);
            this.timerLoggingElapsed.Tick += new System.EventHandler(this.timerLoggingElapsed_Tick);
            this.timerLoggingElapsedRecord.Tick += new System.EventHandler(this.timerLoggingElapsedRecord_Tick);
            this.tmrSensorsTimeElapsed.Tick += new System.EventHandler(this.tmrSensorsTimeElapsed_Tick);
            this.tmrParserTimer.Tick += new System.EventHandler(this.tmrParserTimer_Tick);
            this.btnMainSerialConnect.Click += new System.EventHandler(this.btnMainSerialConnect_Click_1);
            this.btnDashReset.Click += new System.EventHandler(this.btnDashReset_Click);
            this.pb1725Help.Click += new System.EventHandler(this.pb1725Help_Click);
            this.pb1775Help.Click += new System.EventHandler(this.pb1775Help_Click);
            this.pb1750Help.Click += new System.EventHandler(this.pb1750Help_Click);
            this.pbDSP1760Help.Click += new System.EventHandler(this.pbDSP1760Help_Click);
            this.bttn1760DspDownload.Click += new System.EventHandler(this.bttn1760DspDownload_Click);
            this.bttn1775Download.Click += new System.EventHandler(this.bttn1775Download_Click);
            this.bttn1750Download.Click += new System.EventHandler(this.bttn1750Download_Click);
            this.bttn1725Download.Click += new System.EventHandler(this.bttn1725Download_Click);
            this.cbSensorAccelExpand.CheckedChanged += new System.EventHandler(this.cbSensorAccelExpand_CheckedChanged);
            this.checkboxSensorsGyroChart.CheckedChanged += new System.EventHandler(this.checkboxSensorsAccelChart_CheckedChanged);
            this.tbIMUAlInOne.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tbIMUAlInOne_Selecting);
            this.tbIMUAlInOne.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tbIMUAlInOne_Deselecting);
            this.btnSettingsStart.Click += new System.EventHandler(this.btnSettingsStart_Click);
            this.btnDiagsLogFileSelect.Click += new System.EventHandler(this.button2_Click);
            this.btnDiagsBITLogFileSelect.Click += new System.EventHandler(this.btnDiagsBITLogFileSelect_Click);
            this.btnStartDiagnostics.Click += new System.EventHandler(this.btnStartDiagnostics_Click_1);
            this.btnLoggingLiveStreamStart.Click += new System.EventHandler(this.btnLoggingLiveStreamStart_Click);
            this.btnLoggingLiveStreamStop.Click += new System.EventHandler(this.btnLoggingLiveStreamStop_Click);
            this.btnLoggingStart.Click += new System.EventHandler(this.btnLoggingStart_Click);
            this.btnLoggingStop.Click += new System.EventHandler(this.btnLoggingStop_Click);
            this.btnDCConvertLogFile.Click += new System.EventHandler(this.btnDCConvertLogFile_Click);
            this.btnLoggingSaveFile.Click += new System.EventHandler(this.btnLoggingSaveFile_Click);
            this.cbLoggingSensorEnable.CheckedChanged += new System.EventHandler(this.cbLoggingSensorEnable_CheckedChanged);
            this.cbLoggingCommsStatusEnable.CheckedChanged += new System.EventHandler(this.cbLoggingCommsStatusEnable_CheckedChanged);
            this.btnIMUstatus.Click += new System.EventHandler(this.btnStatus_Click);
            this.btnSensorsStop.Click += new System.EventHandler(this.btnSensorsStop_Click);
            this.btnOpenBinaryFile.Click += new System.EventHandler(this.btnOpenBinaryFile_Click);
            this.btnOpenCsvFile.Click += new System.EventHandler(this.btnOpenCsvFile_Click);
            this.btnCfgSave.Click += new System.EventHandler(this.btnCfgSave_Click);
            this.btnCfgLoad.Click += new System.EventHandler(this.btnCfgLoad_Click);
            this.cbCfgFilttypeSelect.SelectedIndexChanged += new System.EventHandler(this.cbCfgFilttypeSelect_SelectedIndexChanged);
            this.chartUpdateTimer.Tick += new System.EventHandler(this.chartUpdateTimer_Tick);
            this.comboBoxAxis.SelectedIndexChanged += new System.EventHandler(this.comboBoxAxis_SelectedIndexChanged);
            this.comboBoxFrom.SelectedIndexChanged += new System.EventHandler(this.comboBoxFrom_SelectedIndexChanged);
            this.checkBoxInside.CheckedChanged += new System.EventHandler(this.checkBoxInside_CheckedChanged);
            this.btnSensorsPlayback.Click += new System.EventHandler(this.btnSensorsPlayback_Click);
            this.btnNextData.Click += new System.EventHandler(this.btnNextData_Click);
            this.btnExitPlayback.Click += new System.EventHandler(this.btnExitPlayback_Click);
            this.btnInstallSsave.Click += new System.EventHandler(this.btnInstallDortanex_Click);
            this.btnInstallClear.Click += new System.EventHandler(this.btnInstallClear_Click);
            this.label11.Click += new System.EventHandler(this.label11_Click);
            this.btnSensorsEnableZoom.Click += new System.EventHandler(this.btnSensorsEnableZoom_Click);
            this.btnSettingsSaveToFile.Click += new System.EventHandler(this.btnSettingsSaveToFile_Click);
            this.rbLoggingBinaryFile.CheckedChanged += new System.EventHandler(this.rbLoggingBinaryFile_CheckedChanged);
            this.tabDiagReport.ResumeLayout(false);
            this.tabDiagReport.PerformLayout();
            this.tabPageDiagGyro.ResumeLayout(false);
            this.tabPageDiagGyro.PerformLayout();
            this.gbDeviceInformation.ResumeLayout(false);
            this.gbDeviceInformation.PerformLayout();
            this.tbHelpTab.ResumeLayout(false);
            this.tbHelpTab.PerformLayout();
            this.gbDiagDiagnosticsResults.ResumeLayout(false);
            this.gbDiagDiagnosticsResults.PerformLayout();
            this.gpDiagMfgAccel.ResumeLayout(false);
            this.gpDiagMfgAccel.PerformLayout();
            this.gpDiagMfgGyro.ResumeLayout(false);
            this.gpDiagMfgGyro.PerformLayout();
            this.panelDiagsAccelSensors.ResumeLayout(false);
            this.panelDiagsAccelSensors.PerformLayout();
            this.gbDiagSensors.ResumeLayout(false);
            this.gbDiagSensors.PerformLayout();
            this.gbDiagsUnits.ResumeLayout(false);
            this.gbDiagsUnits.PerformLayout();
            this.gbDiagsSampling.ResumeLayout(false);
            this.gbDiagsSampling.PerformLayout();
            this.gpDiagMessages.ResumeLayout(false);
            this.gpDiagMessages.PerformLayout();
            this.gpDiagFileControl.ResumeLayout(false);
            this.gpDiagFileControl.PerformLayout();
            this.gpDiagsPageControl.ResumeLayout(false);
            this.gpDiagsPageControl.PerformLayout();
            this.tabPageDiags.ResumeLayout(false);
            this.tabPageDiags.PerformLayout();
            this.gbSensorTemp.ResumeLayout(false);
            this.gbSensorTemp.PerformLayout();
            this.gbSensorMags.ResumeLayout(false);
            this.gbSensorMags.PerformLayout();
            this.gbSensorAccels.ResumeLayout(false);
            this.gbSensorAccels.PerformLayout();
            this.gbSensorsGyroChart.ResumeLayout(false);
            this.gbSensorsGyroChart.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gbSensorViewControls.ResumeLayout(false);
            this.gbSensorViewControls.PerformLayout();
            this.gbSensorsMessages.ResumeLayout(false);
            this.gbSensorsMessages.PerformLayout();
            this.gbSensorsFileControl.ResumeLayout(false);
            this.gbSensorsFileControl.PerformLayout();
            this.gbSensorPageControl.ResumeLayout(false);
            this.gbSensorPageControl.PerformLayout();
            this.tbSensors.ResumeLayout(false);
            this.tbSensors.PerformLayout();
            this.gbInstallMessages.ResumeLayout(false);
            this.gbInstallMessages.PerformLayout();
            this.gbInstallPageControls.ResumeLayout(false);
            this.gbInstallPageControls.PerformLayout();
            this.panelInstallRotMatrix.ResumeLayout(false);
            this.panelInstallRotMatrix.PerformLayout();
            this.tabPageInstallation.ResumeLayout(false);
            this.tabPageInstallation.PerformLayout();
            this.panelSettingAccelFiltCoef.ResumeLayout(false);
            this.panelSettingAccelFiltCoef.PerformLayout();
            this.gbGyroFilterCoeffs.ResumeLayout(false);
            this.gbGyroFilterCoeffs.PerformLayout();
            this.panelSettingsSemiAccels.ResumeLayout(false);
            this.panelSettingsSemiAccels.PerformLayout();
            this.panelSettingsAccelBanner.ResumeLayout(false);
            this.panelSettingsAccelBanner.PerformLayout();
            this.panelSettingsSemiBanner.ResumeLayout(false);
            this.panelSettingsSemiBanner.PerformLayout();
            this.gbSemiCustomFillters.ResumeLayout(false);
            this.gbSemiCustomFillters.PerformLayout();
            this.gbSettingsMessages.ResumeLayout(false);
            this.gbSettingsMessages.PerformLayout();
            this.panelSettingDigFilters.ResumeLayout(false);
            this.panelSettingDigFilters.PerformLayout();
            this.panelSettingSamplingFilters.ResumeLayout(false);
            this.panelSettingSamplingFilters.PerformLayout();
            this.gbSettingsSampling.ResumeLayout(false);
            this.gbSettingsSampling.PerformLayout();
            this.panelSettingCommunications.ResumeLayout(false);
            this.panelSettingCommunications.PerformLayout();
            this.panelSettingUnitsComm.ResumeLayout(false);
            this.panelSettingUnitsComm.PerformLayout();
            this.gbSettingsUnits.ResumeLayout(false);
            this.gbSettingsUnits.PerformLayout();
            this.gbAxes.ResumeLayout(false);
            this.gbAxes.PerformLayout();
            this.gbSettingsFileControls.ResumeLayout(false);
            this.gbSettingsFileControls.PerformLayout();
            this.gbSettingsPageControls.ResumeLayout(false);
            this.gbSettingsPageControls.PerformLayout();
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageSettings.PerformLayout();
            this.panelLoggingSensorAccel.ResumeLayout(false);
            this.panelLoggingSensorAccel.PerformLayout();
            this.gpLoggingSensorData.ResumeLayout(false);
            this.gpLoggingSensorData.PerformLayout();
            this.gbLoggingComms.ResumeLayout(false);
            this.gbLoggingComms.PerformLayout();
            this.gbLoggingMessages.ResumeLayout(false);
            this.gbLoggingMessages.PerformLayout();
            this.gbLoggingFileControls.ResumeLayout(false);
            this.gbLoggingFileControls.PerformLayout();
            this.gbLoggingPageControls.ResumeLayout(false);
            this.gbLoggingPageControls.PerformLayout();
            this.tbHighSpeedReader.ResumeLayout(false);
            this.tbHighSpeedReader.PerformLayout();
            this.gbDashBoardMessages.ResumeLayout(false);
            this.gbDashBoardMessages.PerformLayout();
            this.gbMainStatus.ResumeLayout(false);
            this.gbMainStatus.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.tbImuMain.ResumeLayout(false);
            this.tbImuMain.PerformLayout();
            this.tbIMUAlInOne.ResumeLayout(false);
            this.pnlBanner.ResumeLayout(false);
            this.pnlBanner.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
