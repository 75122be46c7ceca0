/*
 * Converts the annunciator-bus settings held in udtFACP.systemConfigData between their string
 * feature values and the byte sequence exchanged with the panel. createAnnBusPacket writes the
 * settings into a caller-supplied buffer from offset 0. parseOptionData reads the same sequence
 * back from offset 12, so the two methods must keep their field order in step. When the shared
 * ProtocolManager.optionACS flag is set, parseOptionData hands the response to parseOptionMessage
 * once and clears the flag. Each method returns 0 on success and -1 on any exception; the parsers
 * also return -2 for a null response.
 */
using System;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Overrides the annunciator-bus packet builder and the two option parsers; udtFACP is not
    /// declared here and is reached through the ProtocolManager9200UD_40 base.
    /// </summary>
    public class ProtocolManager9200_50 : ProtocolManager9200UD_40
    {

        #region Public Methods
        /// <summary>
        /// Fills byteRequest from index 0 and returns 0, or -1 if anything throws, including a
        /// buffer too short for the layout; bytes written before the exception stay in the array.
        /// With N = annAddress.Length/4 and R relays per address, the packet takes 16 + 6N + 4NR
        /// bytes. For example, N = 8 and R = 2 give 16 + 48 + 64 = 128. Every setting string must
        /// parse to a value from 0 to 255, or Convert.ToByte throws.
        /// </summary>
        public override int createAnnBusPacket( ref byte[] byteRequest )
        {
            int index = 0;
        
            try
            {													
				int iTempPrint = 0;     		
				string strLedOptionBits = "";                		
       			
				// The first fourteen bytes are single settings in a fixed order that
				// parseOptionData reads back in the same order; a null feature value becomes 0
				// through Convert.ToByte(string).
				byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue);
	            byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue);
				byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue);
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue);

                // Over a serial connection the secondary bus enable byte is sent as 0 whatever the
                // stored setting is. The slot is still written so that later offsets do not shift.
                if (ProtocolManager.bIsSerialConnect)
                    byteRequest[index++] = 0;
                else
                {
                    byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue);
                }
				
                // The three LED flags are concatenated with silence button first and converted
                // with base 2, so silence lands on 0x04, lamp test on 0x02 and piezo on 0x01.
                // These are the masks parseOptionData tests. For example, "101" gives 5, which is
                // piezo and silence button.
                strLedOptionBits = strLedOptionBits + udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue;
                strLedOptionBits = strLedOptionBits + udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue;
                strLedOptionBits = strLedOptionBits + udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue;
                iTempPrint = Utility.BaseToDecimal(strLedOptionBits,2);
                byteRequest[index++] = Convert.ToByte(iTempPrint);


				// Every section loop here, the secondary ones included, runs annAddress.Length/4
				// times, so secondaryaAnnAddress needs at least that many entries or the method
				// returns -1. A null value is sent as 0, so each address still takes one byte.
				for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length/4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue == null)
                        byteRequest[index++] = 0;
                    else
                        byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue);
                }

                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length/4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue == null)
                        byteRequest[index++] = 0;
                    else
                        byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue);
                }
				 
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length/4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue == null)
                        byteRequest[index++] = 0;
                    else
                        byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue);
                }

                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length/4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue == null)
                        byteRequest[index++] = 0;
                    else
                        byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue);
                }

                // Each relay takes two bytes, a 0 pad and then the status. The relay count comes
                // from annAddress[0], so every address is assumed to have as many relays as the
                // first.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length/4; i++)
                {
                   for (int j = 0; j < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; j++)
                     {
                        
                        byteRequest[index++] = 0;

                        if (udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue == null)
                        {
                            byteRequest[index++] = 0;
                        }
                        else
                        {
                            // A non-numeric status, or one whose sum with 3 falls outside 0 to 255
                            // (for example "253" or "-4"), throws inside this try. The byte then
                            // becomes 0x13 instead of the whole packet failing.
                            try
                            {
                                // The stored status is shifted up by 3 on the wire: "0" is sent as
                                // 3 and "5" as 8.
                                int localIndex = Convert.ToInt32(udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue);

                                //In anysystem relay status min value is 0x00 but actual min value is 0x03
                                //Therefore send value as 0x03 in place of 0x00

                                localIndex = localIndex +3;

                                byteRequest[index] = Convert.ToByte(localIndex);
                            }
                            catch (Exception)
                            {
                                
                                //when no data available set default
                                byteRequest[index] = 0x13;                               
                            }                            
                            // index advances once after the try, so both the success path and the
                            // fallback path use exactly one slot.
                            index++;
                        }
                    }
                }
                
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length/4; i++)
                {
                    // The secondary relay count is taken from secondaryaAnnAddress[0], while the
                    // address loop still runs over the primary array's length.
                    for (int j = 0; j < udtFACP.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay.Length; j++)
                    {
                        byteRequest[index++] = 0;

                        if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[j].annStatus.strFeatureValue == null)
                        {
                            byteRequest[index++] = 0;
                        }
                        else
                        {
                            try
                            {
                                int localIndex = Convert.ToInt32(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[j].annStatus.strFeatureValue);
                                //In anysystem relay status min value is 0x00 but actual min value is 0x03
                                //Therefore send value as 0x03 in place of 0x00
                                localIndex = localIndex + 3;
                                byteRequest[index] = Convert.ToByte(localIndex);
                            }
                            catch (Exception)
                            {
                                //when no data available set default
                                byteRequest[index] = 0x13;
                            }
                            index++;
                        }
                    }
				}

                // A primary address type of "7" is sent as 0, the same as a missing value.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length/4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == null)
                        byteRequest[index++] = 0;
                    else
                        if (udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue == "7")
                        {
                            byteRequest[index++] = 0;
                        }
                        else
                        {
                            byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue);
                        }
                 }

                // On the secondary bus both "7" and "8" are sent as 0; every other non-null type
                // is sent as its byte value.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length/4; i++)
                {
                    if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue == null)
                        byteRequest[index++] = 0;
                    else
                        if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue == "7")
                        {
                            byteRequest[index++] = 0;
                        }
                        else
                            if (udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue == "8")
                            {
                                byteRequest[index++] = 0;
                            }
                            else
                            {
                                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue);
                            }
                } 

                return (0);
	        }
	        catch( Exception )
	        {
                
		        return (-1);
            }
        }

        /// <summary>
        /// Reads the response from a 12-byte offset and writes each field back into udtFACP as the
        /// decimal string of its byte. Returns 0 on success, -2 for a null array, and -1 if reading
        /// throws, for example when the response ends early; fields written before the failure keep
        /// their new values.
        /// </summary>
        public override int parseOptionData(byte[] byteResponse)
        {
		    try
		    {
                int result;

                // optionACS works as a one-shot switch. It is cleared before delegating, so only
                // the next response after it is set is parsed as an option message; the null check
                // below is not reached on this path, and parseOptionMessage makes its own.
                if (ProtocolManager.optionACS)
                {
                    ProtocolManager.optionACS = false;
                    result = parseOptionMessage(byteResponse);
                    return result;
                }

			    // Bytes 0 to 11 are skipped; the data starts at offset 12, while
			    // createAnnBusPacket writes its data from offset 0.
			    int index = 12;

			    if ( byteResponse == null )
				    return (-2);
			

                int silenceButtonStatus = 0;
                string binaryDecimalForAnnLedBit = "";
                byte[] value = new byte[1];

				udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue = byteResponse[index++].ToString();  //1 byte
		        udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = byteResponse[index++].ToString(); //1 byte
		        udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue = byteResponse[index++].ToString();  //1 byte
                udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue = byteResponse[index++].ToString();  //1 byte
                udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue = byteResponse[index++].ToString();  //1 byte
								udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue = byteResponse[index++].ToString();  //1 byte
								// The SPG timer byte passes through silenceButtonStatus, which is
								// reused below for the LED byte; the stored string is the same
								// decimal text as for the other fields.
								silenceButtonStatus = int.Parse(byteResponse[index++].ToString());  //1 byte
								udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue = silenceButtonStatus.ToString();   
		        udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue = byteResponse[index++].ToString(); //1 byte
				udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue = byteResponse[index++].ToString(); //1 byte
                udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue = byteResponse[index++].ToString(); //1 byte
                udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue = byteResponse[index++].ToString(); //1 byte
                udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue = byteResponse[index++].ToString(); //1 byte
                udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue = byteResponse[index++].ToString(); //1 byte
                udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue = byteResponse[index++].ToString(); //1 byte
                // The secondary enable byte is always read and stored, even when
                // createAnnBusPacket would send 0 for a serial connection.
                udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue = byteResponse[index++].ToString();   //1 byte
                
				// The LED option byte is turned into an integer through Utility's hex and decimal
				// conversions and then tested bit by bit. For example, 0x05 enables piezo and
				// silence button and disables lamp test.
				value[0] = byteResponse[index++];  //1 byte
	            //convert bytes to hex to decimel
	            binaryDecimalForAnnLedBit = Utility.GetHexStringFromBytes(value);
	            binaryDecimalForAnnLedBit = Utility.HexToDec(binaryDecimalForAnnLedBit);
	            silenceButtonStatus = Convert.ToInt32(binaryDecimalForAnnLedBit);
                 
                // For LED Options
                if ((silenceButtonStatus & 0x01) > 0)
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "1"; //Enabled                    
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "0"; //Disabled
                }


                if ((silenceButtonStatus & 0x02) > 0)
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue = "1"; //Enabled
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue = "0"; //Disabled
                }

                if ((silenceButtonStatus & 0x04) > 0)
                {

                    udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue = "1"; //Enabled
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue = "0"; //Disabled
                }


                // The primary sections loop annAddress.Length/4 times and the secondary sections
                // loop secondaryaAnnAddress.Length/4 times. Offsets match createAnnBusPacket's
                // layout only when the two arrays have the same length.
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length/4; i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annIO.annIO.strFeatureValue = byteResponse[index++].ToString();  //1 byte
                }
                
                for (int i = 0; i < udtFACP.systemConfigData.annBus.secondaryaAnnAddress.Length/4; i++)
                {
                    udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annIO.annIO.strFeatureValue = byteResponse[index++].ToString();  //1 byte
                }
				 
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length/4; i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annLED.strFeatureValue = byteResponse[index++].ToString();  //1 byte
                }

                for (int i = 0; i < udtFACP.systemConfigData.annBus.secondaryaAnnAddress.Length/4; i++)
                {
                    udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annLED.strFeatureValue = byteResponse[index++].ToString();  //1 byte
                }

                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length/4; i++)
                {
                    for (int j = 0; j < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; j++)
                    {
                        // The pad byte before each relay status is skipped. The status then has 3
                        // subtracted, undoing the shift applied when sending: 3 reads back as "0",
                        // 8 as "5", and the 0x13 fallback as "16". A byte below 3 gives a negative
                        // string, so 0 becomes "-3".
                        index++;

                        //In anysystem relay status min value is 0x00 but actual min value is 0x03
                        //Therefore send value as 0x03 in place of 0x00
                        int localIndex = Convert.ToInt32(byteResponse[index++].ToString());
                        localIndex = localIndex - 3;
                        udtFACP.systemConfigData.annBus.annAddress[i].annRelay[j].annStatus.strFeatureValue = localIndex.ToString();
                    }
                }
                
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length/4; i++)
                {
                    // As in createAnnBusPacket, the relay count comes from the first secondary
                    // address, and the outer loop runs over the primary array's length.
                    for (int j = 0; j < udtFACP.systemConfigData.annBus.secondaryaAnnAddress[0].annRelay.Length; j++)
                    {
                        index++;

                        //In anysystem relay status min value is 0x00 but actual min value is 0x03
                        //Therefore send value as 0x03 in place of 0x00
                        int localIndex = Convert.ToInt32(byteResponse[index++].ToString());
                        localIndex = localIndex - 3;
                        udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annRelay[j].annStatus.strFeatureValue = localIndex.ToString();
                    }
				}

                // Address types are stored as received, so a type that createAnnBusPacket sent as
                // 0 in place of "7" or "8" comes back as "0".
                for (int i = 0; i < udtFACP.systemConfigData.annBus.annAddress.Length/4; i++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[i].annAddresstype.strFeatureValue = byteResponse[index++].ToString();  //1 byte
                }
                for (int i = 0; i < udtFACP.systemConfigData.annBus.secondaryaAnnAddress.Length/4; i++)
                {
                    udtFACP.systemConfigData.annBus.secondaryaAnnAddress[i].annAddresstype.strFeatureValue = byteResponse[index++].ToString();  //1 byte
                } 
              
                return (0);
            }
            catch(Exception)
            {
                
		        return (-1);			
	        }
        }

        /// <summary>
        /// Reads general and optional-module settings from offset 12: two bytes, one unused byte,
        /// three module flags and 32 annunciator flags. The response therefore needs at least 50
        /// bytes, at offsets 12 to 49. Returns -2 for null and -1 on any exception, such as a
        /// shorter array or an annunciators array with fewer than 32 entries; fields already
        /// written keep their new values.
        /// </summary>
        public override int parseOptionMessage(byte[] byteResponse)
        {
            try
            {
                int index = 12;

                if (byteResponse == null)
                    return (-2);

                udtFACP.systemConfigData.generalSystemSettings.PCorPrinterInstalled.strFeatureValue = byteResponse[index++].ToString();  //1 byte
                udtFACP.systemConfigData.generalSystemSettings.printerBaud.strFeatureValue = byteResponse[index++].ToString();  //1 byte

                // The byte between the printer baud and the module flags is skipped and not stored
                // anywhere.
                index++;

                udtFACP.systemConfigData.optionalModules.terminalModeEnabled.strFeatureValue = byteResponse[index++].ToString();   //1 byte
                udtFACP.systemConfigData.optionalModules.acsModeEnabled.strFeatureValue = byteResponse[index++].ToString(); //1 byte
                udtFACP.systemConfigData.optionalModules.udactCommunicatorEnabled.strFeatureValue = byteResponse[index++].ToString(); //1 byte

                // Exactly 32 annunciator installed flags are read, one byte each; the count does
                // not depend on the length of the annunciators array.
                for (int i = 0; i < 32; i++)
                {
                    udtFACP.systemConfigData.optionalModules.annunciators[i].installed.strFeatureValue = byteResponse[index++].ToString();
                }

                index++;

                return (0);
            }
            catch (Exception)
            {
                return (-1);
            }

        }
        #endregion
    }
}
