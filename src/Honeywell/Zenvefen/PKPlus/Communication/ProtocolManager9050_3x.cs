/*
 * Converts the ANN bus settings held in the udtFACP panel model to and from a flat byte layout
 * used in panel communication. FormOptionPacket calls createANNBusDataPacket, which allocates a
 * 400-byte buffer and has the static createAnnBusPacket fill it field by field. parseOptionData
 * does the reverse, reading a panel response from byte 12 onward back into the same model fields
 * as decimal strings. Both directions walk the same sequence: general option bytes, one LED option
 * bitmask byte, IO and LED bytes for the first half of the address array, two-byte relay entries,
 * then a type byte for every address. Exceptions in packing and parsing are caught and returned as
 * codes or null.
 */
using Honeywell.Zenvefen.PKPlus.Panel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    /// <summary>
    /// Overrides the ProtocolManager9050 packet forming and option parsing with the ANN bus layout.
    /// </summary>
    public class ProtocolManager9050_3x : ProtocolManager9050
    {
        #region [Method to create ANNBus option data packet]
       /// <summary>
        /// Method to create ANNBus option data packet.
       /// </summary>
       /// <returns></returns>
        public override byte[] createANNBusDataPacket()
        {
            
            // The size is fixed: with N addresses and R relays per address the packet needs 16 +
            // N/2 + N/2 + (N/2)*R*2 + N bytes, e.g. N=8, R=4 gives 16+4+4+32+8 = 64. Writing past
            // 400 throws inside createAnnBusPacket and yields null here. Unused trailing bytes
            // stay zero and are returned too.
            byte[] arrySndtoPanel = new byte[400];

            // udtFACP goes by ref because createAnnBusPacket may write "28" into empty relay
            // status fields of the model while packing.
            int isResult = createAnnBusPacket(ref arrySndtoPanel, ref udtFACP);
            if (isResult == 0)
                return arrySndtoPanel;
            else
                return null;
        }           

        #endregion

        #region [Method to create ANNBus packet]

        /// <summary>  
        /// This functionality helps to create ANNBus packet which has been programmed by user. 
        /// </summary>
        /// <param name="byteRequest"></param>
        /// <param name="udtFACP"></param>
        /// <returns></returns>
        public static int createAnnBusPacket(ref byte[] byteRequest, ref FACP udtFACP)
        {
            // index is the write cursor; each field advances it by exactly one byte, so statement
            // order is the byte order and must stay in step with parseOptionData.
            int index = 0;
            string bitconversion;

            try
            {
                // Eight-character binary string whose leftmost character is the most significant
                // bit, so position 7 is bit 0.
                bitconversion = "00000000";
                // Convert.ToByte throws for non-numeric text or values outside 0..255; that
                // reaches the outer catch and fails the whole packet with -1.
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
                byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue);

                // Example: piezo and silence button set, lamp test clear gives "00000101", which
                // becomes byte 5.
                if (udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue == "1")
                {
                    bitconversion = bitconversion.Remove(7, 1);
                    bitconversion = bitconversion.Insert(7, "1");
                }

                if (udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue == "1")
                {
                    bitconversion = bitconversion.Remove(6, 1);
                    bitconversion = bitconversion.Insert(6, "1");
                }

                if (udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue == "1")
                {
                    bitconversion = bitconversion.Remove(5, 1);
                    bitconversion = bitconversion.Insert(5, "1");
                }

                byteRequest[index++] = Convert.ToByte(bitconversion, 2);

                // Only the first half of the address array gets an IO byte; integer division
                // rounds an odd length down.
                for (int index4 = 0; index4 < udtFACP.systemConfigData.annBus.annAddress.Length / 2; index4++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[index4].annIO.annIO.strFeatureValue == null)
                        byteRequest[index++] = 0;
                    else
                        byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[index4].annIO.annIO.strFeatureValue);
                }

                for (int index5 = 0; index5 < udtFACP.systemConfigData.annBus.annAddress.Length / 2; index5++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[index5].annLED.strFeatureValue == null)
                        byteRequest[index++] = 0;
                    else
                        byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[index5].annLED.strFeatureValue);
                }

                // The relay count is taken from annAddress[0] and applied to every address in the
                // first half, so each of them needs at least that many relays or the indexing
                // throws and the method returns -1.
                for (int index6 = 0; index6 < udtFACP.systemConfigData.annBus.annAddress.Length / 2; index6++)
                {
                    for (int index7 = 0; index7 < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; index7++)
                    {
                        // Each relay entry is two bytes: this zero filler, then the status byte.
                        byteRequest[index++] = 0;
                        if (udtFACP.systemConfigData.annBus.annAddress[index6].annRelay[index7].annStatus.strFeatureValue == null)
                            byteRequest[index++] = 0;
                        else
                        {
                            try
                            {
                                // An empty status is replaced by "28" in the model itself, so the
                                // change persists after the packet is built and 28 is sent.
                                if (udtFACP.systemConfigData.annBus.annAddress[index6].annRelay[index7].annStatus.strFeatureValue == "")
                                {
                                    udtFACP.systemConfigData.annBus.annAddress[index6].annRelay[index7].annStatus.strFeatureValue = "28";
                                }
                                byteRequest[index] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[index6].annRelay[index7].annStatus.strFeatureValue);
                            }
                            catch (Exception)
                            {
                                // Unlike the other fields, a relay status that fails to convert
                                // does not fail the packet; 0x13 is sent instead.
                                byteRequest[index] = 0x13;
                            }
                            // Advanced after the try/catch so the status slot takes one byte
                            // whether conversion succeeded or fell back.
                            index++;
                        }
                    }
                }


                // Address types are written for every address, not just the first half used above.
                for (int index8 = 0; index8 < udtFACP.systemConfigData.annBus.annAddress.Length; index8++)
                {
                    if (udtFACP.systemConfigData.annBus.annAddress[index8].annAddresstype.strFeatureValue == null)
                        byteRequest[index++] = 0;
                    else
                    {
                        // Type "7" is sent as 0, the same byte as a null type.
                        if (udtFACP.systemConfigData.annBus.annAddress[index8].annAddresstype.strFeatureValue == "7")
                            byteRequest[index++] = 0;
                        else
                            byteRequest[index++] = Convert.ToByte(udtFACP.systemConfigData.annBus.annAddress[index8].annAddresstype.strFeatureValue);
                    }
                }

                // 0 means success; createANNBusDataPacket returns the buffer only for this value.
                return 0;
            }
            catch (Exception)
            {
                // Any exception, including running past the buffer end, gives -1; bytes already
                // written stay in the buffer.
                return -1;
            }
        }

        #endregion

        #region [Method to parse the ANNBus packet data]

        /// <summary>
        /// This method helps to parse ANNBus response
        /// packet data from the panel.
        /// </summary>
        /// <param name="byteResponse"></param>
        /// <returns></returns>
        public override Int32 parseOptionData(byte[] byteResponse)
        {
            try
            {
                // The first 12 response bytes come before the option data and are not read.
                int tempdatastartbyte = 12;

                // -2 lets callers tell a missing response from a malformed one, which returns -1.
                if (byteResponse == null) return -2;

                // Each byte is stored as its decimal text, e.g. 0x0A becomes "10".
                udtFACP.systemConfigData.annBus.AnnBusEnable.strFeatureValue = ((int)byteResponse[tempdatastartbyte++]).ToString();
                udtFACP.systemConfigData.annBus.annSGPG.annPrinterOption.strFeatureValue = ((int)byteResponse[tempdatastartbyte++]).ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBaud.strFeatureValue = ((int)byteResponse[tempdatastartbyte++]).ToString();
                udtFACP.systemConfigData.annBus.annSGPG.serialBits.strFeatureValue = ((int)byteResponse[tempdatastartbyte++]).ToString();
                udtFACP.systemConfigData.annBus.annSGPG.parityBits.strFeatureValue = ((int)byteResponse[tempdatastartbyte++]).ToString();

                udtFACP.systemConfigData.annBus.annSGPG.stopBits.strFeatureValue = ((int)byteResponse[tempdatastartbyte++]).ToString();
                
                // Parsing the byte's text back to Int32 gives the same 0..255 value the other
                // fields take by cast.
                Int32 annSGPGvalue= Int32.Parse(byteResponse[tempdatastartbyte++].ToString());
                udtFACP.systemConfigData.annBus.annSGPG.annSPGTimer.strFeatureValue = annSGPGvalue.ToString();

                udtFACP.systemConfigData.annBus.annSGPG.annPrinterSupervision.strFeatureValue = ((int)byteResponse[tempdatastartbyte++]).ToString();
                udtFACP.systemConfigData.annBus.ann80Options.annPiezo.strFeatureValue = ((int)byteResponse[tempdatastartbyte++]).ToString();
                udtFACP.systemConfigData.annBus.ann80Options.lockEnable.strFeatureValue = ((int)byteResponse[tempdatastartbyte++]).ToString();
                udtFACP.systemConfigData.annBus.ann80Options.ackEnable.strFeatureValue = ((int)byteResponse[tempdatastartbyte++]).ToString();
                udtFACP.systemConfigData.annBus.ann80Options.silenceEnable.strFeatureValue = ((int)byteResponse[tempdatastartbyte++]).ToString();
                udtFACP.systemConfigData.annBus.ann80Options.resetEnable.strFeatureValue = ((int)byteResponse[tempdatastartbyte++]).ToString();
                udtFACP.systemConfigData.annBus.ann80Options.drillEnable.strFeatureValue = ((int)byteResponse[tempdatastartbyte++]).ToString();
                // One response byte after drillEnable is skipped and not stored;
                // createAnnBusPacket writes SecondaryAnnBusEnable directly after drillEnable.
                tempdatastartbyte++;

                udtFACP.systemConfigData.annBus.SecondaryAnnBusEnable.strFeatureValue = ((int)byteResponse[tempdatastartbyte++]).ToString();

                string LCR = (byteResponse[tempdatastartbyte++]).ToString();

                // The LED option byte as an integer in 0..255.
                int annLCR = System.Convert.ToInt32(LCR);

                //Formating to binary numbers
                string anncnb = Utility.DecimalToBase(annLCR, 2);
                // Padding to eight characters makes index 7 the lowest bit, matching the positions
                // createAnnBusPacket sets; a byte of 5 read as 00000101 sets piezo and silence
                // button and clears lamp test.
                anncnb = anncnb.PadLeft(8, '0');
                // Each of the three flags is written as "1" or "0" so earlier model values are
                // always overwritten; the upper five bits are ignored.
                if (anncnb[7] == '1')
                { 
                     udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.piezoEnable.strFeatureValue = "0";
                }
                if (anncnb[6] == '1')
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.lamptestEnable.strFeatureValue = "0";
                }
                if (anncnb[5] == '1')
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue = "1";
                }
                else
                {
                    udtFACP.systemConfigData.annBus.annLedOptions.silencebuttonEnable.strFeatureValue = "0";
                }

                // Same half-array ranges and order as createAnnBusPacket, so the cursor lines up
                // with the packed layout.
                for (int index4 = 0; index4 < udtFACP.systemConfigData.annBus.annAddress.Length / 2; index4++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[index4].annIO.annIO.strFeatureValue = ((int)byteResponse[tempdatastartbyte++]).ToString();
                }
                for (int index5 = 0; index5 < udtFACP.systemConfigData.annBus.annAddress.Length / 2; index5++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[index5].annLED.strFeatureValue = ((int)byteResponse[tempdatastartbyte++]).ToString();
                }
                for (int index6 = 0; index6 < udtFACP.systemConfigData.annBus.annAddress.Length / 2; index6++)
                {
                    for (int index7 = 0; index7 < udtFACP.systemConfigData.annBus.annAddress[0].annRelay.Length; index7++)
                    {
                        // Skips the filler byte that begins each two-byte relay entry.
                        tempdatastartbyte++;
                        udtFACP.systemConfigData.annBus.annAddress[index6].annRelay[index7].annStatus.strFeatureValue = ((int)byteResponse[tempdatastartbyte++]).ToString();
                    }
                }
                // The raw type byte is stored, so a type sent as 0 reads back as "0".
                for (int index8 = 0; index8 < udtFACP.systemConfigData.annBus.annAddress.Length; index8++)
                {
                    udtFACP.systemConfigData.annBus.annAddress[index8].annAddresstype.strFeatureValue = ((int)byteResponse[tempdatastartbyte++]).ToString();
                }

                // 0 means every field was read.
                return 0;
            }
            catch (Exception)
            {
                // Any exception, such as a response shorter than the layout, gives -1; fields
                // assigned before it keep their new values.
                return -1;
            }
        }

        #endregion

        #region [Methods used in Zenvefen panel]

        #region [ANN Bus option packet]
        /// <summary>
        /// Forms the ANN Bus option data packet.
        /// </summary>
        /// <returns></returns>
        public override byte[] FormOptionPacket()
        {
            // Null when packing failed, otherwise the full 400-byte buffer.
            byte[] byteSend = createANNBusDataPacket();
            return byteSend;
        }

        #endregion

        #endregion

    }
}
