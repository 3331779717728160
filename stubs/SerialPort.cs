// Stand-in for SerialPort.DataReceived, compiled only off Windows: Mono never raises that event on
// Linux. The program creates its ports as "new SerialPort()" inside its own namespace, so this
// class is the one it uses. From the first subscription on, a background thread raises
// DataReceived whenever new bytes wait to be read, as the Windows driver does, and again every
// 50 ms while bytes are left waiting: a pseudo-terminal's small buffer, once full, takes no more.
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace IMU_SDK_TABBED
{
    public class SerialPort : System.IO.Ports.SerialPort
    {
        private SerialDataReceivedEventHandler dataReceived;
        private Thread watcher;

        public new event SerialDataReceivedEventHandler DataReceived
        {
            add
            {
                lock (this)
                {
                    dataReceived += value;
                    if (watcher == null)
                    {
                        watcher = new Thread(WatchReceive);
                        watcher.IsBackground = true;
                        watcher.Start();
                    }
                }
            }
            remove
            {
                lock (this)
                {
                    dataReceived -= value;
                }
            }
        }

        private void WatchReceive()
        {
            SerialDataReceivedEventArgs args = (SerialDataReceivedEventArgs)typeof(SerialDataReceivedEventArgs)
                .GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialData) }, null)
                .Invoke(new object[] { SerialData.Chars });
            int bytesLeft = 0;
            int lastRaise = System.Environment.TickCount;
            while (true)
            {
                try
                {
                    int bytesWaiting = IsOpen ? BytesToRead : 0;
                    SerialDataReceivedEventHandler handler = dataReceived;
                    if (handler != null && bytesWaiting > 0 && (bytesWaiting > bytesLeft || System.Environment.TickCount - lastRaise > 50))
                    {
                        lastRaise = System.Environment.TickCount;
                        handler(this, args);
                        bytesLeft = IsOpen ? BytesToRead : 0;
                    }
                    else
                    {
                        bytesLeft = System.Math.Min(bytesLeft, bytesWaiting);
                    }
                }
                catch (System.Exception)
                {
                    // A port closed under the handler is seen as closed at the next check.
                    bytesLeft = 0;
                }
                Thread.Sleep(2);
            }
        }
    }
}
