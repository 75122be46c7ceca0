/*
 * Builds the byte payloads for a fire panel's upload and download from an FACP configuration
 * object: a custom-label packet of user-defined detector and module descriptions, a DACT
 * communicator packet, and event code packets for each central station. Each builder writes in
 * order into a byteRequest buffer supplied by the caller, and returns 0 on success or -1 when any
 * step throws. The event code entry point loads the event code count from XML into static arrays,
 * resets the shared static write index, writes a two-byte header and hands off to one of four
 * helpers that continue at that index, so the helpers rely on that setup having run first. When a
 * station's format is below 14, the FACP is cloned and then rewritten as Contact ID. A finally
 * block puts the saved copy back through the ref parameter.
 */
using System;
using System.Collections;
using System.Text;
using Honeywell.Zenvefen.PKPlus.Panel;

namespace Honeywell.Zenvefen.PKPlus.Communication
{
    #region "CLASS : PACKET CONSTRUCTION"

    /// <summary>
    /// All members are static, so the write index, the arrays sized from XML, the scratch strings
    /// and the clone flag are shared by every caller, and state left by one call is seen by the
    /// next.
    /// </summary>
    public class PacketConstruction9200UD_40
    {
      #region Private Constants

      /// <summary>
      /// Filler for a Contact ID code that has no Active value, and for a SIA Active+Restoral pair
      /// when either half is null. It is also written into the secondary station's Active codes at
      /// the indices returned by getSecondaryEventCodeIndex.
      /// </summary>
      private const string strAllzerosFour = "0000";

      /// <summary>
      /// Two-character filler written into both Active and Restoral of the secondary SIA event
      /// codes, so their concatenation becomes "0000".
      /// </summary>
      private const string strAllZerosTwo = "00";

      /// <summary>
      /// Copy of the FACP taken before a station with format below 14 is rewritten as Contact ID;
      /// the finally block in create9200_40_EventCodePacket restores udtFACP from it and then sets
      /// it back to null.
      /// </summary>
      public static FACP objFACPEventCodes;
      /// <summary>
      /// Next write position in byteRequest for event code packets; reset to 0 by
      /// create9200_40_EventCodePacket and advanced by every helper, so a helper called on its own
      /// continues from wherever the last build left it.
      /// </summary>
      private static int intpacketSequenceEventCode = 0;
      /// <summary>
      /// Filled by the same event code XML read as intEventCodeInputFromProtocol.
      /// </summary>
      private static int[] intEventCodeSequence = new int[1];
      /// <summary>
      /// Filled by XmlReaderPK.readXMLForEventCodeUploadDownload; element [1] is the count N from
      /// which every helper reads N+5 source entries, emits N+3 four-byte slots and pads up to 150
      /// slots.
      /// </summary>
      private static int[] intEventCodeInputFromProtocol = new int[2];
      /// <summary>
      /// ASCII encoder used for every text field; with this encoder, characters outside ASCII come
      /// out as '?'.
      /// </summary>
      private static ASCIIEncoding encoding = new ASCIIEncoding();
      private static readonly string strCustomLabel = "                     ";
      /// <summary>
      /// Set to true whenever a station's format below 14 forces the Contact ID path; no member of
      /// this class sets it back to false.
      /// </summary>
      public static bool bIsOneCharTwoChar = false;
      /// <summary>
      /// Marks that objFACPEventCodes holds a saved copy to restore; cleared at the start of each
      /// event code build.
      /// </summary>
      private static bool bIsCloned4_0 = false;

      #endregion

      /// <summary>
      /// Writes the descriptions of user-defined detector types, then of user-defined module types,
      /// into byteRequest starting at offset 3, each as a fixed-width field. Returns -1 if the XML
      /// read reports -1, or if anything throws, for example a null strDesc or a buffer too small
      /// for the labels.
      /// </summary>
      public static int createCustomDataPacket(ref byte[] byteRequest, ref FACP udtFACP)
      {
        try
        {
            int[] readArray = new int[5];
            // readArray[0] and readArray[1] cap the detector and module labels, and readArray[2]
            // is the width of each label; a -1 from the reader returns before any byte is written.
            int retVal = XmlReaderPK.readXMLForCustomData(ref readArray);
            if (retVal == -1)
                return -1;
            string custText = "";
            string fullText = "";
            // k counts labels taken from the current list. count is the write offset: it starts at
            // 3 and runs from the detector labels straight on into the module labels, so module
            // labels have no fixed position. With width 20 and three detector labels, the modules
            // start at offset 63.
            int k = 0, count = 3;
            try
            {
                // Detector types are scanned in array order; null slots are passed over without
                // counting, and only types whose strVal is found in udtUserdefinedTypes are
                // written.
                for (int i = 0; i < udtFACP.deviceConfigData.udtDetectorTypes.Length; ++i)
                {
                    if (udtFACP.deviceConfigData.udtDetectorTypes[i] == null)
                    {
                    }
                    else if (isUserDefinedType(udtFACP.deviceConfigData.udtDetectorTypes[i].strVal, udtFACP))
                    {
                        // The check comes before ++k, so at most readArray[0] - 1 detector labels
                        // are written: with readArray[0] = 10, labels are written for k = 0 to 8
                        // and the tenth match breaks out.
                        if (k > readArray[0] - 2)
                            break;
                        ++k;
                        // A null strDesc throws at the Length read, which the catch below turns
                        // into -1.
                        custText = udtFACP.deviceConfigData.udtDetectorTypes[i].strDesc;
                        int length = custText.Length;
                        // PadRight only lengthens, so a description longer than readArray[2] keeps
                        // its length here and the copy loop cuts it to readArray[2] bytes; a
                        // 5-character description with width 20 gains 15 trailing spaces.
                        fullText = custText.PadRight(readArray[2], ' ');
                        byte[] data = new byte[readArray[2]];
                        data = encoding.GetBytes(fullText);
                        // Copies exactly readArray[2] bytes per label, so each label fills one
                        // fixed-width field.
                        for (int j = 0; j < readArray[2]; ++j)
                        {
                            byteRequest[count++] = data[j];
                        }

                    }
                }
            }
            catch (System.Exception)
            {
                // Any failure in the detector pass, including writing past the end of byteRequest,
                // returns -1 and leaves the bytes already written in place.
                return -1;
            }

            // k restarts for the module limit but count does not, so the module labels follow the
            // last detector label.
            k = 0;
            for (int i = 0; i < udtFACP.deviceConfigData.udtModuleTypes.Length; ++i)
            {
                if (udtFACP.deviceConfigData.udtModuleTypes[i] == null)
                {
                }
                else if(udtFACP.deviceConfigData.udtModuleTypes[i].strVal != null)
                {
                    if (isUserDefinedType(udtFACP.deviceConfigData.udtModuleTypes[i].strVal, udtFACP))
                    {
                        // Same bound as for detectors: at most readArray[1] - 1 module labels are
                        // written.
                        if (k > readArray[1] - 2)
                            break;
                        ++k;
                        custText = udtFACP.deviceConfigData.udtModuleTypes[i].strDesc;
                        int length = custText.Length;
                        fullText = custText.PadRight(readArray[2], ' ');
                        byte[] data = new byte[readArray[2]];
                        data = encoding.GetBytes(fullText);
                        for (int j = 0; j < readArray[2]; ++j)
                        {
                            byteRequest[count++] = data[j];
                        }

                    }
                }
            }

            // Bytes after the last label are left as they were in byteRequest.
            return 0;
        }
            catch (Exception)
        {
          return -1;

        }


      }
      /// <summary>
      /// Returns true when strValue equals the strVal of any non-null entry in udtUserdefinedTypes.
      /// String == compares ordinally and case-sensitively, so a null strValue matches only an
      /// entry whose strVal is also null.
      /// </summary>
      private static bool isUserDefinedType(string strValue, FACP udtFACP)
      {
          string startValue = "";
          string endValue = "";
          for (int count = 0; count < udtFACP.deviceConfigData.udtUserdefinedTypes.Length; ++count)
          {

              if (udtFACP.deviceConfigData.udtUserdefinedTypes[count] != null)
              {
                  if (strValue == udtFACP.deviceConfigData.udtUserdefinedTypes[count].strVal)
                  {
                      startValue = udtFACP.deviceConfigData.udtUserdefinedTypes[count].strVal;
                      endValue = udtFACP.deviceConfigData.udtUserdefinedTypes[count].strDesc;
                      // Stops at the first match; later entries with the same value are not looked
                      // at.
                      return true;
                  }
              }

          }
          // Also the result when udtUserdefinedTypes is empty.
          return false;
      }
        #region Functions that constructs the packet for the Downloading and Uploading of  Tab

        /// <summary>
        /// Writes the DACT communicator settings into byteRequest from offset 0 in a fixed field
        /// order. First come the reporting flag and the primary station fields (phone, format,
        /// reporting style, account code, test time, interval), then the same secondary fields.
        /// After them come backup reporting, phone lines, panel ID, service terminals, rings and
        /// limits. String fields are copied at whatever length they have, so every later offset
        /// shifts if a phone number or code is longer or shorter than the panel expects.
        /// </summary>
        public static int create9200_40DACTPacket(ref byte[] byteRequest, ref FACP udtFACP, bool boolVersionFlag)
        {
            #region ByteArrayInitialization

            // Single running offset, advanced by every field write and also by the two positions
            // that are stepped over without being written.
            int intpacketSequence = 0;
      
            // These preallocated arrays are replaced by the results of GetBytes and
            // ConvertToByteArray below, so their sizes neither limit nor pad the fields.
            byte[] byteArrPhone1 = new byte[20];
            byte[] byteArrAccessCode1 = new byte[4];
            byte[] byteArrpriamrytestday = new byte[4];
            byte[] byteArrServiceTerminal1 = new byte[4];
            byte[] byteArrRings1 = new byte[4];
            byte[] byteArrPhone2 = new byte[20];
            byte[] byteArrAccessCode2 = new byte[4];
            byte[] byteArrsecondarytestday = new byte[4];
            byte[] byteArrServiceTerminal2 = new byte[4];
            byte[] byteArrPanelID = new byte[4];
            #endregion ByteArrayInitialization
            // WATCH OUT FOR THESE INDICES
            try
            {
                // Convert.ToByte on a string throws for non-numeric text or values above 255,
                // which ends the build with -1.
                byteRequest[intpacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.centralStationReporting.strFeatureValue);

                // The phone number is written as its ASCII characters with no padding or
                // terminator; an empty string writes nothing, and the next field moves up.
                byteArrPhone1 = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneNumber.strFeatureValue);
                if (byteArrPhone1.Length > 0)
                {
                    for (int i = 0; i < byteArrPhone1.Length; ++i)
                    {
                        byteRequest[intpacketSequence++] = byteArrPhone1[i];
                    }
                }

                // The format is parsed to an int and sent as one byte, so it must lie in 0 to 255.
                int intprimaryTele = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);

                byteRequest[intpacketSequence++] = Convert.ToByte(intprimaryTele);
                // The shared centralStation reporting style is written here for the primary
                // station, and again after the secondary format.
                byteRequest[intpacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);

                byteArrAccessCode1 = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.accountCode.strFeatureValue);
                if (byteArrAccessCode1.Length > 0)
                {
                    for (int i = 0; i < byteArrAccessCode1.Length; ++i)
                    {
                        byteRequest[intpacketSequence++] = byteArrAccessCode1[i];
                    }
                }

                string strprimarytestday = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue;
                // The test start time goes through Utility.ConvertToByteArray instead of the ASCII
                // encoder; the length of its output also moves every later offset.
                byteArrpriamrytestday = Utility.ConvertToByteArray(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.testStartTime.strFeatureValue);

                if (byteArrpriamrytestday.Length > 0)
                {
                    for (int i = 0; i < byteArrpriamrytestday.Length; ++i)
                    {
                        byteRequest[intpacketSequence++] = byteArrpriamrytestday[i];
                    }
                }
                int intPrimarytimeinterval = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.timeInterval.strFeatureValue);
                byteRequest[intpacketSequence++] = Convert.ToByte(intPrimarytimeinterval);
                // Secondary station fields follow in the same order as the primary ones.
                byteArrPhone2 = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneNumber.strFeatureValue);
                if (byteArrPhone2.Length > 0)
                {
                    for (int i = 0; i < byteArrPhone2.Length; ++i)
                    {
                        byteRequest[intpacketSequence++] = byteArrPhone2[i];
                    }
                }

                int intsecondaryTele = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);

                byteRequest[intpacketSequence++] = Convert.ToByte(intsecondaryTele);
                byteRequest[intpacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.reportingStyle.strFeatureValue);

                byteArrAccessCode2 = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.accountCode.strFeatureValue);
                if (byteArrAccessCode2.Length > 0)
                {
                    for (int i = 0; i < byteArrAccessCode2.Length; ++i)
                    {
                        byteRequest[intpacketSequence++] = byteArrAccessCode2[i];
                    }
                }
                // Sencondary test start time
                byteArrsecondarytestday = Utility.ConvertToByteArray(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.testStartTime.strFeatureValue);
                if (byteArrsecondarytestday.Length > 0)
                {
                    for (int i = 0; i < byteArrsecondarytestday.Length; ++i)
                    {
                        byteRequest[intpacketSequence++] = byteArrsecondarytestday[i];
                    }
                }
                int intsecondarytimeinterval = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.timeInterval.strFeatureValue);
                byteRequest[intpacketSequence++] = Convert.ToByte(intsecondarytimeinterval);

                // Backup reporting is clamped to at most 2: a stored "3" is sent as 2 and "1" as
                // 1. A negative value passes this check and then throws in Convert.ToByte.
                if (Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue) > 2)
                {
                    byteRequest[intpacketSequence++] = 2;
                }
                else
                {
                    byteRequest[intpacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.csBackupReporting.strFeatureValue);
                }
                // Primary phone line, then secondary phone line, one byte each.
                byteRequest[intpacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.phoneLine.strFeatureValue);
                byteRequest[intpacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.phoneLine.strFeatureValue);

                // Panel ID is taken from strFeatureValueDesc, not from strFeatureValue as the
                // other fields are.
                byteArrPanelID = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.panelId.strFeatureValueDesc);

                if (byteArrPanelID.Length > 0)
                {
                    for (int i = 0; i < byteArrPanelID.Length; ++i)
                    {
                        byteRequest[intpacketSequence++] = byteArrPanelID[i];
                    }
                }


                // Service terminal 1 text, as ASCII, at whatever length it has.
                byteArrServiceTerminal1 = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal1.strFeatureValue);

                if (byteArrServiceTerminal1.Length > 0)
                {
                    for (int i = 0; i < byteArrServiceTerminal1.Length; ++i)
                    {
                        byteRequest[intpacketSequence++] = byteArrServiceTerminal1[i];

                    }
                }

                //The values in service terminal/rings are in string in the FACP object 
                //created in Common Config Utility UD for 9200N
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.Length < 2)
                    udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue = udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.PadLeft(2, '0');

                // The padding above rewrites noOfRings in udtFACP itself, so the caller's object
                // keeps the two-character form; a stored "5" becomes "05" and is sent as the two
                // ASCII digits.
                byteArrRings1 = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue);

                
                if (byteArrRings1.Length > 0)
                {
                    for (int i = 0; i < byteArrRings1.Length; ++i)
                    {
                        byteRequest[intpacketSequence++] = byteArrRings1[i];
                    }
                }
                // Steps past one byte without writing it, so that position keeps whatever
                // byteRequest already held.
                intpacketSequence++;
                
             
                // Service terminal 2 text follows the byte that was stepped over.
                byteArrServiceTerminal2 = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.serviceTerminal2.strFeatureValue);

                if (byteArrServiceTerminal2.Length > 0)
                {
                    for (int i = 0; i < byteArrServiceTerminal2.Length; ++i)
                    {
                        byteRequest[intpacketSequence++] = byteArrServiceTerminal2[i];
                    }
                }

                
                //The values in service terminal/rings are in string in the FACP object 
                //created in Common Config Utility UD for 9200N
                
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.Length < 2)
                {
                    // noOfRings was already padded to two characters above, so this does not
                    // change it again.
                    udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue =
                        udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.PadLeft(
                            2, '0');
                }
                // After the padding the length is at least 2, so this reload does not happen and
                // byteArrRings1 still holds the bytes from the first copy; the ring count is
                // therefore written a second time after service terminal 2.
                if (udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue.Length == 1)
                    byteArrRings1 = encoding.GetBytes(udtFACP.systemConfigData.communicatorSettings.centralStation.noOfRings.strFeatureValue);

                if (byteArrRings1.Length > 0)
                {
                    for (int i = 0; i < byteArrRings1.Length; ++i)
                    {
                        byteRequest[intpacketSequence++] = byteArrRings1[i];
                    }
                }
               
                // Another position stepped over without writing, then an explicit zero byte.
                intpacketSequence++;
                byteRequest[intpacketSequence++] = 0;
                // The last three single-byte settings are trouble call limit, communicator and
                // secondary phone supervision.
                byteRequest[intpacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.troubleCallLimit.strFeatureValue);
                byteRequest[intpacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.communicator.strFeatureValue);
                byteRequest[intpacketSequence++] = Convert.ToByte(udtFACP.systemConfigData.communicatorSettings.centralStation.secondaryPhoneSupervision.strFeatureValue);

                return 0;
            }
            catch (Exception exDACT)
            {
                // The exception text goes no further than this local; callers see only -1.
                string strExceptionText1=exDACT.Message;
                return -1;

            }

        }


        /// <summary>
        /// Builds the event code packet for central station 1 or 2. It resets the shared write
        /// index, loads the event code count from XML and writes the station number and format
        /// byte. It then picks Contact ID or SIA encoding from the station's stored format. For
        /// station 3 only the two header bytes are written, and any other number writes nothing and
        /// still returns 0.
        /// </summary>
        public static int create9200_40_EventCodePacket(ref byte[] byteRequest, ref FACP udtFACP, int iCentralStationNumber)
        {
            // Clearing these first means a copy saved by an earlier call is never restored into
            // this one.
            bIsCloned4_0 = false;
            objFACPEventCodes = null;
            Manager FacpManager = new Manager();
    
            // Every helper writes through this shared index, starting right after the two header
            // bytes.
            intpacketSequenceEventCode = 0;
            try
            {
                int intvalueofstring = 0;
                // Fills intEventCodeInputFromProtocol, whose element [1] sizes all four helpers.
                XmlReaderPK.readXMLForEventCodeUploadDownload(ref intEventCodeInputFromProtocol, ref intEventCodeSequence);

                // Header byte 1 is the station number; byte 2 is the stored format raised to 14
                // when lower, so a stored 8 is sent as 14 and a stored 15 as 15.
                if (iCentralStationNumber == 1)
                {
                    byteRequest[intpacketSequenceEventCode++] = 1;
                    intvalueofstring = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);
                    if (intvalueofstring < 14)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 14;
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intvalueofstring);
                    }
                }
                else if (iCentralStationNumber == 2)
                {
                    byteRequest[intpacketSequenceEventCode++] = 2;
                    intvalueofstring = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                    if (intvalueofstring < 14)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 14;
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intvalueofstring);
                    }
                }
                else if (iCentralStationNumber == 3)
                {
                    byteRequest[intpacketSequenceEventCode++] = 3;
                    intvalueofstring = Int32.Parse(udtFACP.systemConfigData.communicatorSettings.thirdCentralStation.communictaionFormat.strFeatureValue);
                    if (intvalueofstring < 14)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 14;
                    }
                    else
                    {
                        byteRequest[intpacketSequenceEventCode++] = Convert.ToByte(intvalueofstring);
                    }
                }
                if (iCentralStationNumber == 1)
                {
                    // The format is parsed again here with Convert.ToInt32; both parses must
                    // succeed or the catch returns -1.
                    int intCommunicationFormat = System.Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue);

                    if (intCommunicationFormat < 14)
                    {
                        // The copy is taken before the format is rewritten to "14" and before
                        // database event codes are loaded, and the finally block swaps it back
                        // into udtFACP.
                        objFACPEventCodes = (FACP)udtFACP.Clone();
                        FacpManager.FillFacpWithDefaults(ref objFACPEventCodes);
                        FacpManager.FillFacpWithDefaults(ref udtFACP);

                        bIsCloned4_0 = true;

                        

                        bIsOneCharTwoChar = true;

                        udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.communictaionFormat.strFeatureValue = "14";
                        // Loads event type codes for "PrimaryCentralStation" at the panel's
                        // revision ID into udtFACP, which the Contact ID builder then reads.
                        FacpManager.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1, "PrimaryCentralStation", ref udtFACP);

                        if (createContactIDPacketPrimary(ref byteRequest, ref udtFACP) != 0)
                            return -1;
                    }
                    else
                    {
                        // Format 14 is encoded directly from the stored codes; the SIA one- and
                        // two-character formats go to the four-character SIA builder, and any
                        // other format leaves only the header.
                        if (intCommunicationFormat == 14)
                        {
                        

                            if (createContactIDPacketPrimary(ref byteRequest, ref udtFACP) != 0)
                                return -1;
                        }
                       
                        else if (intCommunicationFormat == (int)CCM.COMMUNICATOR_EVENTCODE_FORMATS.SIA_FORMAT_ONECHAR||
                            intCommunicationFormat == (int)CCM.COMMUNICATOR_EVENTCODE_FORMATS.SIA_FORMAT_TWOCHAR)
                        {
                            if (createPacketEventCodePrimary(ref byteRequest, ref udtFACP) != 0)
                                return -1;
                        }
                    }

                }
                if (iCentralStationNumber == 2)
                {
                    int intCommunicationFormat = System.Convert.ToInt32(udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue);
                    if (intCommunicationFormat < 14)
                    {
                        // Takes the copy only if none is held yet, so the saved object predates
                        // any default fill or format change in this call.
                        if (!bIsCloned4_0)
                        {
                            objFACPEventCodes = (FACP)udtFACP.Clone();
                            FacpManager.FillFacpWithDefaults(ref objFACPEventCodes);
                            FacpManager.FillFacpWithDefaults(ref udtFACP);

                            bIsOneCharTwoChar = true;
                            bIsCloned4_0 = true;

                        }


                        // Only the secondary format is forced to "14" here; the database load
                        // below fills the "SecondaryCentralStation" codes used by the Contact ID
                        // builder.
                        udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.communictaionFormat.strFeatureValue = "14";
                        FacpManager.getEventTypeCodesFromDB(udtFACP.intRevisionID, 1, "SecondaryCentralStation", ref udtFACP);

                        if (createContactIDPacketSecondary(ref byteRequest, ref udtFACP) != 0)
                            return -1;
                    }
                    else
                    {
                        if (intCommunicationFormat == 14)
                        {
                            // For a secondary station already on format 14, each event code index
                            // returned by getSecondaryEventCodeIndex has its Active value
                            // overwritten with "0000" in udtFACP before encoding. No copy is taken
                            // on this path, so these changes stay in the caller's object.
                            ArrayList arrSecondaryIndex = new ArrayList();
                            FacpManager.getSecondaryEventCodeIndex(udtFACP, ref arrSecondaryIndex);
                            for (int iEventCode = 0; iEventCode < arrSecondaryIndex.Count; iEventCode++)
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arrSecondaryIndex[iEventCode])].Active.strFeatureValue = strAllzerosFour;
                            }
                            if (createContactIDPacketSecondary(ref byteRequest, ref udtFACP) != 0)
                                return -1;
                        }
                        else if (intCommunicationFormat == (int)CCM.COMMUNICATOR_EVENTCODE_FORMATS.SIA_FORMAT_ONECHAR ||
                            intCommunicationFormat == (int)CCM.COMMUNICATOR_EVENTCODE_FORMATS.SIA_FORMAT_TWOCHAR )
                        {
                            // For SIA, those same indices get "00" in both Active and Restoral,
                            // which the SIA builder joins into "0000" and sends as four ASCII '0'
                            // characters.
                            ArrayList arrSecondaryIndex = new ArrayList();
                            FacpManager.getSecondaryEventCodeIndex(udtFACP, ref arrSecondaryIndex);
                            for (int iEventCode = 0; iEventCode < arrSecondaryIndex.Count; iEventCode++)
                            {
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arrSecondaryIndex[iEventCode])].Active.strFeatureValue = strAllZerosTwo;
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[Convert.ToInt32(arrSecondaryIndex[iEventCode])].Restoral.strFeatureValue = strAllZerosTwo;
                            }

                            if (createPacketEventCodeSecondary(ref byteRequest, ref udtFACP) != 0)
                                return -1;
                        }
                    }
                }
                // Also reached when the format matched no branch, leaving only the two header
                // bytes in byteRequest.
                return 0;
            }
            catch (System.Exception)
            {
                return -1;

            }
            finally
            {
                // Runs on success, on early -1 returns and on exceptions. It replaces the caller's
                // udtFACP reference with a clone of the saved copy, fills that clone with
                // defaults, and then drops the saved copy.
                if (objFACPEventCodes != null)
                {
                    if (bIsCloned4_0)
                    {
                        udtFACP = (FACP)objFACPEventCodes.Clone();
                        FacpManager.FillFacpWithDefaults(ref udtFACP);
                        objFACPEventCodes = null;
                    }
                }
            }

        }


        #endregion

        #region "EVENT CODE CONSTRUCTION"

        /// <summary>
        /// This function creates contact id eventcode packet
        /// </summary>
        /// <param name="byteRequest">Event code packet as out paramter.</param>
        /// <param name="udtFACP">Input configuration data of the FACP. Revision Id will be present in the FACP.</param>
        /// <returns> int - whether packet is created/not.</returns>
        internal static int createContactIDPacketPrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                byte[] bytecontactid = new byte[1];

                // With N = intEventCodeInputFromProtocol[1], N+5 source event codes are read;
                // indices 102 and 103 are dropped, which leaves N+3 strings, one per output slot.
                string[] contactIDHexString = new string[intEventCodeInputFromProtocol[1] + 3];
                

                #region EventCodeConversion

                int count = 0;
                int count1 = 0;

                // Below 102, count1 equals count. At 102 and 103 the continue also skips count1++,
                // and from 104 on count1 is set to count - 2, so source 104 lands in slot 102;
                // with N = 107, sources 0 to 111 fill slots 0 to 109. eventCodes must hold at
                // least N+5 entries, or the index throws and -1 is returned.
                for (; count < (intEventCodeInputFromProtocol[1] + 5); count++)
                {
                    //skip below eventcodes 
                    if (count == 102 || count == 103)
                    {
                        continue;
                    }


                    if (count >= 104)
                        count1 = count - 2;



                    {
                        // A missing Active code becomes "0000".
                        if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[count].Active.strFeatureValue == null)
                        {
                            contactIDHexString[count1] = strAllzerosFour;
                        }
                        else
                        {
                            // Codes longer than four characters keep only characters 1 to 4, so
                            // "X1234" becomes "1234". Shorter codes pass through unchanged and
                            // throw later if under two characters.
                            if (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[count].Active.strFeatureValue.Length >
                                4)
                            {
                                contactIDHexString[count1] =
                                    udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[count].Active.strFeatureValue.Substring(1,
                                        4);
                            }
                            else
                            {
                                contactIDHexString[count1] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[count].Active.strFeatureValue;
                            }

                        }

                    }
                    count1++;
                }
                
                count = 0;
                count1 = 0;
                // Each of the N+3 slots produces four bytes. Slots 71, 72 and 98 are forced to
                // zero, and count still advances, so the string meant for that slot is discarded
                // rather than moved to the next slot.
                for (; count1 < intEventCodeInputFromProtocol[1] + 3; count1++)
                {

                    if (count1 == 71 || count1== 72 || count1==98)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        count++;
                    }
                    else
                    {
                        // Other slots are two zero bytes followed by two bytes from the code. For
                        // "1234", Lower is "12", passed through Utility.HexToDec and parsed to
                        // give the third byte, and Upper is "34", whose first byte from
                        // Utility.GetBytesFromHexString becomes the fourth.
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        Lower = contactIDHexString[count].Substring(0, 2);
                        Upper = contactIDHexString[count++].Substring(2);

                        string strEC = Utility.HexToDec(Lower);
                        intUpper = System.Int32.Parse(strEC);
                        byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intUpper);

                        bytecontactid = Utility.GetBytesFromHexString(Upper);
                        byteRequest[intpacketSequenceEventCode++] = bytecontactid[0];
                    }
                    
                }
                

                // Pads with four zero bytes per slot up to 150 slots, so the code area is 600
                // bytes whenever N+3 is at most 150; with N = 107 that is 40 padding slots, or 160
                // bytes. If N+3 exceeds 150 the loop does not run.
                count = 0;
                for (; count < (150 - (intEventCodeInputFromProtocol[1] + 3)); ++count)
                {
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                }


                #endregion
                return 0;
            }
            catch (Exception)
            {
                return -1;

            }

        }

        /// <summary>
        /// Scratch strings and value shared by all the event code builders; being static, their
        /// contents outlast each call.
        /// </summary>
        private static String First = null, Second = null, Third = null, Fourth = null;
        private static int intUpper = 0;
        private static String Upper = null, Lower = null;

        /// <summary>
        /// This function creates eventcode packet
        /// </summary>
        /// <param name="byteRequest">Event code packet as out paramter.</param>
        /// <param name="udtFACP">Input configuration data of the FACP. Revision Id will be present in the FACP.</param>
        /// <returns> int - whether packet is created/not.</returns>
        private static int createPacketEventCodePrimary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                byte[] byteevntcode = new byte[1];
                // Each source code becomes its Active string followed by its Restoral string; if
                // either is null, the pair becomes "0000".
                string[] strevent = new string[intEventCodeInputFromProtocol[1] + 3];
                #region EventCodeConversion

                int count = 0;
                int count1 = 0;


                // Same source-to-slot mapping as the Contact ID builder: sources 102 and 103 are
                // dropped and later ones move down by two.
                for (; count < intEventCodeInputFromProtocol[1] + 5; count++)
                {
                    //skip below eventcodes 
                    if (count == 102 || count == 103)
                    {
                        continue;
                    }


                    if (count >= 104)
                        count1 = count - 2;

                    {
                        if ((udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[count].Active.strFeatureValue == null) ||
                            (udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[count].Restoral.strFeatureValue == null))
                        {
                            strevent[count1] = strAllzerosFour;

                        }
                        else
                        {
                            // No length check is made, so "AB" + "CD" gives "ABCD", and a joined
                            // pair shorter than four characters throws at the Substring calls
                            // below, returning -1.
                            strevent[count1] = udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[count].Active.strFeatureValue +
                                udtFACP.systemConfigData.communicatorSettings.primaryCentralStation.eventCodes[count].Restoral.strFeatureValue;
                        }

                    }
                    count1++;
                }

                count = 0;
                count1 = 0;
                for (; count1 < intEventCodeInputFromProtocol[1] + 3; count1++)
                {
                    // Slots 71, 72 and 98 become four zero bytes and use up their string, as in
                    // the Contact ID builder.
                    if (count1 == 71 || count1 == 72 || count1==98)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        count++;
                    }
                    else
                    {
                        First = strevent[count].Substring(0, 1);
                        Second = strevent[count].Substring(1, 1);
                        Third = strevent[count].Substring(2, 1);
                        Fourth = strevent[count++].Substring(3, 1);

                        // Slots 103 to 108 are sent in stored order, Active pair then Restoral
                        // pair, so "ABCD" gives 'A','B','C','D'; every other slot sends the
                        // Restoral pair first, giving 'C','D','A','B'.
                        if ((count1 == 103) || (count1 == 104) || (count1 == 105) || (count1 == 106) || (count1 == 107) || (count1 == 108))
                        {
                            // Each character is sent as its single ASCII byte, so a "0000" filler
                            // becomes four 0x30 bytes, unlike the zero bytes of the reserved
                            // slots.
                            byteevntcode = encoding.GetBytes(First);
                            byteRequest[intpacketSequenceEventCode++] = byteevntcode[0];
                            byteevntcode = encoding.GetBytes(Second);
                            byteRequest[intpacketSequenceEventCode++] = byteevntcode[0];
                            byteevntcode = encoding.GetBytes(Third);
                            byteRequest[intpacketSequenceEventCode++] = byteevntcode[0];
                            byteevntcode = encoding.GetBytes(Fourth);
                            byteRequest[intpacketSequenceEventCode++] = byteevntcode[0];
                        }
                        else
                        {
                            byteevntcode = encoding.GetBytes(Third);
                            byteRequest[intpacketSequenceEventCode++] = byteevntcode[0];
                            byteevntcode = encoding.GetBytes(Fourth);
                            byteRequest[intpacketSequenceEventCode++] = byteevntcode[0];
                            byteevntcode = encoding.GetBytes(First);
                            byteRequest[intpacketSequenceEventCode++] = byteevntcode[0];
                            byteevntcode = encoding.GetBytes(Second);
                            byteRequest[intpacketSequenceEventCode++] = byteevntcode[0];
                        }
                    }
                }


                count = 0;
                // Same zero padding up to 150 four-byte slots as the Contact ID builder.
                for (; count < (150 - (intEventCodeInputFromProtocol[1] + 3)); ++count)
                {
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                }


                #endregion
                return 0;

            }
            catch (Exception)
            {
                return -1;
            }

        }
        /// <summary>
        /// This function creates contact id eventcode packet
        /// </summary>
        /// <param name="byteRequest">Event code packet as out paramter.</param>
        /// <param name="udtFACP">Input configuration data of the FACP. Revision Id will be present in the FACP.</param>
        /// <returns> int - whether packet is created/not.</returns>
        internal static int createContactIDPacketSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                byte[] bytecontactid = new byte[1];
                // Mirrors createContactIDPacketPrimary but reads secondaryCentralStation; the
                // write index continues after the header written by create9200_40_EventCodePacket.
                string[] contactIDHexString = new string[intEventCodeInputFromProtocol[1] + 3];
                #region EventCodeConversion

                int count = 0;
                int count1 = 0;

                // Sources 102 and 103 are dropped and later ones move down by two, exactly as for
                // the primary station; eventCodes must hold at least N+5 entries.
                for (; count < intEventCodeInputFromProtocol[1] + 5; count++)
                {
                    //skip below eventcodes 
                    if (count == 102 || count == 103)
                    {
                        continue;
                    }


                    if (count >= 104)
                        count1 = count - 2;


                    {

                        // A missing Active code becomes "0000"; on the format-14 path, the indices
                        // from getSecondaryEventCodeIndex already hold "0000".
                        if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[count].Active.strFeatureValue == null)
                        {
                            contactIDHexString[count1] = strAllzerosFour;
                        }
                        else
                        {
                            // Longer codes keep characters 1 to 4, dropping the first, as in the
                            // primary builder.
                            if (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[count].Active.strFeatureValue.Length >
                                4)
                            {
                                contactIDHexString[count1] =
                                    udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[count].Active.strFeatureValue.Substring(1,
                                        4);
                            }
                            else
                            {
                                contactIDHexString[count1] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[count].Active.strFeatureValue;
                            }

                        }
                    }
                    count1++;
                }
                count = 0;
                count1 = 0;
                for (; count1 < intEventCodeInputFromProtocol[1] + 3; count1++)
                {
                    // Slots 71, 72 and 98 are zero-filled and their strings are used up.
                    if (count1 == 71 || count1 == 72 || count1 == 98)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        count++;
                    }
                    else
                    {
                        // Two zero bytes, then the byte from the first two characters via
                        // HexToDec, then the first byte of the last two characters via
                        // GetBytesFromHexString.
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        Lower = contactIDHexString[count].Substring(0, 2);
                        Upper = contactIDHexString[count++].Substring(2);

                        string strEC = Utility.HexToDec(Lower);
                        intUpper = System.Int32.Parse(strEC);
                        byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(intUpper);

                        bytecontactid = Utility.GetBytesFromHexString(Upper);
                        byteRequest[intpacketSequenceEventCode++] = bytecontactid[0];
                    }
                }


                count = 0;
                // Pads up to 150 four-byte slots with zeros.
                for (; count < (150 - (intEventCodeInputFromProtocol[1] + 3)); ++count)
                {
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                }


                #endregion
                return 0;
            }
            catch (Exception)
            {
                return -1;

            }

        }

        /// <summary>
        /// This function creates eventcode packet
        /// </summary>
        /// <param name="byteRequest">Event code packet as out paramter.</param>
        /// <param name="udtFACP">Input configuration data of the FACP. Revision Id will be present in the FACP.</param>
        /// <returns> int - whether packet is created/not.</returns>
        private static int createPacketEventCodeSecondary(ref byte[] byteRequest, ref FACP udtFACP)
        {
            try
            {
                byte[] byteevntcode = new byte[1];
                // Mirrors createPacketEventCodePrimary but reads secondaryCentralStation.
                string[] strevent = new string[intEventCodeInputFromProtocol[1] + 3];
                #region EventCodeConversion

                int count = 0;
                int count1 = 0;


                // Same mapping: sources 102 and 103 are dropped and later ones move down by two.
                for (; count < intEventCodeInputFromProtocol[1] + 5; count++)
                {
                    //skip below eventcodes 
                    if (count == 102 || count == 103)
                    {
                        continue;
                    }


                    if (count >= 104)
                        count1 = count - 2;

                    {
                        if ((udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[count].Active.strFeatureValue == null) ||
                            (udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[count].Restoral.strFeatureValue == null))
                        {
                            strevent[count1] = strAllzerosFour;

                        }
                        else
                        {
                            // Active and Restoral are joined with no length check; the "00"
                            // fillers set by the caller join to "0000".
                            strevent[count1] = udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[count].Active.strFeatureValue +
                                udtFACP.systemConfigData.communicatorSettings.secondaryCentralStation.eventCodes[count].Restoral.strFeatureValue;
                        }

                    }
                    count1++;
                }

                count = 0;
                count1 = 0;

                for (; count1 < intEventCodeInputFromProtocol[1] + 3; count1++)
                {
                    // Slots 71, 72 and 98 become four zero bytes and use up their string.
                    if (count1 == 71 || count1 == 72 || count1 == 98)
                    {
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        byteRequest[intpacketSequenceEventCode++] = 0;
                        count++;
                    }
                    else
                    {
                        First = strevent[count].Substring(0, 1);
                        Second = strevent[count].Substring(1, 1);
                        Third = strevent[count].Substring(2, 1);
                        Fourth = strevent[count++].Substring(3, 1);

                        // Slots 103 to 108 keep stored order; all other slots send characters 3
                        // and 4 before 1 and 2, so "ABCD" goes out as 'C','D','A','B'.
                        if ((count1 == 103) || (count1 == 104) || (count1 == 105) || (count1 == 106) || (count1 == 107) || (count1 == 108))
                        {
                            byteevntcode = encoding.GetBytes(First);
                            byteRequest[intpacketSequenceEventCode++] = byteevntcode[0];
                            byteevntcode = encoding.GetBytes(Second);
                            byteRequest[intpacketSequenceEventCode++] = byteevntcode[0];
                            byteevntcode = encoding.GetBytes(Third);
                            byteRequest[intpacketSequenceEventCode++] = byteevntcode[0];
                            byteevntcode = encoding.GetBytes(Fourth);
                            byteRequest[intpacketSequenceEventCode++] = byteevntcode[0];
                        }
                        else
                        {
                            byteevntcode = encoding.GetBytes(Third);
                            byteRequest[intpacketSequenceEventCode++] = byteevntcode[0];
                            byteevntcode = encoding.GetBytes(Fourth);
                            byteRequest[intpacketSequenceEventCode++] = byteevntcode[0];
                            byteevntcode = encoding.GetBytes(First);
                            byteRequest[intpacketSequenceEventCode++] = byteevntcode[0];
                            byteevntcode = encoding.GetBytes(Second);
                            byteRequest[intpacketSequenceEventCode++] = byteevntcode[0];
                        }
                    }

                }


                count = 0;
                // Pads up to 150 four-byte slots with zeros, as in the other builders.
                for (; count < (150 - (intEventCodeInputFromProtocol[1] + 3)); ++count)
                {
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                    byteRequest[intpacketSequenceEventCode++] = System.Convert.ToByte(0);
                }


                #endregion
                return 0;

            }
            catch (Exception)
            {
                return -1;
            }

        }


        #endregion
    }
    #endregion
}
