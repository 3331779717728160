/*
 * Switches the form into a no-accelerometer layout by disabling or hiding every accel-related
 * format, diagnostics, sensor, settings and logging control, and the magnetometer group too. It
 * then moves and resizes the remaining temperature and gyro-coefficient groups.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IMU_SDK_TABBED
{
    public partial class Form1 : Form
    {
        public void ProcessDspIrsGuiAccelDisable()
        {
            tbLinearFomat.Enabled = false;
            tbLinearFomat.Text = "N/A";
            tbLinearUnits.Enabled = false;
            tbLinearUnits.Text = "N/A";
            gpDiagMfgAccel.Enabled = false;
            tbFA_A_X1.Enabled = false;
            tbDiagFilttypeAccel.Enabled = false;
            panelDiagsAccelSensors.Visible = false;
            gbSensorAccels.Visible = false;
            gbSensorAccels.Enabled = false;
            gbSensorMags.Enabled = false;
            gbSensorMags.Visible = false;
            // Resetting the scroll first matters because a child's Location inside an
            // auto-scrolling container is offset by the current scroll position, so the
            // temperature group's fixed coordinates only land correctly from (0,0).
            tbSensors.AutoScrollPosition = new Point(0, 0);
            gbSensorTemp.Location = new Point(34, 694);
            panelSettingsSemiAccels.Visible = false;
            panelSettingAccelFiltCoef.Visible = false;
            tbSettingSemiAccel.Visible = false;
            gbGyroFilterCoeffs.Size = new Size(656, 224);
            lblDiagsFiltTypeAccel.Visible = false;
            tbDiagFilttypeAccel.Visible = false;
            panelLoggingSensorAccel.Visible = false;
        }
    }
}
