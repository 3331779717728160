using System.Reflection;
using System.Windows.Forms;

namespace IMU_SDK_TABBED
{
    /// <summary>
    /// The program's name, maker and version, from the assembly attributes and Globals.
    /// </summary>
    public class About : Form
    {
        public About()
        {
            Assembly assembly = typeof(About).Assembly;
            Text = "About";
            ClientSize = new System.Drawing.Size(360, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Label lblAbout = new Label();
            lblAbout.Dock = DockStyle.Fill;
            lblAbout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // Both GetCustomAttribute calls return null when the assembly has no Title or Company
            // attribute, and reading .Title or .Company then throws, so the form cannot open
            // without them.
            lblAbout.Text = assembly.GetCustomAttribute<AssemblyTitleAttribute>().Title + "\r\n" +
                assembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company + "\r\n" +
                "Version" + Globals.APPLICATION_VERSION + "  Revision" + Globals.APPLICATION_REVISION + "\r\n" +
                "Assembly " + assembly.GetName().Version;
            Controls.Add(lblAbout);
        }
    }
}
