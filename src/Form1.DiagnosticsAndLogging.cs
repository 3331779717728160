/*
 * Drives the diagnostics and logging tabs of the form. The button handlers either auto-detect the
 * serial port or reuse a known one. They set up the port, device statistics and board info once,
 * guarded by flags on zImuDevice. They then attach MonitorSP_DataReceived, with
 * eSerialPortReadType choosing whether received data is handled as diagnostics or logging. Most
 * runs end by detaching that handler and closing the port on a new thread through
 * CloseMainSerialOnExit. Recording writes a 16-page metadata header to the open binary file before
 * attaching the handler. A separate conversion step passes a recorded binary file to
 * ImuBinaryParser, which writes a CSV and an error text file.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO.Ports;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Linq;
 
namespace IMU_SDK_TABBED
{
    public partial class Form1 : Form
    {
        #region Button_Logic_Diagnostics
        /// <summary>
        /// Runs either the full diagnostics report or, when rbDiagsRunDiagsReport is not checked,
        /// only the BIT check shown in a BitStatus dialog. The tab control is disabled while it
        /// runs. All work happens on the UI thread, mixing blocking Sleep calls with
        /// Application.DoEvents so the form can repaint.
        /// </summary>
        private void btnStartDiagnostics_Click_1(object sender, EventArgs e)
        {
           tbIMUAlInOne.Enabled = false;

           // blnIsDiagConfigured limits the tab clear to the first run; later runs leave the tab
           // as it was.
           if (zImuDevice.blnIsDiagConfigured == false)
           {
              ProcessClearDiagTab();
              zImuDevice.blnIsDiagConfigured = true;
           }

           // A null port or a zero baud rate means no connection is known yet. AutoDetect is
           // constructed, and its static portFound and baudFound are read back; the port object
           // itself comes from the instance's port field. If either is still unset afterwards, the
           // red message is shown here and the check below falls through to the Cannot Connect
           // box.
           if ((comPort == null) || (iBaudRate == 0))
           {
               AutoDetect zAutoDetect = new AutoDetect();

               comPort = AutoDetect.portFound;
               iBaudRate = AutoDetect.baudFound;
               zImuDevice.spUUTComPort = zAutoDetect.port;

               if ((comPort != null) && (iBaudRate != 0))
               {
                   tbDiagMessages.Clear();
                   SetComboBoxPortsInit();
                   tbDiagMessages.ForeColor = System.Drawing.Color.Black;
               }
               else
               {
                   tbDiagMessages.Clear();
                   tbDiagMessages.Text = "Please Check Comms or Power: Cannot Connect to Device";
                   tbDiagMessages.ForeColor = System.Drawing.Color.Red;
               }
           };

           if ((comPort != null) && (iBaudRate != 0))
           {
              if (rbDiagsRunDiagsReport.Checked == true)
              {
               // The results group is shown and the Start button hidden, so it cannot be clicked
               // again until the report finishes and brings it back.
               gbDiagDiagnosticsResults.Visible = true;
               Application.DoEvents();

               btnStartDiagnostics.Visible = false;
               pbImuDiagsProgress.Value = 2;

               // Port setup and device statistics run once; blnComPortInitialized stops later runs
               // from repeating them.
               if (zImuDevice.blnComPortInitialized == false)
               {
                  SetMainComPortInit(comPort, iBaudRate);
                  SetDeviceStatsInit();
                  zImuDevice.blnComPortInitialized = true;
               };

               Application.DoEvents();
               // Board info is fetched only once; blnDeviceInfoPresent stays true afterwards, and
               // the BIT-only branch below depends on it.
               if (zImuDevice.blnDeviceInfoPresent == false)
               {
                  txbStatusBox.Text = "Getting Board Info";
                  GetBoardInfo(ref zImuDevice);
                  zImuDevice.blnDeviceInfoPresent = true;
               };

               Application.DoEvents();
               pbImuDiagsProgress.Value = 3;
               Application.DoEvents();
               pbImuDiagsProgress.Value = 7;
             
               tbDiagMessages.AppendText("Starting Diagnostics Report\r\n");
               // The BIT step below runs only when intConnectionRetrys, as left after this call,
               // is still below MAX_COMMAND_RETRIES.
               ProcessCollectingDiags(zImuDevice.spUUTComPort);

               //If we don't have comm issues proceed with the BIT
               if (intConnectionRetrys < MAX_COMMAND_RETRIES)
               {
                 // The read type is IMU_LOGGING while the first BIT check is sent. It is then
                 // switched to IMU_DIAGS before MonitorSP_DataReceived is attached, so data
                 // reaching that handler afterwards is read as diagnostics.
                 eSerialPortReadType = SerialReadTypeEnum.IMU_LOGGING;
                 zImuDevice.blnIsBITFrame = false;
                 ProcessSendBitErrorCheck();
                 // The heartbeat runs at 4000 ms with intConnectionWatchdog set to 1; the same
                 // setup is repeated in every handler here that starts the heartbeat.
                 timerHeartBeat.Interval = 4000;
                 intConnectionWatchdog = 1;
                 timerHeartBeat.Start();
                 intConnectionWatchdog = 1;
                 eSerialPortReadType = SerialReadTypeEnum.IMU_DIAGS;
                 zImuDevice.spUUTComPort.DataReceived += new SerialDataReceivedEventHandler(MonitorSP_DataReceived);
                 zImuDevice.blnIsDataEventHandlerConnected = true;
                 Application.DoEvents();

                 // The port is opened only if closed, followed by a 500 ms pause before the retry
                 // loop sends again.
                 if (zImuDevice.spUUTComPort.IsOpen == false)
                 {
                    zImuDevice.spUUTComPort.Open();
                    Sleep(500);
                 };

                 // strImuBITString is emptied first, so a result left over from an earlier run
                 // cannot end the loop at once. The BIT check is then resent about once a second
                 // until the string is no longer empty or ten attempts have passed. The wait is
                 // therefore about 10 seconds at most, plus DoEvents time.
                 int iRetry = 0;
                 sb.Clear();
                 sb.Length = 0;
                 strImuBITString = "";
                 while ((strImuBITString == "") && (iRetry < 10))
                 {
                   ProcessSendBitErrorCheck();
                   Sleep(1000);
                   Application.DoEvents();
                   iRetry++; 
                 }

                 // A further 2 s of waiting with message pumping comes before teardown.
                 Sleep(2000);
                 Application.DoEvents();
               
                 try
                 {
                    // Teardown stops the heartbeat and detaches the handler. It then starts
                    // CloseMainSerialOnExit on a new thread without waiting for it. Any exception
                    // here is dropped, so the completion steps below still run.
                    timerHeartBeat.Stop();
                    timerHeartBeat.Interval = 4000;
                    if (zImuDevice.spUUTComPort.IsOpen == true)
                    {
                       zImuDevice.spUUTComPort.DataReceived -= new SerialDataReceivedEventHandler(MonitorSP_DataReceived);
                       zImuDevice.spUUTComPort.DataReceived += null;
                       zImuDevice.blnIsDataEventHandlerConnected = false;
                       Thread z2Thread = new Thread(new ThreadStart(this.CloseMainSerialOnExit));
                       z2Thread.Start();
                    }
               
                   }
                   catch (Exception ex)
                   {
                   }
               
                
                }

                 // These completion steps run whether or not the BIT step ran, so the progress bar
                 // resets and the Start button comes back in both cases.
                 pbImuDiagsProgress.Value = 100;
                 Sleep(500);
                 tbDiagMessages.AppendText("Completed Diagnostics Report\r\n");
                 Application.DoEvents();
                 btnStartDiagnostics.Visible = true;
                 pbImuDiagsProgress.Value = 0;
              }

              else
              { 
                  // The BIT-only branch never fetches board info itself. blnDeviceInfoPresent must
                  // already be true, as the report and logging handlers leave it after
                  // GetBoardInfo; otherwise the not-connected message appears.
                  if (zImuDevice.blnComPortInitialized == false)
                  {
                      SetMainComPortInit(comPort, iBaudRate);
                      SetDeviceStatsInit();
                      zImuDevice.blnComPortInitialized = true;
                  };

                  Application.DoEvents();

                  if (zImuDevice.blnDeviceInfoPresent == true)
                  {
                      zImuDevice.blnIsBITFrame = false;

                      if (zImuDevice.spUUTComPort.IsOpen == false)
                      {
                          zImuDevice.spUUTComPort.Open();
                          Sleep(500);
                      };

                      // ProcessTestComms must return true before the heartbeat starts and the
                      // handler is attached. In this branch the read type is set right after
                      // attaching, and no IMU_LOGGING step comes before it.
                      if (ProcessTestComms())
                      {
                          timerHeartBeat.Interval = 4000;
                          intConnectionWatchdog = 1;
                          timerHeartBeat.Start();
                          intConnectionWatchdog = 1;

                          zImuDevice.spUUTComPort.DataReceived += new SerialDataReceivedEventHandler(MonitorSP_DataReceived);
                          eSerialPortReadType = SerialReadTypeEnum.IMU_DIAGS;
                          zImuDevice.blnIsDataEventHandlerConnected = true;

                          tbDiagMessages.AppendText("Starting BIT Diagnostics Report..Please wait\r\n");
                          int iRetry = 0;

                          strImuBITString = "";
                          // This is the same resend loop as in the report: at most ten attempts
                          // about a second apart, ending early once strImuBITString is non-empty.
                          while ((strImuBITString == "") && (iRetry < 10))
                          {
                              ProcessSendBitErrorCheck();
                              Sleep(1000);
                              Application.DoEvents();
                              iRetry++;
                          }

                          Application.DoEvents();

                          // The dialog receives the form and zImuDevice.zUnitGen. Because it is
                          // modal, the teardown below runs only after the user closes it.
                          BitStatus zBitStatus = new BitStatus(this, zImuDevice.zUnitGen);
                          zBitStatus.ShowDialog();
                          zBitStatus.Dispose();
                         
                          try
                          {
                              timerHeartBeat.Stop();
                              timerHeartBeat.Interval = 4000;
                              if (zImuDevice.spUUTComPort.IsOpen == true)
                              {
                                  zImuDevice.spUUTComPort.DataReceived -= new SerialDataReceivedEventHandler(MonitorSP_DataReceived);
                                  zImuDevice.spUUTComPort.DataReceived += null;
                                  zImuDevice.blnIsDataEventHandlerConnected = false;
                                  Thread z2Thread = new Thread(new ThreadStart(this.CloseMainSerialOnExit));
                                  z2Thread.Start();
                              }

                          }
                          catch (Exception ex)
                          {
                          }
                          tbDiagMessages.AppendText("Completed BIT Diagnostics Report\r\n");
                      }
                      else
                      {
                          MessageBox.Show("Please Check Comms: Cannot Connect to Device\r\n");
                      }
                  }

                  else
                  {
                      MessageBox.Show("Not Connected to Device: Connect to Device Using Dashboard or Run Diag Report\r\n");
                  }
              }
           } 
           else
           {
              MessageBox.Show("Please Check Comms: Cannot Connect to Device\r\n");
           };

           // Reached on every path that does not throw, including both Cannot Connect messages, so
           // the tab control is enabled again.
           tbIMUAlInOne.Enabled = true;
        }

        /// <summary>
        /// Ends a diagnostics connection. The heartbeat is stopped first. If the port is open, the
        /// handler is detached, the port is closed on a worker thread, and the UI thread then
        /// blocks for a fixed 3 s. Any exception, for example from a null spUUTComPort, is dropped.
        /// </summary>
        private void btnSTOPDiagnostics_Click(object sender, EventArgs e)
        {
            try
            {
               timerHeartBeat.Stop();
               if (zImuDevice.spUUTComPort.IsOpen == true)
               {
                  zImuDevice.spUUTComPort.DataReceived -= new SerialDataReceivedEventHandler(MonitorSP_DataReceived);
                  zImuDevice.spUUTComPort.DataReceived += null;
                  Thread z2Thread = new Thread(new ThreadStart(this.CloseMainSerialOnExit));
                  z2Thread.Start();
                  Sleep(3000);
               }
               
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region Button_Logic_Logging
        /// <summary>
        /// Starts streaming without writing a file. comPort and iBaudRate must already be set;
        /// unlike the record and diagnostics handlers, this one does not auto-detect. An open port
        /// is first detached and closed on a worker thread, followed by a 2 s wait, so streaming
        /// starts from a port opened below.
        /// </summary>
        private void btnLoggingLiveStreamStart_Click(object sender, EventArgs e)
        {
            if ((comPort != null) && (iBaudRate != 0))
            {
                  zImuDevice.blnIsLoggingRunning = true;
                  timerHeartBeat.Stop();
                  if (zImuDevice.spUUTComPort.IsOpen == true)
                  {
                     zImuDevice.spUUTComPort.DataReceived -= new SerialDataReceivedEventHandler(MonitorSP_DataReceived);
                     zImuDevice.blnIsDataEventHandlerConnected = false;
                     Thread z2Thread = new Thread(new ThreadStart(this.CloseMainSerialOnExit));
                     z2Thread.Start();
                     Sleep(2000);
                  }

                  // All logging buttons are hidden; only the live-stream Stop button is shown
                  // again further down.
                  btnLoggingLiveStreamStart.Visible = false;
                  btnLoggingStart.Visible = false;
                  btnLoggingStop.Visible = false;
                  btnLoggingLiveStreamStop.Visible = false;
                  btnDCConvertLogFile.Visible = false;

                  if (zImuDevice.blnComPortInitialized == false)
                  {
                      SetMainComPortInit(comPort, iBaudRate);
                      SetDeviceStatsInit();
                      zImuDevice.blnComPortInitialized = true;
                  };

                  if (zImuDevice.blnDeviceInfoPresent == false)
                  {
                      tbLoggingMessages.AppendText("Getting Board Info\r\n");
                      GetBoardInfo(ref zImuDevice);
                      zImuDevice.blnDeviceInfoPresent = true;
                  };

                  // The elapsed time is reset to zero before timerLoggingElapsed starts, so the
                  // display counts from this stream's start.
                  tsMainFormElapsedTime = new TimeSpan(0, 0, 0, 0, 0);//00:00:00;
                  //Start Timer
                  timerLoggingElapsed.Start();

                  // Message, CRC and sequence counters, and their text boxes, are reset so the
                  // live-stream totals start at zero; the first frame sets the expected sequence.
                  intLoggingMessageCount = 0;
                  zImuDevice.zDeviceStats.intUUTCrcErrors = 0;
                  intImuCrcError = 0;
                  intImuSeqNumError = 0;
                  zImuDevice.zDeviceStats.intUUTValidFrames = 0;
                  tbDCCrcFailures.Text = "0";
                  tbDCSeqErrors.Text = "0";

                  // The status timer runs for the whole stream and is stopped only by the
                  // live-stream Stop handler.
                  tmrProcessStatus.Enabled = true;
                  tmrProcessStatus.Start();

                  btnLoggingLiveStreamStop.Visible = true;
                  tbLoggingMessages.AppendText("Starting Live Data Stream\r\n");

                  eSerialPortReadType = SerialReadTypeEnum.IMU_LOGGING;

                  // The heartbeat is started before its interval is set to 4000 ms. The handler is
                  // attached while the port may still be closed, and the port is opened after a 1
                  // ms sleep.
                  timerHeartBeat.Start();
                  timerHeartBeat.Interval = 4000;
                  intConnectionWatchdog = 1;
                  zImuDevice.spUUTComPort.DataReceived += new SerialDataReceivedEventHandler(MonitorSP_DataReceived);
                  zImuDevice.blnIsDataEventHandlerConnected = true;

                  Sleep(1);

                  if (zImuDevice.spUUTComPort.IsOpen == false)
                  {
                    // A failed Open is written to the status box through Invoke. The buttons stay
                    // as set above, so the live Stop button remains the only way back.
                    try
                    {
                      zImuDevice.spUUTComPort.Open();
                    }
                    catch (Exception Ex)
                    {
                       this.txbStatusBox.Invoke(new EventHandler(delegate
                       {
                       this.txbStatusBox.AppendText(Ex.Message);

                       }));
                       
                     }
                  };
               }
            else
            {
               // Shown when no port or baud rate is known; nothing else changes.
               MessageBox.Show("Please Check Comms: Cannot Connect to Device");
            };
        }

        /// <summary>
        /// Stops the live stream. Timers are stopped and the record Start button re-enabled. If the
        /// port is open, buffers are cleared and the port is closed on a worker thread. The UI
        /// thread then polls every 50 ms with a wait cursor until IsOpen turns false. Exceptions
        /// are dropped; one thrown before the buttons are restored leaves them hidden.
        /// </summary>
        private void btnLoggingLiveStreamStop_Click(object sender, EventArgs e)
        {
            try
            {
               tbLoggingMessages.AppendText("Stopping Live Data Stream\r\n");

               //Stop our timer
               timerLoggingElapsed.Stop();

               tmrProcessStatus.Stop();
               timerHeartBeat.Stop();
               btnLoggingStart.Enabled = true;

               // The handler is removed and the buttons come back even when the port never opened
               // or was lost.
               zImuDevice.spUUTComPort.DataReceived -= new SerialDataReceivedEventHandler(MonitorSP_DataReceived);
               zImuDevice.spUUTComPort.DataReceived += null;
               zImuDevice.blnIsDataEventHandlerConnected = false;
               if (zImuDevice.spUUTComPort.IsOpen == true)
                 {
                   this.Cursor = Cursors.WaitCursor;
                   ClearUUTCOMBuffers();
                   Thread z2Thread = new Thread(new ThreadStart(this.CloseMainSerialOnExit));
                   z2Thread.Start();

                   while (zImuDevice.spUUTComPort.IsOpen == true)
                   {
                     Sleep(50);
                    }
                 }

               // All buttons come back; the live Stop button was never hidden here.
               // blnIsLoggingRunning is cleared only after any open port has closed.
               btnLoggingLiveStreamStart.Visible = true;
               btnLoggingStart.Visible = true;
               btnLoggingStop.Visible = true;
               btnDCConvertLogFile.Visible = true;
               zImuDevice.blnIsLoggingRunning = false;

               //If data was recieved show the convert button
               btnDCConvertLogFile.Visible = true;
               this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Records the stream to the binary file chosen with btnLoggingSaveFile_Click. When no port
        /// is known, it auto-detects like the diagnostics handler but reports in the status box.
        /// The chosen path must be non-empty and name an existing file. A non-empty path that does
        /// not exist does nothing and shows no message.
        /// </summary>
        private void btnLoggingStart_Click(object sender, EventArgs e)
        {
           if ((comPort == null) || (iBaudRate == 0))
           {
             AutoDetect zAutoDetect = new AutoDetect();

             comPort = AutoDetect.portFound;
             iBaudRate = AutoDetect.baudFound;
             zImuDevice.spUUTComPort = zAutoDetect.port;

             if ((comPort != null) && (iBaudRate != 0))
             {
                  txbStatusBox.Clear();
                  SetComboBoxPortsInit();
                  txbStatusBox.ForeColor = System.Drawing.Color.Black;
             }
             else
              {
                 txbStatusBox.Clear();
                 txbStatusBox.Text = "Please Check Comms or Power: Cannot Connect to Device";
                 txbStatusBox.ForeColor = System.Drawing.Color.Red;
              }
            };

          if ((comPort != null) && (iBaudRate != 0))
          {
             if ((tbLoggingSaveBinaryFile.Text != "") && (tbLoggingSaveBinaryFile.Text != null))
             {
               if (System.IO.File.Exists(tbLoggingSaveBinaryFile.Text))
               {
                  
                  // Both running flags are set before the data-rate check. On a refused rate, the
                  // stop handler called below clears the record flag.
                  zImuDevice.blnIsLoggingRunning = true;
                  zImuDevice.blnIsRecordLoggingRunning = true;

                  timerHeartBeat.Stop();

                  // An open port is first detached and closed on a worker thread, with a 2 s wait,
                  // before anything is written to the file.
                  if (zImuDevice.spUUTComPort.IsOpen == true)
                  {
                     zImuDevice.spUUTComPort.DataReceived -= new SerialDataReceivedEventHandler(MonitorSP_DataReceived);
                     zImuDevice.blnIsDataEventHandlerConnected = false;
                     Thread z2Thread = new Thread(new ThreadStart(this.CloseMainSerialOnExit));
                     z2Thread.Start();
                     Sleep(2000);
                  }

                  btnLoggingLiveStreamStart.Visible = false;
                  btnLoggingLiveStreamStop.Visible = false;
                  btnLoggingStart.Visible = false;
                  btnDCConvertLogFile.Visible = false;

                  // The file size box is cleared, and the Start button is disabled as well as
                  // hidden; the Stop handlers enable it again.
                  tbLoggingFileSize.Text = "";
                 

                  btnLoggingStart.Enabled = false;

                  tsMainFormElapsedTime = new TimeSpan(0, 0, 0, 0, 0);//00:00:00;
                  
                  //Start Timer Status
                  tmrProcessStatus.Enabled = true;
                  tmrProcessStatus.Start();

                 
                  // Port setup and board info run once each, guarded by the same flags as the
                  // diagnostics handler.
                  if (zImuDevice.blnComPortInitialized == false)
                  {
                      SetMainComPortInit(comPort, iBaudRate);
                      SetDeviceStatsInit();
                      zImuDevice.blnComPortInitialized = true;
                  };

                  if (zImuDevice.blnDeviceInfoPresent == false)
                  {
                      tbLoggingMessages.AppendText("Getting Board Info\r\n");
                      GetBoardInfo(ref zImuDevice);
                      zImuDevice.blnDeviceInfoPresent = true;
                  };

                  //Prevent File Logging at higher Data rates
                  if ((zImuDevice.zConfigSettings.strDataRate != "5000") &&
                     (zImuDevice.zConfigSettings.strDataRate != "3600"))
                  {

                  //Start Timer Record
                  timerLoggingElapsedRecord.Start();
                  // Recording goes ahead only when strDataRate is neither "5000" nor "3600". The
                  // comparison is on strings, so any other text, including an empty rate, passes.
                  tbLoggingMessages.AppendText("Started Recording Data Stream\r\n");

                  // Counters are reset so the totals shown cover this recording only; the first
                  // frame sets the expected sequence.
                  intLoggingMessageCount = 0;
                  intImuCrcError = 0;
                  intImuSeqNumError = 0;
                  zImuDevice.zDeviceStats.intUUTValidFrames = 0;
                  zImuDevice.zDeviceStats.intUUTCrcErrors = 0;
                  // IMU_LOGGING is set before the handler is attached, so the first received bytes
                  // are read as logging data.
                  eSerialPortReadType = SerialReadTypeEnum.IMU_LOGGING;

                  intConnectionWatchdog = 1;
                  timerHeartBeat.Interval = 4000;
                  timerHeartBeat.Start();
                  intConnectionWatchdog = 1;

                  // Write Meta Data
                  for (int i = 0; i <= 15; i++)
                  {
                      // Get Metadata List
                      List<byte> MetadataList = GetMetadata(i);
                      // Write Metadata page
                      foreach (Byte metadataByte in MetadataList)
                      {
                          // Each page from GetMetadata is written byte by byte to
                          // IMUBinaryFileHandle for indexes 0 to 15. That gives 16 pages of 32
                          // bytes, 512 bytes in all, as long as no page's text runs over its
                          // space.
                          zImuDevice.IMUBinaryFileHandle.Write(Convert.ToByte(metadataByte));
                      }
                      // Set to 0 for Metadata header, page then total packets
                      zImuDevice.intTotalFrameCount = 0;
                      // The frame count and both sync flags are reset in every pass, so they are
                      // zero and false once the header is written and before any data arrives
                      // through the handler.
                      zImuDevice.bSynchronized = false;
                      zImuDevice.bHeaderFound = false;
                  }

                  // The handler is attached only after all 16 metadata pages are written.
                  zImuDevice.spUUTComPort.DataReceived += new SerialDataReceivedEventHandler(MonitorSP_DataReceived);
                  zImuDevice.blnIsDataEventHandlerConnected = true;

                  Sleep(1);
                  // The port is opened if closed, with a 500 ms pause; an Open failure goes to the
                  // status box through Invoke.
                  if (zImuDevice.spUUTComPort.IsOpen == false)
                  {
                    try
                    {
                      zImuDevice.spUUTComPort.Open();
                      Sleep(500);
                    }
                  catch (Exception Ex)
                  {
                    this.txbStatusBox.Invoke(new EventHandler(delegate
                    {
                      this.txbStatusBox.AppendText(Ex.Message);

                    }));

                  }
                  };
                  }
               else
                  {
                     // For a refused rate, the stop handler is called directly to undo the state
                     // set above. The record timer is stopped as well, though on this path it was
                     // never started.
                     MessageBox.Show("Due to PC speed limitations, data logging to a file not supported above 1000Hz.");
                     btnLoggingStop_Click(sender, e);
                     timerLoggingElapsedRecord.Stop();
                     return;
                  }
                }
             }
             else
                {
                    // Shown when no file path has been chosen; no flags or buttons have been
                    // changed at this point.
                    MessageBox.Show("Please Browse for a File to Record");
                    return;
                }
           }
           else
              {
                  MessageBox.Show("Please Check Comms: Cannot Connect to Device");
              }
        }

           // To get Metadata messages
           // index is message to get
            private List<byte> GetMetadata(int iMetadataIndex)
            {
                // Builds one metadata page. Each page holds four sync bytes FE 81 FF DA, the index
                // as one byte, the ASCII text chosen for that index, then 0x03 filler up to 32
                // bytes. Index 0 has no text, so its page is the five leading bytes plus 27
                // fillers. For example, index 5 with a data rate of "1000" gives FE 81 FF DA 05 31
                // 30 30 30, followed by 23 bytes of 0x03.
                List<byte> ByteList = new List<byte>();
                String strString = "";
                // Add sync bytes
                ByteList.Add((byte)0xFE);
                ByteList.Add((byte)0x81);
                ByteList.Add((byte)0xFF);
                ByteList.Add((byte)0xDA);
                // Index
                ByteList.Add(Convert.ToByte(iMetadataIndex));
                // based on index get string to send
                if (iMetadataIndex == 1)
                {
                    // zDeviceType is a form field here, not the value GetDeviceType returns in the
                    // save-file handler.
                    strString = zDeviceType;
                }
                else if(iMetadataIndex == 2)
                {
                    strString = zImuDevice.strUUTSerialNumber;
                }
                else if (iMetadataIndex == 3)
                {
                    // The timestamp uses DateTime.Now in the current culture's default format, so
                    // its text and length depend on the PC's settings.
                    strString = DateTime.Now.ToString();
                }
                else if (iMetadataIndex == 4)
                {
                    strString = zImuDevice.zConfigSettings.strOutputFormat;
                }
                else if (iMetadataIndex == 5)
                {
                    strString = zImuDevice.zConfigSettings.strDataRate;
                }
                else if (iMetadataIndex == 6)
                {
                    // check for Gyro Filt Type
                    if(cbFilterTypeGyro.Text.Contains("menu"))
                    {
                        // When the gyro filter box text contains "menu", the text of
                        // cbCfgFilttypeSelect is recorded instead of the stored setting. Index 9
                        // does the same for the accelerometer box.
                        strString = cbCfgFilttypeSelect.Text;  // Select  filter type in Dropdown
                    }
                    else
                    {
                        strString = zImuDevice.zConfigSettings.strFiltTypeGyro; //Gyro Filter type
                    }
                }
                else if (iMetadataIndex == 7)
                {
                    strString = zImuDevice.zConfigSettings.strRotFmt;  //Rotation Format
                }
                else if (iMetadataIndex == 8)
                {
                    // Rotational units pass through CheckGyroUnits, which depends on the rotation
                    // format stored for index 7.
                    strString = CheckGyroUnits(zImuDevice.zConfigSettings.strRotUnits);  // Rotational Units
                }

                else if (iMetadataIndex == 9)
                { 
                    // check for Accels Filt Type
                    if(cbFilterTypeAcccels.Text.Contains("menu"))
                    {
                        strString = cbCfgFilttypeSelect.Text; // Select filter type in Dropdown
                    }   
                    else
                    {
                        strString = zImuDevice.zConfigSettings.strFiltTypeAccel; //Accels Filter type
                    }
                }
                else if (iMetadataIndex == 10)
                { 
                    strString = zImuDevice.zConfigSettings.strLinFmt;   // Linear Format       
                }

                else if (iMetadataIndex == 11)
                {
                    strString = zImuDevice.zConfigSettings.strLinUnits; // Linear Units
                }
                else if (iMetadataIndex == 12)
                { 
                    strString = zImuDevice.zConfigSettings.strTempUnits; // Temp Units
                }
                else if (iMetadataIndex == 13)
                {
                    strString = zImuDevice.zConfigSettings.strFiltEnable; // Filter Enable
                }
                else if (iMetadataIndex == 14)
                {
                    strString = zImuDevice.zConfigSettings.strMsync;  // MSYNC Input Mode
                }
                else if (iMetadataIndex == 15)
                {
                    strString = zImuDevice.zConfigSettings.strBaudRate; // Output Baud Rate
                }

                // Convert to bytes for return
                // Converting string to ASCII Value 
                if (strString != null && strString != "")
                {
                    // Each char becomes one byte through Convert.ToByte, which throws
                    // OverflowException for characters above 255. The text is not trimmed, so more
                    // than 27 characters makes the page longer than 32 bytes and the loop below
                    // adds no filler.
                    foreach (char chString in strString)
                    {
                        ByteList.Add(Convert.ToByte(chString));
                    }
                }
                // Fill rest of page with 0X03
                while (ByteList.Count < 32) // 32 byte page size
                {
                    // Pads with 0x03 until the page reaches exactly 32 bytes when the text fits.
                    ByteList.Add((byte)0x03);
                }
                return ByteList;
            }

            // Check to see if Units need to be converted to radians if filt type is "Rate"
            private string CheckGyroUnits(string zUnit)
            {
                // When the rotation format is "rate" in any letter case, a unit of "radians" in
                // any case returns "RADIANS/SEC" and every other unit returns "Degrees/Sec". Any
                // other format returns the unit unchanged. For example, format "Rate" with unit
                // "Degrees" gives "Degrees/Sec", while "Angle" with "Degrees" gives "Degrees". A
                // null format, or a null unit under "rate", throws NullReferenceException.
                if (zImuDevice.zConfigSettings.strRotFmt.ToLower() == "rate")
                {
                    if (zUnit.ToLower() == "radians")
                    {
                        return "RADIANS/SEC";
                    }
                    else 
                    {
                        return "Degrees/Sec";
                    }
                }
                else // Format = "Angle" so No units to convert
                {
                    return zUnit;
                }
            }


        /// <summary>
        /// Ends a recording or undoes a refused one. The record flag is cleared first, and the
        /// elapsed and heartbeat timers are stopped, but not the status timer. All steps from
        /// detaching the handler to clearing the path run only while the port is open. The UI
        /// thread polls every 50 ms until the worker thread has closed the port. Only then is the
        /// file size read and the binary handle closed, so the file closes after the port.
        /// </summary>
        private void btnLoggingStop_Click(object sender, EventArgs e)
        {
            try
            {
              this.Cursor = Cursors.WaitCursor;
              zImuDevice.blnIsRecordLoggingRunning = false;

              //Stop our timer
              timerLoggingElapsed.Stop();
              timerHeartBeat.Stop();

              btnLoggingStart.Enabled = true;
              btnLoggingStart.Visible = true;
            
              if (zImuDevice.spUUTComPort.IsOpen == true)
              {
                 zImuDevice.spUUTComPort.DataReceived -= new SerialDataReceivedEventHandler(MonitorSP_DataReceived);
                 zImuDevice.spUUTComPort.DataReceived += null;
                 zImuDevice.blnIsDataEventHandlerConnected = false;
                 Thread z2Thread = new Thread(new ThreadStart(this.CloseMainSerialOnExit));
                 z2Thread.Start();

                 while (zImuDevice.spUUTComPort.IsOpen == true)
                 {
                   Sleep(50);
                 }

                if (System.IO.File.Exists(zImuDevice.IMUBinaryFileName))
                {
                    FileInfo zLoggingFileName = new FileInfo(zImuDevice.IMUBinaryFileName);
                    // The size text is built from the file's length on disk, for example 1536
                    // bytes shows as 1.5KB.
                    tbLoggingFileSize.Text = GetSizeString(zLoggingFileName.Length);
                    // The handle is closed only when the file named by IMUBinaryFileName exists.
                    zImuDevice.IMUBinaryFileHandle.Close();
                }

                timerLoggingElapsedRecord.Stop();

                // Clearing the path means btnLoggingStart_Click shows the Browse message until a
                // new file is chosen.
                tbLoggingSaveBinaryFile.Text = "";
                zImuDevice.blnIsLoggingRunning = false;

                tbLoggingMessages.AppendText("Stopping Recorded Data Stream\r\n");
              }

              // Every logging button comes back here whether or not the port was open, including
              // both live-stream buttons.
              btnLoggingLiveStreamStart.Visible = true;
              btnLoggingLiveStreamStop.Visible = true;
              btnLoggingStart.Visible = true;

              //If data was recieved show the convert button
              btnDCConvertLogFile.Visible = true;
            
              // Collection is switched off; choosing a new file with btnLoggingSaveFile_Click
              // switches it on again.
              zImuDevice.blnBinaryCollectionEnabled = false;

              this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Picks the largest 1024-based unit not above the length and rounds to two decimals. Below
        /// 1024 the plain byte count is returned with no suffix. For example, 1536 gives "1.5KB",
        /// 1048576 gives "1MB" and 500 gives "500". The number is formatted with the current
        /// culture, so the decimal separator may be a comma.
        /// </summary>
        private string GetSizeString(long length)
        {
            long KB = 1024;
            long MB = KB * 1024;
            long GB = MB * 1024;
            long TB = GB * 1024;
            double size = length;
            string suffix = "";
            if (length >= TB)
            {
                size = Math.Round((double)length / TB, 2);
                suffix = "TB";
            }
            else if (length >= GB)
            {
                size = Math.Round((double)length / GB, 2);
                suffix = "GB";
            }
            else if (length >= MB)
            {
                size = Math.Round((double)length / MB, 2);
                suffix = "MB";
            }
            else if (length >= KB)
            {
                size = Math.Round((double)length / KB, 2);
                suffix = "KB";
            }

            return size + suffix;
        }

        /// <summary>
        /// Converts a recorded binary file to CSV. The text box only gates the run: the file read
        /// is zImuDevice.IMUParseBinaryFileName, and the CSV path is
        /// zImuDevice.IMUParseCsvFileName. The tab control is disabled during conversion and
        /// enabled again at the end, including when no file is selected.
        /// </summary>
        private void btnDCConvertLogFile_Click(object sender, EventArgs e)
        {
            String strDataType;
            
            strDataType = "";

            if ((tbHSReaderBinaryConvertFile.Text != null) && (tbHSReaderBinaryConvertFile.Text != ""))
            {
               tbLoggingMessages.AppendText("Converting LOG file\r\n");
               
               tsMainFormElapsedTime = new TimeSpan(0, 0, 0, 0, 0);//00:00:00; 
               tmrParserTimer.Start();

               ImuBinaryParser SdIN = new ImuBinaryParser();
               // A new buffer of IMU.RECORD_MAX_SIZE bytes is allocated on zImuDevice for each
               // conversion.
               zImuDevice.uiByteArray = new Byte[IMU.RECORD_MAX_SIZE];
               
               string strFileName = zImuDevice.IMUParseBinaryFileName;

               btnLoggingLiveStreamStart.Visible = false;
               btnLoggingLiveStreamStop.Visible = false;
               btnLoggingStop.Visible = false;
               btnLoggingStart.Visible = false;
               btnDCConvertLogFile.Visible = false;

              //Get File Info for header information
              FileInfo fileInfo = new FileInfo(zImuDevice.IMUParseBinaryFileName);
              string fileDirec = fileInfo.DirectoryName;
              string fileName = fileInfo.Name;
              // This runs before the try, so a missing binary file throws FileNotFoundException
              // here, ahead of the conversion's own error handling.
              long fileLength = fileInfo.Length;

              //The CSV goes to the name chosen with CSV File... or shown by Binary File...
              String saveFile = zImuDevice.IMUParseCsvFileName;

              //Make a similar errorfile named the same as the CSV output
              String errorFileName = Path.GetFileNameWithoutExtension(fileName) + "_" + "Error.txt";
              // The error file sits next to the binary file and is named after it:
              // "run_IMU100.bin" gives "run_IMU100_Error.txt". It is opened for append, so lines
              // from an earlier conversion remain.
              String errorFile = fileDirec + "\\" + errorFileName;

            // These boxes show the counts held before SetDeviceStatsInit is called below.
            tbDCCrcFailures.Text = zImuDevice.zDeviceStats.intUUTCrcErrors.ToString();
            tbDCSeqErrors.Text = zImuDevice.zDeviceStats.intUUTSeqNumberErrors.ToString();

            btnDCConvertLogFile.Enabled = false;

            SetDeviceStatsInit();

            //Initialize first packet Boolean to start status
            zImuDevice.blnFirstDataPacket = true;
            // Both values are set on zImuDevice, which is passed whole to ProcessParseFile.
            zImuDevice.ui8ExpectedSeq = 1; // Start CSV @ 1


            BinaryReader br = null;
            StreamWriter swInputpayloadLocation = null; // Location to write csv
            StreamWriter swInputpayloadLocationError = null; // Location to write error file

            //Disable tabControlMain to not allow file switching while doing CSV conversions
            tbIMUAlInOne.Enabled = false;
    
                // An existing CSV is never overwritten; the else branch only reports it. Because
                // the CSV must not exist, opening it with append set to true creates a new file.
                if (!System.IO.File.Exists(saveFile))
                {
                try
                {
                        // Create and read in Binary
                        br = new BinaryReader(new FileStream(strFileName, System.IO.FileMode.Open, FileAccess.Read));

                        // Open the Output Files and
                        swInputpayloadLocationError = new StreamWriter(errorFile, true);
                        swInputpayloadLocation = new StreamWriter(saveFile, true);
                        swInputpayloadLocationError.WriteLine("Error list for " + errorFileName + " \r\n");

                        // Get data type from the file name
                        string[] zFileTypeParse = Path.GetFileNameWithoutExtension(fileName).Split('_');

                        // The data type is the text after the last underscore of the binary file's
                        // name, without extension. "run_IMU100.bin" gives "IMU100", and a name
                        // with no underscore gives the whole name.
                        strDataType = zFileTypeParse.Last(); // SHOULD be Crate/IMU100/IMU101   To parse CSV properly

                       //Start File Conversion
                        SdIN.ProcessParseFile(br, swInputpayloadLocation, swInputpayloadLocationError, zImuDevice, this, strDataType);
                        
                        //Close Binary File
                        br.Close();

                        //Flush and Close output files
                        swInputpayloadLocation.Close();
                        // Both writers are closed after the reader, which flushes their buffered
                        // text to disk before the CSV size is read below.
                        swInputpayloadLocationError.Close();

                        btnLoggingLiveStreamStart.Visible = true;
                        btnLoggingLiveStreamStop.Visible = true;
                        btnLoggingStop.Visible = true;
                        btnLoggingStart.Visible = true;
                        btnDCConvertLogFile.Visible = true;

                        // Update header link information 
                        FileInfo fileInfoResults = new FileInfo(saveFile);

                        // Update with final file locations after logging is converted
                        fileName = fileInfoResults.Name;
                        fileLength = fileInfoResults.Length;


                        // The size shown is the finished CSV's, not the binary file's.
                        tblConvertFileSize.Text = GetSizeString(fileLength);
                        progressBarLoggingParse.Value = 0;
                        
                        tmrParserTimer.Stop();

                        tbLoggingMessages.AppendText("CONVERTED LOG FILE COMPLETED\r\n");
                        //Remove file names once completed
                        tbHSReaderBinaryConvertFile.Text = "";
                        // Both file boxes are cleared on success, so another conversion needs a
                        // new selection.
                        tblParsedCsvFile.Text = ""; 
                }
                catch (Exception IOEx)
                    {
                         //Close Any Open Files
                         if (br != null)
                               br.Close();

                         if (swInputpayloadLocation != null)
                               swInputpayloadLocation.Close();

                        if (swInputpayloadLocationError != null)
                               swInputpayloadLocationError.Close();
                     
                        btnLoggingLiveStreamStart.Visible = true;
                        btnLoggingLiveStreamStop.Visible = true;
                        btnLoggingStop.Visible = true;
                        btnLoggingStart.Visible = true;
                        btnDCConvertLogFile.Visible = true;

                        // Update header link information 
                        FileInfo fileInfoResults = new FileInfo(saveFile);

                        // Update with final file locations after logging is converted
                        fileName = fileInfoResults.Name;
                        // FileInfo.Length throws for a file that does not exist, so a failure
                        // before the CSV was created shows a size of "0".
                        fileLength = fileInfoResults.Exists ? fileInfoResults.Length : 0;


                        tblConvertFileSize.Text = GetSizeString(fileLength);
                        progressBarLoggingParse.Value = 0;
                        tmrParserTimer.Stop();
                        tbLoggingMessages.AppendText("UNABLE TO CONVERT LOG FILE\r\n");

                        // The exception's message is shown, with "Unable to write to file" as the
                        // title whatever the failure was.
                        MessageBox.Show(IOEx.Message, "ERROR: Unable to write to file");
                    }
                    }
                    else // CSV file already exists. Do not overwrite and throw error.
                    {
                        //Close Any Open Files
                        if (br != null)
                            br.Close();

                        // Nothing has been opened on this path, so the null checks skip every
                        // close; the size shown is that of the existing CSV.
                        if (swInputpayloadLocation != null)
                            swInputpayloadLocation.Close();

                        if (swInputpayloadLocationError != null)
                            swInputpayloadLocationError.Close();

                        btnLoggingLiveStreamStart.Visible = true;
                        btnLoggingLiveStreamStop.Visible = true;
                        btnLoggingStop.Visible = true;
                        btnLoggingStart.Visible = true;
                        btnDCConvertLogFile.Visible = true;

                        // Update header link information 
                        FileInfo fileInfoResults = new FileInfo(saveFile);

                        // Update with final file locations after logging is converted
                        fileName = fileInfoResults.Name;
                        fileLength = fileInfoResults.Length;

                        tblConvertFileSize.Text = GetSizeString(fileLength);
                        progressBarLoggingParse.Value = 0;
                        tmrParserTimer.Stop();
                        tbLoggingMessages.AppendText("UNABLE TO CONVERT LOG FILE\r\n");

                        MessageBox.Show("The selected CSV file already exists. Please choose an alternate name for the CSV file to proceed.", "ERROR: Unable to write to file");
                    }
            }

           else
            {
               // Shown when the convert text box is empty; no state is changed.
               MessageBox.Show("Please Select File To Load");
            };

            // Also reached after the error and already-exists paths, because both are handled
            // inside the method.
            tbIMUAlInOne.Enabled = true;
        }

         //Supporting Logging and File Functions

        private void btnLoggingSaveFile_Click(object sender, EventArgs e)
        {
            // Binary collection is marked enabled as soon as the button is pressed, even if the
            // folder dialog is then cancelled.
            zImuDevice.blnBinaryCollectionEnabled = true;
            
            saveFileDialog1.Filter = "bin files (*.bin)|*.bin";
            // saveFileDialog1 is never shown here; it only holds the filter and the suggested file
            // name, and the user picks just a folder.
            saveFileDialog1.InitialDirectory = MAIN_DORBEDOR_FILE_PATH;

            //This if block allows us to stream without connecting to the device <--- This is VERY important as it allows for device decoupling
            string strHourMinSeconds = DateTime.Now.ToString("hh_mm_ss");

            // The "hh" format is the 12-hour clock with no AM/PM marker, so 14:05:09 and 02:05:09
            // both give "02_05_09". With device info present, the name also carries the device
            // type with spaces turned into underscores, the serial number and the data rate.
            if (zImuDevice.blnDeviceInfoPresent == true)
            {

                string zDeviceTypeLocal = GetDeviceType();

                // Device type may contain spaces, replace them with underscores
                zDeviceTypeLocal = zDeviceTypeLocal.Replace(" ", "_");

                //Add Default File Name Settings
                saveFileDialog1.FileName = "LOGGING_" + zDeviceTypeLocal + "_" + zImuDevice.strUUTSerialNumber + "_" + strHourMinSeconds + "_" + zImuDevice.zConfigSettings.strDataRate + ".bin";
            }

            else
            {
                // Without device info, only the time goes into the name, as in
                // LOGGING_02_05_09.bin.
                saveFileDialog1.FileName = "LOGGING_" + strHourMinSeconds + ".bin";
            }



            folderBrowserDialogLogging.Description = "Select the directory that you want to use as the default.";
            folderBrowserDialogLogging.ShowNewFolderButton = false;
            folderBrowserDialogLogging.RootFolder = System.Environment.SpecialFolder.Personal;
            // The folder dialog starts at MAIN_DORBEDOR_FILE_PATH under the Personal root and
            // offers no New Folder button.
            folderBrowserDialogLogging.SelectedPath = MAIN_DORBEDOR_FILE_PATH;

            if (folderBrowserDialogLogging.ShowDialog() == DialogResult.OK)
            {
                string selectedFolder = folderBrowserDialogLogging.SelectedPath;

                // strFileName is a form field, so the full path is kept there as well as in the
                // text box and zImuDevice.IMUBinaryFileName. On Cancel all three keep their
                // earlier values.
                strFileName = saveFileDialog1.FileName;
                strFileName = selectedFolder + "\\" + strFileName;
                tbLoggingSaveBinaryFile.Text = strFileName;

                zImuDevice.IMUBinaryFileName = strFileName;

                // SetFileCollectionInit receives the joined folder and name with true;
                // btnLoggingStart_Click later requires that this path exists as a file.
                SetFileCollectionInit(strFileName, true);
            }
        }

        /// <summary>
        /// Shows and enables the sensor-data group only while the box is checked; the checkbox
        /// itself stays visible either way.
        /// </summary>
        private void cbLoggingSensorEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (cbLoggingSensorEnable.Checked == true)
            {
                gpLoggingSensorData.Visible = true;
                gpLoggingSensorData.Enabled = true;
            }
            else
            {
                gpLoggingSensorData.Visible = false;
                gpLoggingSensorData.Enabled = false;
            }
            cbLoggingSensorEnable.Visible = true; //Force this out in all cases
        }

        /// <summary>
        /// Shows and enables the comms-status group only while the box is checked; the checkbox
        /// itself stays visible and enabled either way.
        /// </summary>
        private void cbLoggingCommsStatusEnable_CheckedChanged(object sender, EventArgs e)
        {
                if (cbLoggingCommsStatusEnable.Checked == true)
                {
                    gbLoggingComms.Visible = true;
                    gbLoggingComms.Enabled = true;
                }
                else
                {
                    gbLoggingComms.Visible = false;
                    gbLoggingComms.Enabled = false;
                }
                cbLoggingCommsStatusEnable.Visible = true;
                cbLoggingCommsStatusEnable.Enabled = true;
        }
        #endregion 
    }//Close Form
}//Close Namespace
