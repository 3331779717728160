using System.Windows.Forms;

namespace IMU_SDK_TABBED
{
    /// <summary>
    /// Shows a diagnostics report or BIT log, read-only and scrollable.
    /// </summary>
    public class DiagBitLogForm : Form
    {
        public DiagBitLogForm(string text)
        {
            Text = "Diagnostics Log";
            ClientSize = new System.Drawing.Size(760, 560);
            RichTextBox tbLog = new RichTextBox();
            tbLog.ReadOnly = true;
            tbLog.ScrollBars = RichTextBoxScrollBars.Both;
            // Wrapping is off so long lines keep their layout and the horizontal scroll bar can
            // appear, and the monospace font keeps fixed-width columns lined up.
            tbLog.WordWrap = false;
            tbLog.Dock = DockStyle.Fill;
            tbLog.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
            tbLog.Text = text;
            Controls.Add(tbLog);
        }
    }
}
