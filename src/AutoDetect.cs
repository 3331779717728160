/*
 * Finds which serial port and baud rate an IMU answers on by trying every port name against a
 * fixed list of baud rates. For each pair it opens the shared port, sends a debug-mode command,
 * waits briefly, and checks flags that the DataReceived handler sets from incoming text. On the
 * first match it stores the port and baud in the static properties and sends commands to leave
 * debug mode and select continuous mode. Afterwards the handler is detached and the port is closed
 * on a worker thread.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Threading;

namespace IMU_SDK_TABBED
{
    class AutoDetect
    {

        public SerialPort port = new SerialPort();

        private string[] ports = SerialPort.GetPortNames();
        /// <summary>
        /// Each port is tried at these rates in ascending order.
        /// </summary>
        private int[] bauds = new int[] {  9600,19200,38400, 57600 , 115200, 460800, 576000,921600,4147200 };
        private bool bRxData;
        private bool bRxDebugString;
        private string szRxText = "";

        public static string portFound { get; set; }
        public static int baudFound { get; set; }
        
        public AutoDetect()
        {
     
            port.DataReceived += new SerialDataReceivedEventHandler(port_DataReceived);
           
            // A value of 0 means no match. portFound is not cleared, so it keeps any earlier value
            // when nothing answers.
            baudFound = 0;
  
      foreach (string currentPort in ports)
            {
                foreach (int baud in bauds)
                {

                    // The break below leaves only the baud loop, so this check makes later ports
                    // skip all their rates and the first match wins.
                    if (baudFound == 0)
                    {
                        bool bOpenOk = openPort(currentPort, baud);

                        if (bOpenOk)
                        {
                // check to see if IMU  is already in  debug mode
                 // if is in debug mode, need to reset the baud rate , so we need port access

                            bRxData = false;
                            // The flags and text are reset before each command, so bytes from an
                            // earlier attempt are not counted.
                            bRxDebugString = false;
                            szRxText = "";
                             WriteSerialAutoDetectData(port, "=debug,1\r");
                             // At 9600 baud with 8N1 framing, about 960 bytes arrive per second,
                             // so 60 ms allows roughly 57 bytes of reply.
                             Sleep(60);
                               if (bRxData && bRxDebugString)
                               {
                                     portFound = currentPort;
                                    baudFound = baud;
                                    WriteSerialAutoDetectData(port, "=debug,0\r");  // mode data
                                    WriteSerialAutoDetectData(port, "=config,0\r");  // continous mode
                                      // Breaking here skips port.Close, so the matched port stays
                                      // open until the worker thread closes it.
                                      break;
                               }

                              else if (bRxData)
                               {
                                // A port that sent bytes but not the debug reply gets the command
                                // once more and another 60 ms wait.
                                WriteSerialAutoDetectData(port, "=debug,1\r");
                                Sleep(60);

                                  if (bRxDebugString)
                                  {
                                      portFound = currentPort;
                                      baudFound = baud;
                                      WriteSerialAutoDetectData(port, "=debug,0\r");  // mode data
                                      WriteSerialAutoDetectData(port, "=config,0\r");  // continous mode
                                      break;
                                  }
                               }

                               // The same SerialPort object is reused, and its name and baud can
                               // only be changed while it is closed.
                               port.Close();
                        }

                    }

                }
            }              

            // Delegates compare by target and method, so removing a new instance detaches the
            // handler added earlier.
            port.DataReceived -= new SerialDataReceivedEventHandler(port_DataReceived);

            Thread workerThread = new Thread(this.CloseSerialOnExit);
            // Start the work...
            workerThread.Start();
        }


        public void CloseSerialOnExit()
        {
            try
            {
                port.Close();
                
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(exp.Message);
                System.Console.WriteLine("CloseSerialOnExit: Can't Close port ");
            }
        }



    private void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
     {
          try
          {
            if (port.IsOpen)
         {
               // The handler runs on a thread other than the scan, which reads the flags only
               // after its sleep.
               int bytes = port.BytesToRead;
               if (bytes > 0)  // if something is there
                {
                 // read it
                 byte[] receivedData = new byte[bytes];
                 port.Read(receivedData, 0, receivedData.Length);
                     bRxData = true;
                   // The text of every read since the last command is kept, so a reply split
                   // across two reads is still found.
                   szRxText += System.Text.Encoding.UTF8.GetString(receivedData);
                   if (szRxText.Contains("DEBUG,1"))
                   {
                    bRxDebugString = true;
                   }
                 
            }//if bytes
          }  // if port is open
          }
          catch (Exception)
          {
              // The scan closed the port between the open check and the read.
          }
     }





        /// <summary>
        /// Configures 8 data bits, no parity and one stop bit. Any exception, such as a port
        /// already in use, makes it return false.
        /// </summary>
        private bool openPort(string portName, int baud)
        {
            bool retVal = true;

            try
            {
                port.PortName = portName;
                port.BaudRate = baud;
                port.DataBits = 8;
                port.Parity = Parity.None;
                port.StopBits = StopBits.One;


                port.Open();
            }
            catch (Exception ex)
            {

                System.Console.WriteLine("Exception caught: {0}", ex.Message);
                retVal = false;
            }

            return retVal;
        }



public void WriteSerialAutoDetectData(SerialPort spSerialPort, string szMsg)
{
	  try
	  {
        // WriteLine appends the port's NewLine after the message, which already ends in a carriage
        // return. Write errors are shown, not rethrown, so the scan continues.
        spSerialPort.WriteLine(szMsg);

      }
	  catch (Exception exp)
	  {
         System.Windows.Forms.MessageBox.Show("serial Port write Problem");
		 System.Console.WriteLine("Exception caught: {0}", exp.Message);
      }
}

   private void Sleep(int iMilliSeconds)
   {
      Thread.Sleep(iMilliSeconds); 
   }
     
    }
}
