/*
 * Builds three fixed-size byte blocks from the panel settings held in an FACP object: dialer
 * (DACT) settings, option-module settings and the two access passwords. Each method allocates a
 * zeroed array and writes fields in a fixed order through one running index, so each field's
 * position depends on everything written before it. Numeric settings become single bytes. Text
 * settings are copied as ASCII bytes, and their lengths set the offsets of later fields. Any
 * exception, including a write past the array end, stores its message in strErrorMessage and
 * yields null, so callers must test for null.
 */
using System;
using System.Text;
using Honeywell.Zenvefen.PKPackage.Panel;
using FACP = Honeywell.Zenvefen.PKPackage.Panel.FACP;

namespace Honeywell.Zenvefen.PKPackage.CommunicationConventional
 
{
    public partial class ProtocolManager
    {
        /// <summary>
        /// Fills 111 bytes in this order: four setting bytes and a trouble call limit, then ASCII
        /// text mixed with single bytes, then two 20-character service phone fields and a final
        /// supervision byte. The fixed parts take 51 bytes, which leaves 60 for text. For example,
        /// a 4-character panel ID, 4-character hour tests and account codes, and 20-character phone
        /// numbers use exactly 60 bytes, so the last write lands on byte 110. Shorter text leaves
        /// zeros at the end, and longer text throws and returns null.
        /// </summary>
        public byte[] FormDACT(ref FACP facp)
        {
            byte[] bytes = new byte[111];

            int count = 0;

            byte[] DefaultAscii = new byte[4];
            byte[] TestTime = new byte[4];
            byte[] AccCode = new byte[4];
            byte[] Phone1     = new byte[20];
            byte[] Phone2 = new byte[20];

            try
            {

                ASCIIEncoding ascii = new ASCIIEncoding();

                DACT dact = new DACT();
                dact = facp.ConfigData.optionModules.dact;

                // When the line type is "2", that value goes in byte 0; otherwise the make/break
                // ratio takes its place, so this one byte carries either setting. Convert.ToByte
                // parses the DecToHex result as a decimal string, so the result must be digits
                // from 0 to 255.
                if (dact.centralStation.primaryPhone.phoneLineType.strFeatureValue == "2")
                    bytes[count] = Convert.ToByte(Utility.DecToHex(dact.centralStation.primaryPhone.phoneLineType.strFeatureValue));  //Pri_DTMF_Puls DT
                else
                    bytes[count] = Convert.ToByte(Utility.DecToHex(dact.centralStation.primaryPhone.makeBreakRatio.strFeatureValue));  //Pri_DTMF_Puls DT
                count++;

                if (dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue == "2")
                    bytes[count] = Convert.ToByte(Utility.DecToHex(dact.centralStation.secondaryPhone.phoneLineType.strFeatureValue)); //Sec_DTMF_Puls DT
                else
                    bytes[count] = Convert.ToByte(Utility.DecToHex(dact.centralStation.secondaryPhone.makeBreakRatio.strFeatureValue)); //Sec_DTMF_Puls DT

                count++;

                // The central station reporting and backup reporting settings fill bytes 2 and 3,
                // both converted through DecToHex.
                bytes[count] = Convert.ToByte(Utility.DecToHex(dact.centralStation.ReportingEnabled.strFeatureValue));  //Cent_Repot_Sttion DT
                count++;

                bytes[count] = Convert.ToByte(Utility.DecToHex(dact.centralStation.backupReporting.strFeatureValue)); //Backup_Report DT
                count++;

                // The trouble call limit is parsed and stored as its plain integer value, without
                // DecToHex. A value above 255 makes Convert.ToByte throw, and the method returns
                // null.
                int iTroubleCallLimit = int.Parse(dact.centralStation.troubleCallLimit.strFeatureValue);
                   //The Maximum Trouble Calls Per Day is stored here..
                bytes[count] = Convert.ToByte(iTroubleCallLimit); //Trbl_Call_Limit.ch in AsciiHex DT DPS
                count++;

                // The panel ID text is copied byte for byte with no padding, so its length moves
                // every later field.
                DefaultAscii = ascii.GetBytes(dact.serviceTerminal.panelIDNumber.strFeatureValueDesc);

                if (DefaultAscii.Length > 0)
                {
                    for (int j = 0; j < DefaultAscii.Length; j++)
                    {
                        bytes[count] = DefaultAscii[j]; //Panel_Prefix Ascii DT
                        count++;
                    }
                } 
                
                // The ring count is stored as its plain numeric value, like the trouble call
                // limit.
                int RingCount = Convert.ToInt32(dact.serviceTerminal.ringCount.strFeatureValue);
                bytes[count] = Convert.ToByte(RingCount); //Ring_Count in asciiHex DT DPS
                count++;

                bytes[count] = Convert.ToByte(Utility.DecToHex(dact.centralStation.primaryPhone.testTimeInterval.strFeatureValue)); //TestInterval.ch in AsciiHex DT
                count++;

                bytes[count] = Convert.ToByte(Utility.DecToHex(dact.centralStation.primaryPhone.communicationformat.strFeatureValue)); //Time Communication Interval DT
                count++;

                // The hour test text is copied without padding. The secondary line later repeats
                // the same sequence of test interval, format, hour test, account code and phone
                // number.
                TestTime = ascii.GetBytes(dact.centralStation.primaryPhone.hourTestTime.strFeatureValue); //Hour_test Ascii DT
                if (TestTime.Length > 0)
                {
                    for (int j = 0; j < TestTime.Length; j++)
                    {
                        bytes[count] = TestTime[j];
                        count++;
                    }
                }


                // An account code of "FFFF" is replaced by "0000" on the configuration before it
                // is encoded.
                if(dact.centralStation.primaryPhone.accountCode.strFeatureValue=="FFFF")
                    dact.centralStation.primaryPhone.accountCode.strFeatureValue="0000";
                AccCode = ascii.GetBytes(dact.centralStation.primaryPhone.accountCode.strFeatureValue); //Pri_Acct_Code Ascii DT
                if (AccCode.Length > 0)
                {
                    for (int j = 0; j < AccCode.Length; j++)
                    {
                        bytes[count] = AccCode[j];
                        count++;
                    }
                }

                Phone1 = ascii.GetBytes(dact.centralStation.primaryPhone.phoneNumber.strFeatureValue); // Pri_Central_Phone Ascii DT
                if (Phone1.Length > 0)
                {
                    for (int j = 0; j < Phone1.Length; j++)
                    {
                        bytes[count] = Phone1[j];
                        count++;
                    }
                }

                bytes[count] = Convert.ToByte(Utility.DecToHex(dact.centralStation.secondaryPhone.testTimeInterval.strFeatureValue)); //Sec_TestInterval.ch in AsciiHex DT
                count++;

                bytes[count] = Convert.ToByte(Utility.DecToHex(dact.centralStation.secondaryPhone.communicationformat.strFeatureValue)); //SecTime Communication Interval DT
                count++;

                TestTime = ascii.GetBytes(dact.centralStation.secondaryPhone.hourTestTime.strFeatureValue); // Sec_Hour_test Ascii DT
                if (TestTime.Length > 0)
                {
                    for (int j = 0; j < TestTime.Length; j++)
                    {
                        bytes[count] = TestTime[j];
                        count++;
                    }
                }

                if (dact.centralStation.secondaryPhone.accountCode.strFeatureValue == "FFFF")
                    dact.centralStation.secondaryPhone.accountCode.strFeatureValue = "0000";
                AccCode = ascii.GetBytes(dact.centralStation.secondaryPhone.accountCode.strFeatureValue); //Sec_Acct_Code Ascii DT
                if (AccCode.Length > 0)
                {
                    for (int j = 0; j < AccCode.Length; j++)
                    {
                        // These positions have not been written yet and are still zero, so adding
                        // the ASCII byte leaves exactly that byte.
                        bytes[count] += AccCode[j];
                        count++;
                    }
                }

                Phone2 = ascii.GetBytes(dact.centralStation.secondaryPhone.phoneNumber.strFeatureValue);  //Sec_Central_Phone Ascii DT
                if (Phone2.Length > 0)
                {
                    for (int j = 0; j < Phone2.Length; j++)
                    {
                        bytes[count] += Phone2[j];
                        count++;
                    }
                }

                // The service terminal phone fields are overwritten with twenty 'F' characters
                // before encoding. Whatever they held is never sent, and each field takes exactly
                // 20 bytes.
                dact.serviceTerminal.phoneNumber1.strFeatureValueDesc = "FFFFFFFFFFFFFFFFFFFF";

                Phone1 = ascii.GetBytes(dact.serviceTerminal.phoneNumber1.strFeatureValueDesc);
                if (Phone1.Length > 0)
                {
                    for (int j = 0; j < Phone1.Length; j++)
                    {
                        if (j < Phone1.Length)
                        {
                            bytes[count] = Phone1[j];
                            count++;
                        }
                        else
                        {
                            bytes[count] = Convert.ToByte(21);
                            count++;
                        }
                    }

                }


                dact.serviceTerminal.phoneNumber2.strFeatureValueDesc = "FFFFFFFFFFFFFFFFFFFF";
                Phone2 = ascii.GetBytes(dact.serviceTerminal.phoneNumber2.strFeatureValueDesc);
                if (Phone2.Length > 0)
                {
                    for (int j = 0; j < Phone2.Length; j++)
                    {
                        if (j < Phone2.Length)
                        {
                            bytes[count] = Phone2[j];
                            count++;
                        }
                        else
                        {
                            bytes[count] = Convert.ToByte(21);
                            count++;
                        }
                    }

                }

                // The last byte is written without advancing count. The supervision setting is
                // parsed directly as a decimal string, with no DecToHex step.
                bytes[count] = Convert.ToByte(dact.centralStation.PhoneLineSupervision.strFeatureValue);

            }
            catch (Exception ex)
            {
                // Any failure, including a write past byte 110, returns null rather than a partly
                // filled array.
                strErrorMessage = ex.Message.ToString();
                return null;
            }
            return bytes;
        }

        /// <summary>
        /// Fills 59 bytes in this order: seven printer settings, the ANN bus enable byte, eight
        /// module flags, the ZPM zone byte, ten relay types and thirty module types. After these
        /// writes count is 57, so bytes 57 and 58 stay zero.
        /// </summary>
        public byte[] FormOptions(ref FACP facp)
        {
            // The array starts zeroed, so any byte the code writes no value to goes out as 0.
            byte[] bytes = new byte[59];
            int count = 0;
            try
            {
                OptionModules options = new OptionModules();
                options = facp.ConfigData.optionModules;

                bytes[count] = Convert.ToByte(Utility.DecToHex(options.annBus.annBusPrinter.annBusPrinterPortType.strFeatureValue));//Printer_Port_Type DT
                count++;


                bytes[count] = Convert.ToByte(Utility.DecToHex(options.annBus.annBusPrinter.annBusPrinterSupervision.strFeatureValue));//Prnt_supervision DT
                count++;
                // The baud rate is parsed and stored as its plain integer value. A setting over
                // 255 throws, and the method returns null.
                int BaudRate = int.Parse(options.annBus.annBusPrinter.annBusPrinterBaudRate.strFeatureValue);
                bytes[count] = Convert.ToByte(BaudRate);//Baud_Rate.ch In HexAscii DT
                count++;


                bytes[count] = Convert.ToByte(Utility.DecToHex(options.annBus.annBusPrinter.annBusPrinterParity.strFeatureValue));//Parity
                count++;


                bytes[count] = Convert.ToByte(Utility.DecToHex(options.annBus.annBusPrinter.annBusPrinterDataBits.strFeatureValue));//Data_Bits DT
                count++;


                bytes[count] = Convert.ToByte(Utility.DecToHex(options.annBus.annBusPrinter.annBusPrinterStopBits.strFeatureValue));//Stop_Bits DT
                count++;

                // The offline timer is also stored as its plain integer value, with the same 0 to
                // 255 limit.
                int OffTimer = int.Parse(options.annBus.annBusPrinter.annBusPrinterOfflineTimer.strFeatureValue);

                bytes[count] = Convert.ToByte(OffTimer);
                count++;


                // A null setting sends 0 instead of going through DecToHex. Each of the eight
                // module flags that follow uses the same rule, filling bytes 8 to 15.
                if (options.annBus.annBusEnabled.strFeatureValue == null)
                {
                    bytes[count] = Convert.ToByte(0); //annbus_enabled DT
                    count++;
                }
                else
                {
                    bytes[count] = Convert.ToByte(Utility.DecToHex(options.annBus.annBusEnabled.strFeatureValue)); //annbus_enabled DT
                    count++;
                }

                if (options.annBus.annBus80Module.annBusIOPiezoEnabled.strFeatureValue == null)
                {            
                    bytes[count] = Convert.ToByte(0);
                    count++;
                }
                else
                {
                    bytes[count] = Convert.ToByte(Utility.DecToHex(options.annBus.annBus80Module.annBusIOPiezoEnabled.strFeatureValue));
                    count++;
                }

                if (options.annBus.annBus80Module.annBusLEDPiezoEnabled.strFeatureValue == null)
                {
                    bytes[count] = Convert.ToByte(0);
                    count++;
                }
                else
                {
                    bytes[count] = Convert.ToByte(Utility.DecToHex(options.annBus.annBus80Module.annBusLEDPiezoEnabled.strFeatureValue)); //LED_piez_enabled DT DPS
                    count++;
                }

                if (options.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue == null)
                {
                    bytes[count] = Convert.ToByte(0);
                    count++;
                }
                else
                {
                    bytes[count] = Convert.ToByte(Utility.DecToHex(options.annBus.annBus80Module.annBusLCDPiezoEnabled.strFeatureValue)); //LCD_piez_enabled DT DPS
                    count++;
                }

                if (options.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValue == null)
                {
                    bytes[count] = Convert.ToByte(0);
                    count++;
                }
                else
                {
                    bytes[count] = Convert.ToByte(Utility.DecToHex(options.annBus.annBus80Module.annBusLCDLockEnabled.strFeatureValue)); //LCD_Lock_enabled DT DPS
                    count++;
                }

                if (options.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValue == null)
                {
                    bytes[count] = Convert.ToByte(0);
                    count++;
                }
                else
                {
                    bytes[count] = Convert.ToByte(Utility.DecToHex(options.annBus.annBus80Module.annBusLCDAckEnabled.strFeatureValue)); //LCD_Ack_Enabled DT DPS
                    count++;
                }
                if (options.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValue == null)
                {
                    bytes[count] = Convert.ToByte(0);
                    count++;
                }
                else
                {
                    bytes[count] = Convert.ToByte(Utility.DecToHex(options.annBus.annBus80Module.annBusSilenceEnabled.strFeatureValue));//Silence_Enabled DT DPS
                    count++;
                }

                if (options.annBus.annBus80Module.annBusResetEnabled.strFeatureValue == null)
                {
                    bytes[count] = Convert.ToByte(0);
                    count++;
                }
                else
                {
                    bytes[count] = Convert.ToByte(Utility.DecToHex(options.annBus.annBus80Module.annBusResetEnabled.strFeatureValue)); //Reset_Enabled DT DPS
                    count++;
                }

                if (options.annBus.annBus80Module.annBusDrillEnabled.strFeatureValue == null)
                {
                    bytes[count] = Convert.ToByte(0);
                    count++;
                }
                else
                {
                    bytes[count] = Convert.ToByte(Utility.DecToHex(options.annBus.annBus80Module.annBusDrillEnabled.strFeatureValue)); //Drill_Enabled DT DPS
                    count++;
                }

                // The ZPM zone byte has its own try. An unparsable or out-of-range value leaves
                // byte 16 at 0, and count still advances so later offsets stay fixed.
                try
                {
                    int ZPMZone = int.Parse(options.annBus.annBusZPMZoneCall.strFeatureValue);
                    bytes[count] = Convert.ToByte(ZPMZone);        //ZPM_Zone_Call.Ch in Ascii HEx DT
                }
                catch (Exception)
                {
                }
                count++;


                // Relay types fill bytes 17 to 26, and a null relay type sends 1. annBusRelay
                // needs at least ten elements, or indexing throws and the method returns null.
                for (int i = 0; i < 10; i++)
                {
                    if (options.annBus.annBusRelay[i].relayType.strFeatureValue != null)
                    {
                        int RelayType = int.Parse(options.annBus.annBusRelay[i].relayType.strFeatureValue);
                        bytes[count] = Convert.ToByte(RelayType); //Relay_Type_1-10.ch in Ascii Hex DT DPS
                    }
                    else
                    {
                        bytes[count] = Convert.ToByte(1);
                    }
                    count++;

                }

                // Module types for addresses 0 to 29 fill bytes 27 to 56, and a null or empty type
                // sends 0.
                for (int i = 0; i < 32; i++)
                {
                    // For indexes 30 and 31 the zero goes to byte 57 and count does not advance,
                    // because the increment sits only in the else branch.
                    if (i == 30 || i == 31)
                        bytes[count] = 0;
                    else
                    {
                        if (options.annBus.annBusAddr[i].moduleType.strFeatureValue != null && options.annBus.annBusAddr[i].moduleType.strFeatureValue.Length > 0)
                        {
                            int ModuleType = int.Parse(options.annBus.annBusAddr[i].moduleType.strFeatureValue);
                            bytes[count] = Convert.ToByte(ModuleType);  //Module_Type_1-8,10-29.ch in AsciiHex DT DPS
                        }
                        else
                            bytes[count] = Convert.ToByte(0);

                        count++;

                    }

                }//for
            }
            catch (Exception e)
            {
                strErrorMessage = e.Message.ToString();
                return null;
            }
            return bytes;

        }

        /// <summary>
        /// Fills 10 bytes with the programming password's ASCII bytes, then the maintenance
        /// password's. Two five-character passwords fill it exactly. A shorter first password moves
        /// the second one forward and leaves zeros at the end. More than ten bytes in total throws
        /// and returns null.
        /// </summary>
        public byte[] FormSecurity(ref FACP facp)
        {
            ASCIIEncoding ascii = new ASCIIEncoding();
            byte[] Progpassword = new byte[5];
            byte[] Masterpassword = new byte[5];
            byte[] bytes = new byte[10];
            int count = 0;
            try
            {            
                // A null password is set to "FFFFF" on the passed object itself, so afterwards the
                // caller's FACP holds that text.
                if (facp.strProgrammingPassword == null)
                    facp.strProgrammingPassword = "FFFFF";

                if (facp.strMaintenancePassword == null)
                    facp.strMaintenancePassword = "FFFFF"; 

                // ASCIIEncoding writes '?' in place of any non-ASCII character, so each character
                // becomes exactly one byte.
                Progpassword = ascii.GetBytes(facp.strProgrammingPassword); //Pri_Key_access_Pswd in AsciiHex DT
                if (Progpassword.Length > 0)
                {
                    for (int i = 0; i < Progpassword.Length; i++)
                    {
                        bytes[count] = Progpassword[i];
                        count++;
                    }
                }

                Masterpassword = ascii.GetBytes(facp.strMaintenancePassword); //Mast_Key_access_Pswd in AsciiHex DT
                if (Masterpassword.Length > 0)
                {
                    for (int i = 0; i < Masterpassword.Length; i++)
                    {
                        bytes[count] = Masterpassword[i];
                        count++;
                    }
                }

                return bytes;

            }
            catch (Exception e)
            {
                strErrorMessage = e.Message.ToString();
                return null;
            }
        }

    }
}
