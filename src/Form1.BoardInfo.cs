/*
 * Reads a connected unit's configuration over its serial port and copies each setting into the
 * form's controls and into the device structure passed by reference. GetBoardInfo sends a fixed
 * sequence of query commands. After each one it pauses, reads through ReadSerialPortDiag, and
 * parses the reply left in strDiagReadString, or in strReadMultiString for multi-line replies.
 * Every empty reply adds one to intConnectionRetrys, and each later query is skipped once that
 * count reaches MAX_COMMAND_RETRIES. Several steps depend on earlier ones: the device type chooses
 * later commands and controls, the data rate feeds the scaling coefficients and the standard
 * filter strings, and the rotation format decides the gyro unit labels. On success the UI is set
 * up for the detected device; otherwise a connection message is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.InteropServices;




namespace IMU_SDK_TABBED
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// zImuDevice is passed by ref, so the serial number, data rate, filter types and other
		/// settings written here land in the caller's variable. Any exception is caught at the
		/// bottom and shown as a comms error. That includes a non-numeric rate or an index past the
		/// end of a short reply. The cleanup at the end of the try block then does not run, so the
		/// wait cursor, the progress value and blnIsConfigurationRead keep whatever values they had
		/// at the failure.
		/// </summary>
		public void GetBoardInfo( ref zSerialDeviceStruct zImuDevice )
		{
			try
			{               
				// tbIMUAlInOne stays disabled for the whole read and is re-enabled only on the
				// success path near the end.
				tbIMUAlInOne.Enabled = false;
				int intRetry = 10;
				int intLastComma = 0;
				string strFullVersionLine = string.Empty;
				string strKVHtype = string.Empty;
				string strDevType = string.Empty;

				// The counter restarts at zero for each read and gains one for every empty reply
				// below. Every later step compares it with MAX_COMMAND_RETRIES.
				intConnectionRetrys = 0;

				Cursor = Cursors.WaitCursor;
				bLogString = true;
				string strSplit;
				ExitCode retValue = ExitCode.Success;


				SerialPort sComPort = zImuDevice.spUUTComPort;

				Sleep( 1000 );

				// The port is opened only if it is closed, so the caller may pass either an open
				// or a closed port.
				if ( !zImuDevice.spUUTComPort.IsOpen )
				{
					zImuDevice.spUUTComPort.Open( );
				}
								     
				// Stays true while the configuration is being read. It is cleared near the end of
				// the try block, but only when no exception occurs.
				zImuDevice.blnIsConfigurationRead = true;

				bLogString = true;

				// =debug,1 is sent first; =debug,0 is sent as the last command, and only on the
				// success path.
				WriteSerialData( sComPort, "=debug,1\r" );

				Sleep( 100 );

				intRetry = 0;
				// The read runs before the count test, so the loop reads up to four times with
				// three 100 ms pauses between reads. With intRetry at 0, 1 and 2 it increments and
				// sleeps; at 3 the test fails after a fourth read. Any read that does not return
				// Success ends the loop early.
				while( ( (retValue = ReadSerialPortDiag( sComPort, bLogString )) == ExitCode.Success ) && (intRetry <= 2) )
				{
					intRetry++;
					Sleep( 100 );
				}

				Application.DoEvents( );
					               				             				
				// The reply text is used only as a connection check; the next read overwrites it.
				strFullVersionLine = strDiagReadString;
				if ( strFullVersionLine == string.Empty )
				{
					intConnectionRetrys++;
				}

				// The =halt reply is likewise only tested for being empty.
				WriteSerialData( sComPort, "=halt\r" );
				
				Sleep( 100 );

				ReadSerialPortDiag( sComPort, bLogString );	
				
				strFullVersionLine = strDiagReadString;
				if ( strFullVersionLine == string.Empty )
				{
					intConnectionRetrys++;
				}
							
				Application.DoEvents( );

				// Type and serial number are queried only when the structure does not already hold
				// device info; otherwise the values already stored are kept.
				if ( !zImuDevice.blnDeviceInfoPresent )
                {
                    // The ?ws reply is taken from strReadMultiString, and bDiagGyroCollection is
                    // set around it. The ?axes and coefficient queries further down use the same
                    // pairing.
                    bDiagGyroCollection = true;
                    WriteSerialData(sComPort, "?ws\r");

                    intRetry = 0;
                    // Up to three reads with one-second pauses between them, ending early when a
                    // read does not return Success.
                    while (((retValue = ReadSerialPortDiag(sComPort, bLogString)) == ExitCode.Success) && (intRetry <= 1))
                    {
                        intRetry++;
                        Sleep(1000);
                    }

                    strFullVersionLine = strReadMultiString;
                    if (strFullVersionLine == string.Empty)
						{
							intConnectionRetrys++;
						}
						else
						{
						    // The whole reply is kept and passed to SetBoardInfoTextBoxes later,
						    // together with the serial number.
						    strKVHtype = strFullVersionLine;													    
							// SetDeviceType receives the reply before GetDeviceType reads the type
							// name back. That name then goes into the two labels and into the file
							// names set below.
							SetDeviceType( strFullVersionLine );
							SetAboutMenuConfig();
							strDevType = GetDeviceType( );

						    lblHorizonIndicator.Text = strDevType + " Horizon Indicator";
						    lblMainName.Text = "DORBEDOR FOG/IMU Interface Software - " + strDevType;
						}
					
						// This is reached only inside the device-info branch. If the type query
						// pushed the counter to the limit, the serial number is not read.
						if ( intConnectionRetrys < MAX_COMMAND_RETRIES )
						{
							// Accelerometer controls are disabled here for IsDspOrIrsDevice units,
							// and the same call is made again in the final layout step.
							if( IsDspOrIrsDevice() )
							{
							    ProcessDspIrsGuiAccelDisable( );
							}
							Application.DoEvents();
							
							// Cleared so that the single-line ?is reply is taken from
							// strDiagReadString.
							bDiagGyroCollection = false;

							WriteSerialData( sComPort, "?is\r" );

  							Sleep( 100 );

							ReadSerialPortDiag( sComPort, bLogString );

							Application.DoEvents( );
				
							strFullVersionLine = strDiagReadString;
							if( strFullVersionLine == string.Empty )
							{
								intConnectionRetrys++;
							}
							else
							{
								// The value is the text after the last comma with
								// Environment.NewLine removed. A reply ending ",A123" plus a
								// newline gives "A123". With no comma nothing is stored, and
								// SetBoardInfoTextBoxes gets the serial number already in the
								// structure.
								intLastComma = strFullVersionLine.LastIndexOf( "," );
								if( intLastComma >= 0 )
								{
									strSplit = strFullVersionLine.Substring( intLastComma+1 );
									strSplit = strSplit.Replace( Environment.NewLine, string.Empty );
									zImuDevice.strUUTSerialNumber = strSplit;
									tbAboutSerialNumber.Text = strSplit;
								}

								SetBoardInfoTextBoxes( strKVHtype, zImuDevice.strUUTSerialNumber );

								// File names are derived from the type name read above.
								SetDeviceFileNames( strDevType );
							}
						}
                }                    
                
				if ( intConnectionRetrys < MAX_COMMAND_RETRIES )
				{
				    // The data rate is read early because the scaling coefficients, the standard
				    // filter frequencies and the test file name all use it.
				    WriteSerialData(sComPort, "?dr\r");
				    Sleep( 100 );
					
					bLogString = true;

					ReadSerialPortDiag( sComPort, bLogString );

					strFullVersionLine = strDiagReadString;
				 
					if( strFullVersionLine == string.Empty )
					{
						intConnectionRetrys++;
					}
					else
					{
						intLastComma = strFullVersionLine.LastIndexOf( "," );
						if ( intLastComma >= 0 )
						{
							strSplit = strFullVersionLine.Substring( intLastComma+1 );
							strSplit = strSplit.Replace( Environment.NewLine, string.Empty );
							zImuDevice.zConfigSettings.strDataRate = strSplit;
							// FindStringExact returns -1 when no item matches, and setting
							// SelectedIndex to -1 leaves the combo box with no selection. The same
							// pattern is used for every combo box below.
							cbDataRate.SelectedIndex = cbDataRate.FindStringExact( strSplit );                            
							drMetersUnitCoeff = 9.80655f / Convert.ToDouble( strSplit );
							drFeetUnitCoeff = 32.17372f / Convert.ToDouble( strSplit );
							drDeltaRadCoeff = 50.0 / Convert.ToDouble( strSplit );
							drDeltaDegCoeff = 2864.79f / Convert.ToDouble( strSplit );   
							
							zImuDevice.zConfigSettings.strDataRate = strSplit;
							tbDiagDataRate.Text = zImuDevice.zConfigSettings.strDataRate;
						}
					}
				}

				Application.DoEvents();

				if ( intConnectionRetrys < MAX_COMMAND_RETRIES )
				{
				    WriteSerialData(sComPort, "?baud\r");
				    
					Sleep( 100 );
                     
					bLogString = true; 
					
					ReadSerialPortDiag( sComPort, bLogString );
					
					strFullVersionLine = strDiagReadString;
				 
					if( strFullVersionLine == string.Empty )
					{
						intConnectionRetrys++;
					}
					else
					{
						// The baud rate shown comes from the iBaudRate field, not from the reply
						// text; the reply is only checked for being non-empty.
						zImuDevice.zConfigSettings.strBaudRate = iBaudRate.ToString( );
						cbConfigBaudRate.SelectedIndex = cbConfigBaudRate.FindStringExact( zImuDevice.zConfigSettings.strBaudRate );							
				   		// The port combo box is pointed at the name of the port actually in use.
				   		cbConfigComPort.SelectedIndex = cbConfigComPort.FindStringExact( zImuDevice.spUUTComPort.PortName );
				   	}
				}

				Application.DoEvents();
				
				pbConfigProgress.Value = 55;
	
				if ( intConnectionRetrys < MAX_COMMAND_RETRIES )
				{
				    // ?msync and ?filten get a 500 ms pause instead of 100 ms before their read.
				    WriteSerialData(sComPort, "?msync\r");
				    Sleep( 500 );
					ReadSerialPortDiag( sComPort, bLogString );
				           
					Application.DoEvents();
				
					strFullVersionLine = strDiagReadString;
				 
					if( strFullVersionLine == string.Empty )
					{
						intConnectionRetrys++;
					}
					else
					{
						intLastComma = strFullVersionLine.LastIndexOf( "," );
					
						if ( intLastComma >= 0 )
						{
							strSplit = strFullVersionLine.Substring( intLastComma+1 );
							strSplit = strSplit.Replace( Environment.NewLine, string.Empty );
							cbMsync.SelectedIndex = cbMsync.FindStringExact( strSplit );
							zImuDevice.zConfigSettings.strMsync = strSplit;
						}		
				   }
				}
				
				if ( intConnectionRetrys < MAX_COMMAND_RETRIES )
				{	
    				WriteSerialData(sComPort, "?filten\r");
					
                    Sleep( 500 );					
					ReadSerialPortDiag( sComPort, bLogString );

				    Application.DoEvents();
				
				    strFullVersionLine = strDiagReadString;
				 
				    if( strFullVersionLine == string.Empty )
				    {
					    intConnectionRetrys++;
				    }
				    else
				    {
					    intLastComma = strFullVersionLine.LastIndexOf( "," );
					
					    if ( intLastComma >= 0 )
					    {
						    strSplit = strFullVersionLine.Substring( intLastComma+1 );
 						    strSplit = strSplit.Replace( Environment.NewLine, string.Empty );
						    // Any "1" in the value counts as enabled, so both "1" and "10" select
						    // ENABLED. Everything else, including "0", selects Disabled.
						    if ( strSplit.Contains( "1" ) )
						    {
							    cbFiltEnable.SelectedIndex = cbFiltEnable.FindStringExact( "ENABLED" );
							    zImuDevice.zConfigSettings.strFiltEnable = "ENABLED";
						    }
						    else
						    {	 
							    cbFiltEnable.SelectedIndex = cbFiltEnable.FindStringExact( "Disabled" );
							    zImuDevice.zConfigSettings.strFiltEnable = "Disabled";
						    }
					    }
				    }
				}
				
				if ( intConnectionRetrys < MAX_COMMAND_RETRIES )
				{
					// Output format is queried only for these four device types. Every other type
					// gets the first format, and both the format selector and the filter-type
					// selector are locked.
					if ( ( zImuDevice.eDevicetype == DeviceTypeEnum.VG440CB_1P ) ||
						 ( zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1 ) ||
						 ( zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_2 ) ||
						 ( zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_3 ) )
					{
					    WriteSerialData(sComPort, "?outputfmt\r");
					    
						Sleep( 100 );
					
						ReadSerialPortDiag( sComPort, bLogString );
						
						Application.DoEvents();
					
						strFullVersionLine = strDiagReadString;
					 
						if( strFullVersionLine == string.Empty )
						{
							intConnectionRetrys++;
						}
						else
						{
							intLastComma = strFullVersionLine.LastIndexOf( "," );
						
							if ( intLastComma >= 0 )
							{
								strSplit = strFullVersionLine.Substring( intLastComma+1 );
								strSplit = strSplit.Replace( Environment.NewLine, string.Empty );
								// Letters are tried in the order A, B, C, and the first match
								// wins. C is accepted only when eDevicetype is the first type in
								// the check above. If no letter matches, strOutputFormat keeps its
								// previous value.
								if ( strSplit.Contains( "A" ) )
								{
									cbOutputFormat.SelectedIndex = 0;
									// The stored format is the combo box's display text for the
									// chosen index, not the letter from the reply. The
									// "c-optional" test below depends on that text.
									zImuDevice.zConfigSettings.strOutputFormat = cbOutputFormat.Text;
								}
								else if ( strSplit.Contains( "B" ) )
								{
									cbOutputFormat.SelectedIndex = 1;
									zImuDevice.zConfigSettings.strOutputFormat = cbOutputFormat.Text;
								}
								else if ( strSplit.Contains( "C" ) && ( zImuDevice.eDevicetype == DeviceTypeEnum.VG440CB_1P ) )
								{
									cbOutputFormat.SelectedIndex = 2;
									zImuDevice.zConfigSettings.strOutputFormat = cbOutputFormat.Text;
								}
						 	}
						}
					}
					else
					{
					    cbOutputFormat.SelectedIndex = 0;
					    zImuDevice.zConfigSettings.strOutputFormat = cbOutputFormat.Text;
					    
						cbOutputFormat.SelectedIndex = 0;
                        cbOutputFormat.Enabled = false;
						
						// Its text is overwritten later by the Custom, Semi-Custom or STANDARD
						// classification, when that step runs.
						cbCfgFilttypeSelect.SelectedIndex = 0;
						cbCfgFilttypeSelect.Enabled = false;
					}
				}						
				
				pbConfigProgress.Value = 60;
				
				bool bMagVisible = true;
				
				// For this type, the magnetometer group and SetLoggingMagVisibilty both follow
				// whether the stored format text contains "c-optional". This step runs even after
				// a connection failure and then uses whatever format was already stored.
				if ( zImuDevice.eDevicetype == DeviceTypeEnum.VG440CB_1P )
				{	
					if (zImuDevice.zConfigSettings.strOutputFormat.Contains("c-optional"))
					{
					    gbSensorMags.Visible = true;	
					    bMagVisible = true;
					    SetLoggingMagVisibilty( bMagVisible );
					}
					else
					{
					    gbSensorMags.Visible = false;
					    bMagVisible = false;
					    SetLoggingMagVisibilty( bMagVisible );
					}
				}
					
				if ( intConnectionRetrys < MAX_COMMAND_RETRIES )
				{				
				    // ?rotfmt must be read before ?rotunits, because the unit labels set there
				    // depend on whether strRotFmt contains "DELTA".
				    WriteSerialData(sComPort, "?rotfmt\r");
				    
					Sleep( 100 );
					
					ReadSerialPortDiag( sComPort, bLogString );
				
					Application.DoEvents();
					
					strFullVersionLine = strDiagReadString;
				 
					if( strFullVersionLine == string.Empty )
					{
						intConnectionRetrys++;
					}
					else
					{
						intLastComma = strFullVersionLine.LastIndexOf( "," );
						
						if ( intLastComma >= 0 )
						{
							strSplit = strFullVersionLine.Substring( intLastComma+1 );
							strSplit = strSplit.Replace( Environment.NewLine, string.Empty );
							cbRotFormat.SelectedIndex = cbRotFormat.FindStringExact( strSplit );
							zImuDevice.zConfigSettings.strRotFmt = strSplit;
				   		}
					}
				}

				pbConfigProgress.Value = 65;
				
				if ( intConnectionRetrys < MAX_COMMAND_RETRIES )
				{
				    WriteSerialData(sComPort, "?rotunits\r");
				    
					Sleep( 100 );
					
					ReadSerialPortDiag( sComPort, bLogString );
				
					Application.DoEvents();
					
					strFullVersionLine = strDiagReadString;
				 
					if( strFullVersionLine == string.Empty )
					{
						intConnectionRetrys++;
					}
					else
					{
						intLastComma = strFullVersionLine.LastIndexOf( "," );
						
						if ( intLastComma >= 0 )
						{
							strSplit = strFullVersionLine.Substring( intLastComma+1 );
							strSplit = strSplit.Replace( Environment.NewLine, string.Empty );
							// A DELTA rotation format gets plain angle labels (RAD or DEG); any
							// other format gets per-second labels. A value containing neither RAD
							// nor DEG changes nothing.
							if ( strSplit.Contains( "RAD" ) )
							{
								cbRotUnits.SelectedIndex = cbRotUnits.FindStringExact( "RADIANS" );
								cbRotUnits.Text = "RADIANS";
								zImuDevice.zConfigSettings.strRotUnits = "RADIANS";
							
							    if ( zImuDevice.zConfigSettings.strRotFmt.Contains( "DELTA" ) )
							    {
							        tbGyroXUnits.Text = "RAD";
							        tbGyroYUnits.Text = "RAD";
							        tbGyroZUnits.Text = "RAD";
							    }
							    else
							    {
							        tbGyroXUnits.Text = "RAD/SEC";
							        tbGyroYUnits.Text = "RAD/SEC";
							        tbGyroZUnits.Text = "RAD/SEC";
							    }
							}
							else if ( strSplit.Contains( "DEG" ) )
							{
								cbRotUnits.SelectedIndex = cbRotUnits.FindStringExact( "Degrees" );
								cbRotUnits.Text = "Degrees";
								zImuDevice.zConfigSettings.strRotUnits = "Degrees";
							
							    if ( zImuDevice.zConfigSettings.strRotFmt.Contains( "DELTA" ) )
							    {
							        tbGyroXUnits.Text = "DEG";
							        tbGyroYUnits.Text = "DEG";
							        tbGyroZUnits.Text = "DEG";
							    }
							    else
							    {
							        tbGyroXUnits.Text = "DEG/SEC";
							        tbGyroYUnits.Text = "DEG/SEC";
							        tbGyroZUnits.Text = "DEG/SEC";
							    }
							}
						}
					}
				}
				
				// bFiltTypeCustom is set by a Custom filter on either sensor. bFiltTypeSemiCustom
				// is set by any Cheby or Butterworth reply that differs from the standard text.
				// The two Enable flags are cleared only by an averager reply, and they later
				// decide whether the coefficient boxes are filled.
				bool bFiltTypeSemiCustom = false;
				bool bFiltTypeCustom = false;
			    bool bGyroFiltEnable = true;
			    bool bAccelFiltEnable = true;

				// The standard Cheby stop frequency and Butterworth cutoff scale with the data
				// rate read earlier, through the form's drChebyConstant and drButterConstant
				// multipliers.
				double fValue = Convert.ToDouble( zImuDevice.zConfigSettings.strDataRate ) * drChebyConstant;
				double fValue2 = Convert.ToDouble( zImuDevice.zConfigSettings.strDataRate ) * drButterConstant;
				
				// The "{0,6:0.00}" format pads to six characters. For example 12.5 becomes "
				// 12.50", and the device reply must contain that exact padded text to match. The
				// unit writes a decimal point whatever the computer's culture.
				string myChebyFreqStopval = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0,6:0.00}", fValue ); //use this string for Gyro/Accel Stop frequency comparison
				string myButterCutFreqVal = string.Format( System.Globalization.CultureInfo.InvariantCulture, "{0,6:0.00}", fValue2 ); //use this string for Gyro/Accel cutoff frequency comparison	
				
				if ( intConnectionRetrys < MAX_COMMAND_RETRIES )
				{
				    // The gyro filter type is read from the whole reply line, not just from its
				    // last field.
				    WriteSerialData(sComPort, "?filttype,g\r");
				    Sleep( 500 );
					
					ReadSerialPortDiag( sComPort, bLogString );
					
					strFullVersionLine = strDiagReadString;
				 
					if( strFullVersionLine == string.Empty )
					{
						intConnectionRetrys++;
					}
					else
					{
						intLastComma = strFullVersionLine.LastIndexOf( "," );
						
						if ( intLastComma >= 0 )
						{
							strSplit = strFullVersionLine.Substring( intLastComma+1 );
							strSplit = strSplit.Replace( Environment.NewLine, string.Empty );
							 
							// A reply with more than four comma-separated fields counts as
							// carrying filter values. The Cheby branch reads field 3 as order, 4
							// as gain and 5 as stop frequency; the Butterworth branch reads field
							// 3 as order and 4 as cutoff.
							string []tokens = strFullVersionLine.Split( ',' );
                            bool isValuePresent = false;

                            if ( tokens.Length > 4 )
                            {
                                isValuePresent = true;
                            }

 							// Keywords are tested in the order CHEBY, BUTTER, AVE, CUSTOM, and the
 							// first one found picks the branch. A reply containing none of them
 							// changes nothing.
 							if ( strFullVersionLine.Contains( "CHEBY" ) )
							{
							    zImuDevice.zConfigSettings.strFiltTypeGyro = "CHEBY2";
					   			cbFilterTypeGyro.SelectedIndex = cbFilterTypeGyro.FindStringExact( "CHEBY2" );  
					   			tbDiagFilttypeGyro.Text = "CHEBY2";

                                if (isValuePresent)
                                {
                                    if ((zImuDevice.eDevicetype == DeviceTypeEnum.VG440CB_1P) ||
                                         (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1) ||
                                         (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_2) ||
                                         (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_3))
                                    {
                                        tbGyroStopFreqCheby.Text = tokens[5];
                                        tbGyroStopGainCheby.Text = tokens[4];
                                        cbFilterOrderChebyGyro.Text = tokens[3];

                                        cbCfgFiltOrderButterGyro.SelectedIndex = 0;

                                        // The standard Cheby setup is order 8, gain 0.0100 and the
                                        // computed stop frequency. Any other combination marks the
                                        // configuration Semi-Custom. This is a substring test, so
                                        // text after the frequency does not affect it.
                                        if (!strFullVersionLine.Contains("FILTTYPE,G,CHEBY,8,0.0100," + myChebyFreqStopval))
                                        {
                                            bFiltTypeSemiCustom = true;
                                        }
                                    }
                                }
							}
							else if ( strFullVersionLine.Contains( "BUTTER" ) )
							{
							    zImuDevice.zConfigSettings.strFiltTypeGyro = "Butterworth";							
								cbFilterTypeGyro.SelectedIndex = cbFilterTypeGyro.FindStringExact( "Butterworth" );  
								tbDiagFilttypeGyro.Text = "BUTTER";

								if (isValuePresent)
							    {
								    if ((zImuDevice.eDevicetype == DeviceTypeEnum.VG440CB_1P) ||
								         (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1) ||
								         (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_2) ||
								         (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_3))
								    {
								        tbGyroCutoffButter.Text = tokens[4];
								        cbCfgFiltOrderButterGyro.Text = tokens[3];
								        cbFilterOrderChebyGyro.SelectedIndex = 0;

								        // The standard Butterworth setup is order 8 with the
								        // computed cutoff. A computed cutoff of 100.0 formats as
								        // "100.00", already six characters, so the reply must
								        // contain "FILTTYPE,G,BUTTER,8,100.00".
								        if ( !strFullVersionLine.Contains( "FILTTYPE,G,BUTTER,8," + myButterCutFreqVal ) )
								        {
								        	bFiltTypeSemiCustom = true;
								        }
								    }
							    }
							}
							else if ( strFullVersionLine.Contains( "AVE" ) )
							{
							    zImuDevice.zConfigSettings.strFiltTypeGyro = "Uniform Averager";
								cbFilterTypeGyro.SelectedIndex = cbFilterTypeGyro.FindStringExact( "Uniform Averager" );  
								tbDiagFilttypeGyro.Text = "AVERAGER";

                                cbCfgFiltOrderButterGyro.SelectedIndex = 0;
                                cbFilterOrderChebyGyro.SelectedIndex = 0;

                                // An averager has no coefficient set. This flag stops the later
                                // ?fc step from filling the gyro boxes, and the boxes in the
                                // coefficient group are blanked and reset to white now.
                                bGyroFiltEnable = false;

                                foreach (Control txtBox in gbGyroFilterCoeffs.Controls)
                                {
                                    TextBox text_box = txtBox as TextBox;
                                    if (text_box != null)
                                    {
                                        text_box.BackColor = Color.White;
                                        text_box.Text = "";
                                    }
                                }   
							}
							else if ( strFullVersionLine.Contains( "CUSTOM" ) )
							{
							    zImuDevice.zConfigSettings.strFiltTypeGyro = "Custom";
								cbFilterTypeGyro.SelectedIndex = cbFilterTypeGyro.FindStringExact( "Custom" ); 	
								tbDiagFilttypeGyro.Text = "CUSTOM";
								bFiltTypeCustom = true;
							}
						}
				 	}
				}

				Application.DoEvents();
				
				pbConfigProgress.Value = 70;
				
				if ( intConnectionRetrys < MAX_COMMAND_RETRIES )
				{
					// Accelerometer filters are queried only for devices that are not
					// IsDspOrIrsDevice; for those devices the stored accel filter type and its
					// controls are left unchanged.
					if ( !IsDspOrIrsDevice() )
					{
					    WriteSerialData(sComPort, "?filttype,a\r");
					    
						Sleep( 500 );
						
						ReadSerialPortDiag( sComPort, bLogString );
					
						Application.DoEvents();
						
						strFullVersionLine = strDiagReadString;
					 
						if( strFullVersionLine == string.Empty )
						{
							intConnectionRetrys++;
						}
						else
						{
							intLastComma = strFullVersionLine.LastIndexOf( "," );
							
							if ( intLastComma >= 0 )
							{
								strSplit = strFullVersionLine.Substring( intLastComma+1 );
								strSplit = strSplit.Replace( Environment.NewLine, string.Empty );

								string []tokens = strFullVersionLine.Split( ',' );
                                bool isValuePresent = false;

                                if ( tokens.Length > 4 )
                                {
                                    isValuePresent = true;
                                }
								
								if ( strFullVersionLine.Contains( "CHEBY" ) )
								{
							    	zImuDevice.zConfigSettings.strFiltTypeAccel = "CHEBY2";	
							    	cbFilterTypeAcccels.SelectedIndex = cbFilterTypeAcccels.FindStringExact( "CHEBY2" ); 
								    tbDiagFilttypeAccel.Text = "CHEBY2";

                                    if (isValuePresent)
                                    {
                                       if ((zImuDevice.eDevicetype == DeviceTypeEnum.VG440CB_1P) ||
                                             (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1) ||
                                             (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_2) ||
                                             (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_3))
                                        {
                                            tbAccelStopFreqCheby.Text = tokens[5];
                                            tbAccelStopGainCheby.Text = tokens[4];
                                            cbFilterOrderChebyAccel.Text = tokens[3];

                                            cbCfgFiltOrderButterAccel.SelectedIndex = 0;

                                            // The same standard strings as for the gyro are used,
                                            // with A in place of G.
                                            if (!strFullVersionLine.Contains("FILTTYPE,A,CHEBY,8,0.0100," + myChebyFreqStopval))
                                            {
                                                bFiltTypeSemiCustom = true;
                                            }
                                        }
                                    }
                                }
								else if ( strFullVersionLine.Contains( "BUTTER" ) )
								{
							        zImuDevice.zConfigSettings.strFiltTypeAccel = "Butterworth";							
   									cbFilterTypeAcccels.SelectedIndex = cbFilterTypeAcccels.FindStringExact( "Butterworth" );  
   									tbDiagFilttypeAccel.Text = "BUTTER";

                                    if (isValuePresent)
                                    {
                                         if ((zImuDevice.eDevicetype == DeviceTypeEnum.VG440CB_1P) ||
                                             (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1) ||
                                             (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_2) ||
                                             (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_3))
                                        {
                                            tbAccelCutoffButter.Text = tokens[4];
                                            cbCfgFiltOrderButterAccel.Text = tokens[3];
                                            cbFilterOrderChebyAccel.SelectedIndex = 0;

                                            if (!strFullVersionLine.Contains("FILTTYPE,A,BUTTER,8," + myButterCutFreqVal))
                                            {
                                                bFiltTypeSemiCustom = true;
                                            }
                                        }
                                    }
								}
								else if ( strFullVersionLine.Contains( "AVE" ) )
								{
							        zImuDevice.zConfigSettings.strFiltTypeAccel = "Uniform Averager";								
									cbFilterTypeAcccels.SelectedIndex = cbFilterTypeAcccels.FindStringExact( "Uniform Averager" ); 
									tbDiagFilttypeAccel.Text = "AVERAGER";

                                    cbCfgFiltOrderButterAccel.SelectedIndex = 0;
                                    cbFilterOrderChebyAccel.SelectedIndex = 0;

                                    bAccelFiltEnable = false;

                                    foreach (Control txtBox in panelSettingAccelFiltCoef.Controls)
                                    {
                                        TextBox text_box = txtBox as TextBox;
                                        if (text_box != null)
                                        {
                                             text_box.BackColor = Color.White;
                                             text_box.Text =  "";
                                        }
                                    }   
								}
								else if ( strFullVersionLine.Contains( "CUSTOM" ) )
								{
							        zImuDevice.zConfigSettings.strFiltTypeAccel = "Custom";								
									cbFilterTypeAcccels.SelectedIndex = cbFilterTypeAcccels.FindStringExact( "Custom" ); 
									tbDiagFilttypeAccel.Text = "CUSTOM";	
									bFiltTypeCustom = true;	
								}
							}
					 	}
                    }
					
					// Custom outranks Semi-Custom, which outranks STANDARD. A single flagged
					// sensor is enough to set the whole configuration's label.
					if ( bFiltTypeCustom )
					{
					    cbCfgFilttypeSelect.Text = "Custom";
 					    cbCfgFiltOrderButterAccel.SelectedIndex = 0;
						cbCfgFiltOrderButterGyro.SelectedIndex = 0;
						cbFilterOrderChebyAccel.SelectedIndex = 0;
						cbFilterOrderChebyGyro.SelectedIndex = 0;
					}
					else if ( bFiltTypeSemiCustom )
					{
						cbCfgFilttypeSelect.Text = "Semi-Custom";
					}
					else
					{
						cbCfgFilttypeSelect.Text = "STANDARD";
					}
					
					// Both groups stay disabled until the final step, which re-enables them only
					// when the connection checks have passed.
					gbSemiCustomFillters.Enabled = false;
					gbGyroFilterCoeffs.Enabled = false;
					
					// Switching the text to ENABLED and back ends at Disabled, but the combo box
					// text changes twice along the way, so any text-change handling runs for the
					// Disabled state.
					if( cbFiltEnable.Text.Contains( "Disabled" ) )
					{
					    cbFiltEnable.Text = "ENABLED";
					    cbFiltEnable.Text = "Disabled";
					}
				}
			    
			    // This runs whether or not the connection checks passed. Spaces in the type name
			    // become underscores, so type "AB 12", serial "777", rate "100", a Cheby gyro and
			    // a Butterworth accel give "AB_12_777_100_Gyros_CHEBY2_Accels_Butterworth.txt". In
			    // this branch the ?ws query was skipped, so the serial number is the one already
			    // in the structure.
			    if ( zImuDevice.blnDeviceInfoPresent )
					{
				    	rbTestFilter.Enabled = true;
				    	rbSettingsReset.Enabled = true;
				    	rbSettingsSave.Enabled = true;
				    	strDevType = GetDeviceType( );
				    	strDevType = strDevType.Replace( " ", "_" );

				    	zImuDevice.IMUTestFiltFileName = strDevType + "_" +  zImuDevice.strUUTSerialNumber + "_" + zImuDevice.zConfigSettings.strDataRate + "_Gyros_" + zImuDevice.zConfigSettings.strFiltTypeGyro + "_Accels_" + zImuDevice.zConfigSettings.strFiltTypeAccel + ".txt";
						tbSelectTestFiltFileName.Text = MAIN_DORBEDOR_FILE_PATH + zImuDevice.IMUTestFiltFileName;
				}


				if ( intConnectionRetrys < MAX_COMMAND_RETRIES  )
				{
				    // Linear format and units apply only to devices that are not IsDspOrIrsDevice.
				    if ( !IsDspOrIrsDevice() )
				    {
				        WriteSerialData(sComPort, "?linfmt\r");
				        Sleep(100);

					    ReadSerialPortDiag( sComPort, bLogString );
					    
					    Application.DoEvents();
				    
					    strFullVersionLine = strDiagReadString;
				 
					    if( strFullVersionLine == string.Empty )
					    {
						    intConnectionRetrys++;
					    }
					    else
					    {
						    intLastComma = strFullVersionLine.LastIndexOf( "," );
					    
						    if ( intLastComma >= 0 )
						    {
							    strSplit = strFullVersionLine.Substring( intLastComma+1 );
							    strSplit = strSplit.Replace( Environment.NewLine, string.Empty );
							    cbLinFormat.SelectedIndex = cbLinFormat.FindStringExact( strSplit );
							    zImuDevice.zConfigSettings.strLinFmt = strSplit;
					   	    }
					    }

					    // An ACCEL linear format fixes the units to g and locks the units box
					    // without asking the device; any other format queries ?linunits and
					    // unlocks the box. If the ?linfmt reply was empty, strLinFmt keeps its
					    // earlier value for this test.
					    if ( zImuDevice.zConfigSettings.strLinFmt.Contains( "ACCEL" ) )
					    {
						    cbLinUnits.SelectedIndex = cbLinUnits.FindStringExact( "g" );
						    zImuDevice.zConfigSettings.strLinUnits = "g";

                             Sleep(500);

						    cbLinUnits.Text = "g";
						    cbLinUnits.Enabled = false;
						    tbAccelXUnits.Text = zImuDevice.zConfigSettings.strLinUnits ;
						    tbAccelYUnits.Text = zImuDevice.zConfigSettings.strLinUnits ;
						    tbAccelZUnits.Text = zImuDevice.zConfigSettings.strLinUnits ; 
					    }	 
					    else
					    {
    				        WriteSerialData(sComPort, "?linunits\r");

    					    Sleep( 100 );
    					    
    					    ReadSerialPortDiag( sComPort, bLogString );
    					    cbLinUnits.Enabled = true;
    					    
    					    Application.DoEvents();
    				    
    					    strFullVersionLine = strDiagReadString;
    				 
    					    if( strFullVersionLine == string.Empty )
    					    {
    						    intConnectionRetrys++;
    					    }
    					    else
    					    {
    						    intLastComma = strFullVersionLine.LastIndexOf( "," );
    					    
    						    if ( intLastComma >= 0 )
    						    {
    							    strSplit = strFullVersionLine.Substring( intLastComma+1 );
    							    strSplit = strSplit.Replace( Environment.NewLine, string.Empty );
    							    // METERS selects m/s labels and FEET selects f/s; a value
    							    // matching neither leaves the units unchanged.
    							    if ( strSplit.Contains( "METERS" ) )
    							    {
    								    cbLinUnits.SelectedIndex = cbLinUnits.FindStringExact( "METERS/SEC" );
    								    zImuDevice.zConfigSettings.strLinUnits = "METERS/SEC";
						                tbAccelXUnits.Text = "m/s";
						                tbAccelYUnits.Text = "m/s";
						                tbAccelZUnits.Text = "m/s";
    							    }
    							    else if ( strSplit.Contains( "FEET" ) )
    							    {
    								    cbLinUnits.SelectedIndex = cbLinUnits.FindStringExact( "Feet/Sec" );
    								    zImuDevice.zConfigSettings.strLinUnits = "Feet/Sec";
						                tbAccelXUnits.Text = "f/s";
						                tbAccelYUnits.Text = "f/s";
						                tbAccelZUnits.Text = "f/s";
    							    }
    						    }
    					    }
    				    }
				    }
				}

				pbConfigProgress.Value = 75;

				if ( intConnectionRetrys < MAX_COMMAND_RETRIES )
				{
				    bDiagGyroCollection = true;
                    // Cleared first so that a silent device leaves the string empty and is counted
                    // as a failure, instead of an older reply being parsed.
                    strReadMultiString = "";
                    
 				    WriteSerialData(sComPort, "?axes\r");
 				    Sleep( 500 );

                    intRetry = 0;
                    while (((retValue = ReadSerialPortDiag(sComPort, bLogString)) == ExitCode.Success) && (intRetry <= 1))
                    {
                        intRetry++;
                        Sleep(1000);
                        Application.DoEvents();
                    }
                    
                    strFullVersionLine = strReadMultiString;
                    
                    if ( strFullVersionLine == string.Empty )
                    {
                        intConnectionRetrys++;
                    }
                    else
                    {
                        // Fields 1 to 9 fill the install matrix row by row: X, then Y, then Z,
                        // with three entries each. Field 0 is not used. A reply with fewer than
                        // ten fields throws and ends in the catch block.
                        string []tokens = strFullVersionLine.Split( ',' );
						
						tbInstallSensorAxis_X_1.Text = tokens[1];
						tbInstallSensorAxis_X_2.Text = tokens[2];
						tbInstallSensorAxis_X_3.Text = tokens[3];
						tbInstallSensorAxis_Y_1.Text = tokens[4];
						tbInstallSensorAxis_Y_2.Text = tokens[5];
						tbInstallSensorAxis_Y_3.Text = tokens[6];
						tbInstallSensorAxis_Z_1.Text = tokens[7];
						tbInstallSensorAxis_Z_2.Text = tokens[8];
						tbInstallSensorAxis_Z_3.Text = tokens[9];
                    }					
				}
				
				if ( intConnectionRetrys < MAX_COMMAND_RETRIES )
				{
					// Cleared for the same reason as strReadMultiString before ?axes: a missing
					// reply must read as empty.
					strDiagReadString = string.Empty;
    				WriteSerialData(sComPort, "?tempunits\r");
    				Sleep( 100 );
					
					ReadSerialPortDiag( sComPort, bLogString );
					
					Application.DoEvents();
				
					strFullVersionLine = strDiagReadString;

					if( strFullVersionLine == string.Empty )
					{
						intConnectionRetrys++;
					}
					else
					{
						intLastComma = strFullVersionLine.LastIndexOf( "," );
						
						if ( intLastComma >= 0 )
						{
							strSplit = strFullVersionLine.Substring( intLastComma+1 );
							strSplit = strSplit.Replace( Environment.NewLine, string.Empty );
							// "C_100" is tested before "C" and "F_100" before "F", because each
							// longer value contains the shorter letter. blnTempUnitsIs100 records
							// whether one of the 100 variants was chosen.
							if ( strSplit.Contains( "C_100" ) )
							{
								zImuDevice.zConfigSettings.strTempUnits = "Celsius 100";
								
								cbTemperatureUnits.SelectedIndex = cbTemperatureUnits.FindStringExact( "Celsius 100" );
								tbTemperatureUnits.Text = "C";
								blnTempUnitsIs100= true;
							}
							else if ( strSplit.Contains( "C" ) )
							{
								zImuDevice.zConfigSettings.strTempUnits = "CELSIUS";
								
								cbTemperatureUnits.SelectedIndex = cbTemperatureUnits.FindStringExact( "CELSIUS" );
								tbTemperatureUnits.Text = "C";
								blnTempUnitsIs100 = false;
							}
							else if ( strSplit.Contains( "F_100" ) )
							{
								zImuDevice.zConfigSettings.strTempUnits = "Fahrenheit 100";

								cbTemperatureUnits.SelectedIndex = cbTemperatureUnits.FindStringExact( "Fahrenheit 100" );
								tbTemperatureUnits.Text = "F";
								blnTempUnitsIs100 = true;
							}
							else if ( strSplit.Contains( "F" ) )
							{
								zImuDevice.zConfigSettings.strTempUnits = "Fahrenheit";
								cbTemperatureUnits.SelectedIndex = cbTemperatureUnits.FindStringExact( "Fahrenheit" );
								tbTemperatureUnits.Text = "F";
								blnTempUnitsIs100 = false;
							}
						}
					}
				}
				
				pbConfigProgress.Value = 80;
				
				if ( intConnectionRetrys < MAX_COMMAND_RETRIES )
				{
                       // The four listed types use the ?fc20,g form and all other types use ?fc,g.
                       // Either way there is a one-second pause and then up to three reads.
                       if ( ( zImuDevice.eDevicetype == DeviceTypeEnum.VG440CB_1P ) ||
						 ( zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1 ) ||
						 ( zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_2 ) ||
						 ( zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_3 ) )
					   {
				            WriteSerialData(sComPort, "?fc20,g\r" );
                       }
					   else
					   {
				            WriteSerialData(sComPort, "?fc,g\r" );					       
					   }
                        Sleep( 1000 );
                       intRetry = 0;

                        while (((retValue = ReadSerialPortDiag(sComPort, bLogString)) == ExitCode.Success) && (intRetry <= 1))
                        {
                            intRetry++;
                            Sleep(1000);
                            Application.DoEvents();
                        }
				
                        strFullVersionLine = strReadMultiString;
					 
                        if( strFullVersionLine == string.Empty )
                        {
                            intConnectionRetrys++;
                        }
                        else
                        {
                            // Newlines become commas, so a multi-line coefficient dump splits into
                            // one flat field list. Gyro fields 14–18 fill group 0 (A01, A02, B00,
                            // B01, B02), 19–23 group 1, 24–28 group 2 and 29–33 group 3, so at
                            // least 34 fields are needed.
                            strFullVersionLine = strFullVersionLine.Replace( Environment.NewLine, "," );
                            string []tokens = strFullVersionLine.Split( ',' );

                            // Skipped when the gyro filter is an averager, whose boxes were
                            // already blanked. bDiagGyroCollection is cleared only inside this
                            // branch.
                            if ( bGyroFiltEnable )
                            {
 							    tbgA01.Text = tokens[14];
						    	tbgA02.Text = tokens[15];

						    	tbgB00.Text = tokens[16];
						    	tbgB01.Text = tokens[17];
						    	tbgB02.Text = tokens[18];

						    	tbgA11.Text = tokens[19].TrimStart( );
						    	tbgA12.Text = tokens[20];

						    	tbgB10.Text = tokens[21];
						    	tbgB11.Text = tokens[22];
						    	tbgB12.Text = tokens[23];

						    	tbgA21.Text = tokens[24].TrimStart( );
						    	tbgA22.Text = tokens[25];

						    	tbgB20.Text = tokens[26];
						    	tbgB21.Text = tokens[27];
						    	tbgB22.Text = tokens[28];

						    	tbgA31.Text = tokens[29].TrimStart( );
						    	tbgA32.Text = tokens[30];

						    	tbgB30.Text = tokens[31];
						    	tbgB31.Text = tokens[32];
						    	tbgB32.Text = tokens[33];
						    	
						    	bDiagGyroCollection = false;
						    	Application.DoEvents();
				            }
					    }
				}
					
				// Accelerometer coefficients are read only for devices that are not
				// IsDspOrIrsDevice. Here only the first listed type uses ?fc20,a, while the gyro
				// query used ?fc20 for all four types.
				if ( intConnectionRetrys < MAX_COMMAND_RETRIES && !IsDspOrIrsDevice() )
				{
					bDiagGyroCollection = true;
                    strReadMultiString = string.Empty;
                    if ( zImuDevice.eDevicetype == DeviceTypeEnum.VG440CB_1P )
                    {
				        WriteSerialData(sComPort, "?fc20,a\r" );
                    }
                    else
                    {
				        WriteSerialData(sComPort, "?fc,a\r" );					    
                    }
 					
					Sleep( 1000 );
                    intRetry = 0;

                    while (((retValue = ReadSerialPortDiag(sComPort, bLogString)) == ExitCode.Success) && (intRetry <= 1))
                    {
                        intRetry++;
                        Sleep(1000);
                        Application.DoEvents();
                    }
				
                    strFullVersionLine = strReadMultiString;
					 
                    if( strFullVersionLine == string.Empty )
                    {
                        intConnectionRetrys++;
                    }
                    else
                    {
                        strFullVersionLine = strFullVersionLine.Replace( Environment.NewLine, "," );
                        // Accel fields start earlier than gyro fields: 2–6 fill group 0, 7–11
                        // group 1, 12–16 group 2 and 17–21 group 3, so at least 22 fields are
                        // needed. The first value of groups 1 to 3 has leading blanks trimmed.
                        string []tokens = strFullVersionLine.Split( ',' );

						if (bAccelFiltEnable)
						{
                            tbA01.Text = tokens[2];
                            tbA02.Text = tokens[3];

                            tbB00.Text = tokens[4];
                            tbB01.Text = tokens[5];
                            tbB02.Text = tokens[6];

                            tbA11.Text = tokens[7].TrimStart();
                            tbA12.Text = tokens[8];

                            tbB10.Text = tokens[9];
                            tbB11.Text = tokens[10];
                            tbB12.Text = tokens[11];

                            tbA21.Text = tokens[12].TrimStart();
                            tbA22.Text = tokens[13];

                            tbB20.Text = tokens[14];
                            tbB21.Text = tokens[15];
                            tbB22.Text = tokens[16];

                            tbA31.Text = tokens[17].TrimStart();
                            tbA32.Text = tokens[18];

                            tbB30.Text = tokens[19];
                            tbB31.Text = tokens[20];
                            tbB32.Text = tokens[21];
						
                            bDiagGyroCollection = false;
						}
                    }
                    Application.DoEvents();
				}
				
				pbConfigProgress.Value = 85;
				
				// The final step runs only when fewer than MAX_COMMAND_RETRIES replies were empty;
				// it enables the UI for the detected device.
				if ( intConnectionRetrys < MAX_COMMAND_RETRIES )
				{
					gbSemiCustomFillters.Enabled = true;
					gbGyroFilterCoeffs.Enabled = true;
					// Contains("Custom") also matches "Semi-Custom", so both labels put "See menu
					// below" in the per-sensor filter boxes.
					if ( ( cbCfgFilttypeSelect.Text.Contains( "Custom" ) ) || ( cbCfgFilttypeSelect.Text.Contains( "Semi-Custom" ) ) )
					{
						cbFilterTypeAcccels.Text = "See menu below";
						cbFilterTypeGyro.Text = "See menu below";
					}

					string datarateString;
					string baudrateString;

					datarateString = cbDataRate.GetItemText(cbDataRate.SelectedItem);
					baudrateString = cbDataRate.GetItemText(cbConfigBaudRate.SelectedItem);

					// When ValidateBaudDataRate rejects the selected pair, both combo boxes are
					// painted red; when it accepts them, both are painted white.
					bool res = ValidateBaudDataRate( datarateString, baudrateString );

					if (res == true)
					{
						cbDataRate.BackColor = Color.White;
						cbConfigBaudRate.BackColor = Color.White;
					} else
					{
					cbDataRate.BackColor = Color.Red;
					cbConfigBaudRate.BackColor = Color.Red;
					}

					if ( cbLinFormat.Text.Contains( "ACCEL" ) )
					{
						cbLinUnits.Text = "g";
					}
					
					// setRotUnits and SetSensorUnits run after every units combo box has been set
					// from the replies.
					setRotUnits( );
					 
					 // The temperature group is placed below whatever is visible above it: y =
					 // 1274 with magnetometers shown, 985 with accelerometers but no
					 // magnetometers, and 694 when accelerometers are hidden.
					 if ( ( zImuDevice.zConfigSettings.strOutputFormat.Contains("c-optional") ) && 
					 		( zImuDevice.eDevicetype == DeviceTypeEnum.VG440CB_1P ) )
					 {
					    gbSensorMags.Visible = true;	
						gbSensorAccels.Visible = true;
						gbSensorAccels.Enabled = true;
						// Child Location is measured from the visible client area, so scrolling
						// back to the origin first makes these fixed coordinates match the panel's
						// content layout.
						tbSensors.AutoScrollPosition = new Point(0, 0);
						gbSensorTemp.Location = new System.Drawing.Point( 34, 1274 );
					 }
					 else
					 {
					        gbSensorMags.Visible = false;
					        if( IsDspOrIrsDevice() )
					        {
					            gbSensorAccels.Visible = false;
					            gbSensorAccels.Enabled = false;
					            tbSensors.AutoScrollPosition = new Point(0, 0);
					            
						        gbSensorTemp.Location = new System.Drawing.Point( 34, 694 );
					        }
					        else
					        {
					            gbSensorAccels.Visible = true;
					            gbSensorAccels.Enabled = true;
					            tbSensors.AutoScrollPosition = new Point(0, 0);
						        gbSensorTemp.Location = new System.Drawing.Point( 34, 985 );
					        }
					 }
					 
					 pbConfigProgress.Value = 90;
					 
					 // IsDspOrIrsDevice units hide every accelerometer control on the settings and
					 // dashboard views. Other units show them again, so a form reused after
					 // reading such a device gets its accelerometer controls back.
					 if ( IsDspOrIrsDevice() )
					 {
					    ProcessDspIrsGuiAccelDisable( );
					        cbFilterTypeAcccels.Visible = false;
							label33.Visible = false;
							cbLinFormat.Visible = false;
							label26.Visible = false;
							cbLinUnits.Visible = false;
							label25.Visible = false;

							panel9.Visible = false;
							lblAccelData.Visible = false;
							lblDashSurge.Visible = false;
							lblDashSway.Visible = false;
							lblDashHeave.Visible = false;
                            tbDashAccelX.Visible = false;
                            tbDashAccelY.Visible = false;
                            tbDashAccelZ.Visible = false;
							lblDashSurgeUnits.Visible = false;
							lblDashSwayUnits.Visible = false;
							lblDashHeaveUnits.Visible = false;
							
							tbDiagFilttypeAccel.Enabled = false;
							lblDiagsFiltTypeAccel.Enabled = false;
					 }
					 else
					 {
					        cbFilterTypeAcccels.Visible = true;
							label33.Visible = true;
							cbLinFormat.Visible = true;
							label26.Visible = true;
							cbLinUnits.Visible = true;
							label25.Visible = true;

							panel9.Visible = true;
							lblAccelData.Visible = true;
							lblDashSurge.Visible = true;
							lblDashSway.Visible = true;
							lblDashHeave.Visible = true;
							tbDashAccelX.Visible = true;
							tbDashAccelY.Visible = true;
							tbDashAccelZ.Visible = true;
							lblDashSurgeUnits.Visible = true;
							lblDashSwayUnits.Visible = true;
							lblDashHeaveUnits.Visible = true;
							
							tbDiagFilttypeAccel.Enabled = true;
							lblDiagsFiltTypeAccel.Enabled = true;
					}

				    // These four types hide the Y-axis gyro controls. The two types in the next
				    // check also hide the X axis, leaving Z as the only gyro axis shown.
				    if (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_2 ||
	    				zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760_2 ||
	    				zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1 ||
	                    zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760_1)
	                {
	                    label215.Visible = false;
	                    tbPitch.Visible = false;
	                    lblDashPitchUnit.Visible = false;
	                    lblGyroY.Visible = false;
	                    tbGyroY.Visible = false;
	                    tbGyroYUnits.Visible = false;
	                    pbGyroYStatus.Visible = false;
	                    label155.Visible = false;
	                    tbSensorGyroY.Visible = false;
	                    cbSensorGyroYEnabled.Visible = false;
	                    // Unchecking the axis as well as hiding it keeps a hidden axis from
	                    // staying selected.
	                    cbSensorGyroYEnabled.Checked = false;
	                }
	                if (zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760U_1 ||
	                    zImuDevice.eDevicetype == DeviceTypeEnum.DSP1760_1)
	                {
	                    label121.Visible = false;
	                    tbRoll.Visible = false;
	                    lblDashRollUnit.Visible = false;
	                    lblGyroX.Visible = false;
	                    tbGyroX.Visible = false;
	                    tbGyroXUnits.Visible = false;
	                    pbGyroXStatus.Visible = false;
	                    label156.Visible = false;
	                    tbSensorGyroX.Visible = false;
	                    cbSensorGyroXEnabled.Visible = false;
	                    cbSensorGyroXEnabled.Checked = false;
                    }

			        rbTestFilter.Enabled = true;
    				rbSettingsReset.Enabled = true;
    				rbSettingsSave.Enabled = true;
    				gbSettingsFileControls.Enabled = true;
    				gbSettingsSampling.Enabled = true;
    				gbSettingsUnits.Enabled = true;
    				tbIMUAlInOne.Enabled = true;
    				
    				SetSensorUnits(); 
					
				    // On the failure path no =debug,0 is sent.
				    WriteSerialData( sComPort, "=debug,0\r" );
				}
				else
				{
				    // Reached when the number of empty replies has reached MAX_COMMAND_RETRIES.
				    MessageBox.Show( "Please Check Comms: Cannot Connect to Device" );
				}
			    
			    // This reset runs after both success and failure, but not after an exception.
			    zImuDevice.blnIsConfigurationRead = false;
				pbConfigProgress.Value = 0;
				
				Cursor = Cursors.Default;
				
				btnInstallStart.Text = "Refresh";
			}
			catch ( Exception e )
			{
				// Any exception from the port, from parsing or from a short reply ends the read
				// here, with only a message shown.
				MessageBox.Show( "Possible Comms Error: " + e.Message );
			}
		}
	}
}
