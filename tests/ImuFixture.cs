using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace IMU_SDK_TABBED.Tests
{
    /// <summary>
    /// One device stand-in and one main window for the tests that need the unit: the window finds
    /// the stand-in at start-up, as the program does. Dialogs the code opens are answered on the
    /// test thread: a file dialog takes the next queued file name (a queued null cancels it), any
    /// other gets Yes or OK, and every message box text is kept.
    /// </summary>
    public class ImuFixture : IDisposable
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
        public readonly Form1 Form;
        public readonly Queue<string> FileNames = new Queue<string>();
        public readonly List<string> Messages = new List<string>();
        private readonly Process device;

        public ImuFixture()
        {
            device = StartDevice("/dev/ttyUSB8", 921600);
            Form = new Form1();
            // The program shows its window: the form's own Invoke calls need its handle.
            Form.Handle.ToString();
            Application.Idle += AnswerDialogs;
        }

        public static Process StartDevice(string link, int baud)
        {
            Process process = Process.Start(new ProcessStartInfo("python3", Path.Combine(Root, "stubs", "imu_device.py") + " --link " + link + " --baud " + baud) { UseShellExecute = false });
            for (int i = 0; i < 50 && !File.Exists(link); i++)
            {
                Thread.Sleep(100);
            }
            return process;
        }

        private const System.Reflection.BindingFlags Any = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static |
            System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public;

        /// <summary>
        /// Runs a form's method as its control would, e.g. Call("btnSettingsStart_Click").
        /// </summary>
        public object Call(string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, Any).Invoke(Form, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, Any).GetValue(Form);
        }

        public void Set(string field, object value)
        {
            typeof(Form1).GetField(field, Any).SetValue(Form, value);
        }

        /// <summary>
        /// Lets the stream and the form's timers run for a while, pumping messages as the
        /// program's message loop would.
        /// </summary>
        public void Run(int milliseconds)
        {
            for (int start = Environment.TickCount; Environment.TickCount - start < milliseconds; )
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToList())
            {
                List<Control> controls = All(dialog).ToList();
                ComboBox name = controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                string[] answers = { "Yes", "OK", "Open", "Save" };
                if (name != null && FileNames.Count > 0)
                {
                    name.Text = FileNames.Dequeue();
                    answers = name.Text == "" ? new[] { "Cancel" } : answers;
                }
                else if (name == null)
                {
                    // Mono draws a message box's text itself and keeps it in this field.
                    System.Reflection.FieldInfo text = dialog.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    Messages.Add(dialog.Text + ": " + (text == null ? "" : text.GetValue(dialog)));
                }
                Button button = controls.OfType<Button>().FirstOrDefault(b => answers.Contains(b.Text.Replace("&", "")));
                if (button != null)
                {
                    button.PerformClick();
                }
            }
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                {
                    yield return grandChild;
                }
            }
        }

        public static void StopDevice(Process process, string link)
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(link);
        }

        public void Dispose()
        {
            Application.Idle -= AnswerDialogs;
            StopDevice(device, "/dev/ttyUSB8");
        }
    }

    [CollectionDefinition("unit", DisableParallelization = true)]
    public class UnitCollection : ICollectionFixture<ImuFixture>
    {
    }
}
