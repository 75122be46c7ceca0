/*
 * Packs the dialer event-code settings of one FACP object into a 306-byte array, using the single
 * method FormEventCode and one running write index. Bytes 0 and 1 hold the primary and secondary
 * communication formats. Bytes 2 to 153 hold the primary line's section and bytes 154 to 305 the
 * secondary line's, both in the same fixed entry order. Each section picks its encoding from its
 * own line's format: "2" writes a leading-digit byte and a decoded byte per event, and anything
 * else writes a restoral flag and a code flag. Both encodings give exactly 152 bytes. Any failure
 * sets strErrorMessage and returns null.
 */
using System;
using System.Linq;
using System.Text;
using Honeywell.Zenvefen.PKPackage.Panel;
using System.Windows.Forms;
using System.Resources;
using System.Xml.Schema;


namespace Honeywell.Zenvefen.PKPackage.CommunicationConventional
{
    public partial class ProtocolManager
    {
        #region Methods
        #region FormEventCode
        /// <summary>
        /// FormEventCode
        /// </summary>
        /// <param name="facp"></param>
        /// <returns></returns>
        public byte[] FormEventCode(ref FACP facp)
        {
            // Two nested try blocks split the failure reports. The two format bytes below are read
            // only under this outer try, so a bad format value returns null with the exception's
            // own message in strErrorMessage. Everything inside the inner try reports a fixed text
            // instead. Either way the caller gets null rather than a partly filled array, so
            // callers must test for null before using the result.
            try
            {
                // Receives the array returned by Utility.GetBytesFromHexString for each two-part
                // entry. Only element 0 is ever copied into eventdata, so any further bytes that
                // call returns are dropped. An empty array would raise IndexOutOfRangeException at
                // the copy and end packing with a null result.
                byte[] tmpVar = new byte[1];
                // Scratch integer reused by every entry. It holds the parsed leading digit in the
                // two-part encoding, or the constant 0 or 1 in the flag encoding, before
                // Convert.ToByte narrows it. Its value is always between 0 and 9, so the narrowing
                // to a byte cannot overflow.
                int result = 0;
                // Holds either the first character of a code string (two-part encoding) or the
                // literal "0" or "1" (flag encoding). In both cases it is read with int.Parse as a
                // single decimal digit.
                string binaryString = null;
                // Holds everything after the first character of a code string and is handed to
                // Utility.GetBytesFromHexString. For a five-character value such as "31234" it is
                // "1234".
                string hexString = null;
                System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
                // Fixed size: 306 = 2 format bytes + 152 for the primary section + 152 for the
                // secondary section. Each section has 76 entries at two bytes each: 10 zone
                // alarms, drill, AC fault, 10 zone faults, 10 zone maintenance, 8 single faults, 4
                // NAC faults, 3 more faults, 4 NAC disables, 10 zone disables, 11 further events
                // and 4 upload/download events. A successful run therefore writes every byte
                // exactly once. Adding an entry to either encoding without growing this array
                // throws IndexOutOfRangeException on the last write, which ends in a null return.
                byte[] eventdata = new byte[306];
                // Single write cursor shared by both sections. Every write advances it by one, so
                // the order of the blocks below is the byte order of the result. Moving, adding or
                // removing any block shifts the offset of every later entry, including the whole
                // secondary section.
                int i = 0;

                EventCode primary = new EventCode();
                EventCode secondary = new EventCode();

                // All primary-section reads go through this reference to the primary phone's
                // eventCodes. The two-part encoding reads zones, nACs, faults and uploadDownload.
                // The flag encoding also reads the parallel zonesRestoral, nACsRestoral,
                // faultsRestoral and uploadDownloadRestoral members, so all eight must be
                // populated when the primary format is not "2".
                primary = facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes;
                // The secondary phone's eventCodes are read the same way and fill bytes 154 to
                // 305, after the primary section is complete.
                secondary = facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.eventCodes;

                string comFmtPri = facp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue;
                // Byte 0 is the primary line's format. The setting goes through Utility.DecToHex,
                // and the returned string is parsed by Convert.ToByte(string) as a decimal number,
                // so it must come back as digits in the range 0 to 255. A non-numeric or
                // out-of-range result throws here, before the inner try, so the outer catch
                // reports that exception's own message.
                eventdata[i] = System.Convert.ToByte(Utility.DecToHex(facp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue));
                // Cursor moves to 1 for the secondary format byte.
                i++;

                string comFmtSec = facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue;
                // Byte 1 is the secondary line's format, converted the same way as byte 0. Both
                // format bytes sit at offsets 0 and 1 whatever encoding each section then uses, so
                // a reader can learn both encodings before reaching either section.
                eventdata[i] = System.Convert.ToByte(Utility.DecToHex(facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue)); ;
                // Cursor is now 2, the first byte of the primary section. Every primary offset
                // quoted below is counted from this value.
                i++;

                // Any exception raised while packing either section lands in the catch at the end,
                // which replaces its message with a fixed text. Typical causes are a code string
                // that is null or empty (Substring), a first character that is not a decimal digit
                // (int.Parse), a missing zone or NAC element in the indexed lists, or a null
                // member object on the path to strFeatureValue.
                try
                {


                    // Chooses the primary section's encoding with an exact ordinal string compare.
                    // Only "2" selects the two-part encoding; every other value, including null,
                    // "02" or " 2", falls to the flag encoding below. The choice ignores the
                    // secondary line's format, so the two sections may use different encodings in
                    // the same block.
                    if (facp.ConfigData.optionModules.dact.centralStation.primaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        // Zone (Alarm) Event codes 
                        for (int index = 0; index < 10; index++)
                        {
                            // Zone alarm codes for zones 0 to 9 fill bytes 2 to 21, two bytes per
                            // zone: zone k lands at 2 + 2k and 3 + 2k, so zone 4 uses bytes 10 and
                            // 11. The code string must have at least one character, or Substring
                            // throws and packing stops.
                            binaryString = primary.zones[index].alarmCode.strFeatureValue.Substring(0, 1); //First digit
                            hexString = primary.zones[index].alarmCode.strFeatureValue.Substring(1);        //Rest of the string 
                            // int.Parse turns the single leading character into a value from 0 to
                            // 9. A letter, sign or space as the first character throws
                            // FormatException and ends packing with a null result. For the value
                            // "31234" this yields 3.
                            result = int.Parse(binaryString);
                            // The digit is stored as its numeric value, not as an ASCII character,
                            // so a leading "3" becomes byte 3, not the byte of the character '3'.
                            eventdata[i] = System.Convert.ToByte(result);
                            i++;
                            // The remaining characters are decoded by
                            // Utility.GetBytesFromHexString. For "31234" the string passed is
                            // "1234", and for a code of only one character it is the empty string.
                            tmpVar = Utility.GetBytesFromHexString(hexString);
                            // Only the first returned byte is stored, so each entry always takes
                            // exactly two positions whatever the length of the rest of the string.
                            // This keeps the offsets of all later entries fixed.
                            eventdata[i] = tmpVar[0];
                            // After the tenth zone the cursor is 22, the start of the drill entry.
                            i++;

                        }
                        //Drill
                        binaryString = primary.faults.drill.strFeatureValue.Substring(0, 1);
                        // Drill code at bytes 22 and 23, packed with the same leading-digit plus
                        // first-decoded-byte recipe as the zone loop. It is read from
                        // primary.faults, not from a per-zone list.
                        hexString = primary.faults.drill.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //AC Fault
                        binaryString = primary.faults.aCFault.strFeatureValue.Substring(0, 1);
                        // AC fault code at bytes 24 and 25. It sits between drill and the ten zone
                        // fault codes, so the panel-side layout expects it at exactly this
                        // position.
                        hexString = primary.faults.aCFault.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;


                        // Zone Fault Event Codes
                        for (int index = 0; index < 10; index++)
                        {
                            // Zone fault codes for zones 0 to 9 fill bytes 26 to 45, with zone k's
                            // pair at 26 + 2k and 27 + 2k. This is the second pass over the same
                            // zones list as the alarm loop, now reading the faultCode member.
                            binaryString = primary.zones[index].faultCode.strFeatureValue.Substring(0, 1);
                            hexString = primary.zones[index].faultCode.strFeatureValue.Substring(1);
                            result = int.Parse(binaryString);
                            eventdata[i] = System.Convert.ToByte(result);
                            i++;
                            // As with every two-part entry except reset, a failure at the parse
                            // above or at this decode stops the whole block. No entry is skipped
                            // or defaulted.
                            tmpVar = Utility.GetBytesFromHexString(hexString);
                            eventdata[i] = tmpVar[0];
                            i++;

                        }

                        //Zone maintenance Event codes 
                        for (int index = 0; index < 10; index++)
                        {
                            // Zone maintenance codes fill bytes 46 to 65, with zone k at 46 + 2k.
                            // This third pass over the zones list needs at least ten elements, or
                            // indexing past the end throws.
                            binaryString = primary.zones[index].zoneMaintenance.strFeatureValue.Substring(0, 1); //First digit
                            hexString = primary.zones[index].zoneMaintenance.strFeatureValue.Substring(1);        //Rest of the string 
                            result = int.Parse(binaryString);
                            eventdata[i] = System.Convert.ToByte(result);
                            i++;
                            tmpVar = Utility.GetBytesFromHexString(hexString);
                            eventdata[i] = tmpVar[0];
                            i++;

                        }

                        //Earth
                        binaryString = primary.faults.earth.strFeatureValue.Substring(0, 1);
                        // Earth fault code at bytes 66 and 67, the first of eight single fault
                        // entries from primary.faults that run through byte 81.
                        hexString = primary.faults.earth.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Low Battery
                        binaryString = primary.faults.lowBattery.strFeatureValue.Substring(0, 1);
                        // Low battery code at bytes 68 and 69. Like the other single entries it
                        // reads one field of primary.faults; this encoding reads no restoral
                        // counterpart.
                        hexString = primary.faults.lowBattery.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //No Battery
                        binaryString = primary.faults.noBattery.strFeatureValue.Substring(0, 1);
                        // No battery code at bytes 70 and 71, directly after low battery.
                        hexString = primary.faults.noBattery.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Charger
                        binaryString = primary.faults.charger.strFeatureValue.Substring(0, 1);
                        // Charger code at bytes 72 and 73.
                        hexString = primary.faults.charger.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //TELCO Primary
                        binaryString = primary.faults.telcoPrimaryLine.strFeatureValue.Substring(0, 1);
                        // Telco primary line code at bytes 74 and 75.
                        hexString = primary.faults.telcoPrimaryLine.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //TELCO Secondary
                        binaryString = primary.faults.telcoSecondaryLine.strFeatureValue.Substring(0, 1);
                        // Telco secondary line code at bytes 76 and 77. It is read from
                        // primary.faults, like every other entry in this section.
                        hexString = primary.faults.telcoSecondaryLine.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Comm Fault 1
                        binaryString = primary.faults.commFault1.strFeatureValue.Substring(0, 1);
                        // Comm fault 1 code at bytes 78 and 79.
                        hexString = primary.faults.commFault1.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Comm Fault 2
                        binaryString = primary.faults.commFault2.strFeatureValue.Substring(0, 1);
                        // Comm fault 2 code at bytes 80 and 81, the last of the eight single fault
                        // entries. The cursor reaches 82 for the NAC fault loop.
                        hexString = primary.faults.commFault2.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;



                        // Site 2 NAC Fault
                        for (int index = 0; index < 4; index++)
                        {
                            // NAC fault codes for NACs 0 to 3 fill bytes 82 to 89, with NAC k at
                            // 82 + 2k. The loop runs exactly four times, so nACs needs at least
                            // four elements.
                            binaryString = primary.nACs[index].faultCode.strFeatureValue.Substring(0, 1);
                            hexString = primary.nACs[index].faultCode.strFeatureValue.Substring(1);
                            result = int.Parse(binaryString);
                            eventdata[i] = System.Convert.ToByte(result);
                            i++;
                            tmpVar = Utility.GetBytesFromHexString(hexString);
                            // The decoded byte for NAC k lands at 83 + 2k; NAC 3 ends at byte 89.
                            eventdata[i] = tmpVar[0];
                            i++;
                        }


                        //Voice Evac
                        binaryString = primary.faults.voiceEvac.strFeatureValue.Substring(0, 1);
                        // Voice evac code at bytes 90 and 91, the first of three single faults
                        // between the two NAC loops.
                        hexString = primary.faults.voiceEvac.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Total Comm Fault
                        binaryString = primary.faults.totalCommFault.strFeatureValue.Substring(0, 1);
                        // Total comm fault code at bytes 92 and 93.
                        hexString = primary.faults.totalCommFault.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //ANN Bus
                        binaryString = primary.faults.annBus.strFeatureValue.Substring(0, 1);
                        // ANN bus code at bytes 94 and 95. The cursor reaches 96 for the NAC
                        // disable loop.
                        hexString = primary.faults.annBus.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        // Site 2 NAC Disable
                        for (int index = 0; index < 4; index++)
                        {
                            // NAC disable codes fill bytes 96 to 103, with NAC k at 96 + 2k. This
                            // second pass over the same four nACs elements reads disableCode
                            // instead of faultCode.
                            binaryString = primary.nACs[index].disableCode.strFeatureValue.Substring(0, 1);
                            hexString = primary.nACs[index].disableCode.strFeatureValue.Substring(1);
                            result = int.Parse(binaryString);
                            eventdata[i] = System.Convert.ToByte(result);
                            i++;
                            tmpVar = Utility.GetBytesFromHexString(hexString);
                            eventdata[i] = tmpVar[0];
                            i++;

                        }

                        // Zone Disable Event codes
                        for (int index = 0; index < 10; index++)
                        {
                            // Zone disable codes for zones 0 to 9 fill bytes 104 to 123, with zone
                            // k at 104 + 2k. This is the fourth and last read of each zone in this
                            // encoding.
                            binaryString = primary.zones[index].disableCode.strFeatureValue.Substring(0, 1);
                            hexString = primary.zones[index].disableCode.strFeatureValue.Substring(1);
                            result = int.Parse(binaryString);
                            eventdata[i] = System.Convert.ToByte(result);
                            i++;
                            tmpVar = Utility.GetBytesFromHexString(hexString);
                            eventdata[i] = tmpVar[0];
                            i++;

                        }

                        //Memory Fault
                        binaryString = primary.faults.memoryFault.strFeatureValue.Substring(0, 1);
                        // Memory fault code at bytes 124 and 125, the first of eleven further
                        // single entries that end with system off normal restoral at 145.
                        hexString = primary.faults.memoryFault.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Postwer Supply Fault
                        binaryString = primary.faults.powerSupplyFault.strFeatureValue.Substring(0, 1);
                        // Power supply fault code at bytes 126 and 127.
                        hexString = primary.faults.powerSupplyFault.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Option Card
                        binaryString = primary.faults.optionCard.strFeatureValue.Substring(0, 1);
                        // Option card code at bytes 128 and 129.
                        hexString = primary.faults.optionCard.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Printer
                        binaryString = primary.faults.printer.strFeatureValue.Substring(0, 1);
                        // Printer code at bytes 130 and 131.
                        hexString = primary.faults.printer.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Future
                        binaryString = primary.faults.future.strFeatureValue.Substring(0, 1);
                        // Future code at bytes 132 and 133. It is packed like any other entry, so
                        // its value must still start with a digit or packing stops.
                        hexString = primary.faults.future.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //System Off Normal
                        binaryString = primary.faults.systemOffNormal.strFeatureValue.Substring(0, 1);
                        // System off normal code at bytes 134 and 135.
                        hexString = primary.faults.systemOffNormal.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Twenty Four Hr Test
                        binaryString = primary.faults.twentyFourHrTest.strFeatureValue.Substring(0, 1);
                        // 24-hour test code at bytes 136 and 137.
                        hexString = primary.faults.twentyFourHrTest.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Twenty Four Hr Ab Test
                        binaryString = primary.faults.twentyFourHrAbnormalTest.strFeatureValue.Substring(0, 1);
                        // 24-hour abnormal test code at bytes 138 and 139.
                        hexString = primary.faults.twentyFourHrAbnormalTest.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //ACK
                        binaryString = primary.faults.ack.strFeatureValue.Substring(0, 1);
                        // ACK code at bytes 140 and 141.
                        hexString = primary.faults.ack.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        // Reset 
                        int resetStart = i;
                        try
                        {
                            // Reset code at bytes 142 and 143. It is the only two-part entry
                            // wrapped in its own try, so a reset value that cannot be packed falls
                            // to the local catch instead of aborting the whole block.
                            binaryString = primary.faults.reset.strFeatureValue.Substring(0, 1);
                            hexString = primary.faults.reset.strFeatureValue.Substring(1);
                            result = int.Parse(binaryString);
                            eventdata[i] = System.Convert.ToByte(result);
                            i++;
                            tmpVar = Utility.GetBytesFromHexString(hexString);
                            eventdata[i] = tmpVar[0];
                            i++;
                        }
                        catch (Exception)
                        {
                            // When the reset value is null, empty or too short, the cursor goes
                            // back to 142. These two zero bytes then fill positions 142
                            // and 143, so system off normal restoral still starts at 144.
                            i = resetStart;
                            eventdata[i++] = 0;
                            eventdata[i++] = 0;
                        }

                        //System Off Normal Restoral 
                        binaryString = primary.faults.systemOffNormalRestoral.strFeatureValue.Substring(0, 1);
                        // System off normal restoral code at bytes 144 and 145. In this encoding
                        // it comes from faults.systemOffNormalRestoral, a field of the ordinary
                        // faults object.
                        hexString = primary.faults.systemOffNormalRestoral.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //uploadDownloadRequest
                        binaryString = primary.uploadDownload.uploadDownloadRequest.strFeatureValue.Substring(0, 1);
                        // Upload/download request code at bytes 146 and 147, the first of the four
                        // uploadDownload entries that close the section.
                        hexString = primary.uploadDownload.uploadDownloadRequest.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Upload Successful
                        binaryString = primary.uploadDownload.uploadSuccessful.strFeatureValue.Substring(0, 1);
                        // Upload successful code at bytes 148 and 149.
                        hexString = primary.uploadDownload.uploadSuccessful.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Download Successful
                        binaryString = primary.uploadDownload.downloadSuccessful.strFeatureValue.Substring(0, 1);
                        // Download successful code at bytes 150 and 151.
                        hexString = primary.uploadDownload.downloadSuccessful.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Upload Download Failed
                        binaryString = primary.uploadDownload.uploadDownloadFailed.strFeatureValue.Substring(0, 1);
                        // Upload/download failed code at bytes 152 and 153, the last entry of the
                        // primary section.
                        hexString = primary.uploadDownload.uploadDownloadFailed.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        // Cursor ends at 154, exactly 152 bytes after it started at 2. The
                        // secondary section starts here in either encoding.
                        i++;
                    }

                    // Restoral Code Start
                    else
                    {
                        int r_Count = i + 152;
                        int z_Count = i;
                        // Flag encoding: each event gets two bytes, first a restoral flag from the
                        // ...Restoral member and then a code flag from the ordinary member. Each
                        // flag is 0 when that string equals "00000" exactly and 1 otherwise. Zone
                        // k's alarm pair sits at 2 + 2k (restoral) and 3 + 2k (code), the same
                        // positions the two-part encoding gives its digit and decoded byte.
                        for (int index = 0; index < 10; index++)
                        {
                            //reading zonesRestoral.alarmCode value from FACP Object
                            //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                            //current event code 
                            if (primary.zonesRestoral[index].alarmCode.strFeatureValue == "00000")
                            {
                                // A zonesRestoral alarm value of "00000" writes 0 at byte 2 + 2k.
                                // Parsing the literal always gives 0, so this step cannot throw.
                                binaryString = "0";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                // Any other restoral value writes 1, including "0000", "000000", a
                                // value with spaces, or null, because == compares ordinally and
                                // null never equals "00000". Only a missing zonesRestoral element
                                // or a null alarmCode object throws here.
                                binaryString = "1";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }
                            //reading zone.alarmCode value from FACP Object
                            ////initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                            //current event code
                            if (primary.zones[index].alarmCode.strFeatureValue == "00000")
                            {
                                // Code flag from zones[k].alarmCode, tested the same way: "00000"
                                // gives 0 at byte 3 + 2k.
                                binaryString = "0";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                // Any other alarm code writes 1; for example "10123" gives 1. This
                                // encoding never sends a code's actual characters, only whether it
                                // equals "00000".
                                binaryString = "1";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }

                        }

                        //reading primary.zones.faultsRestoral.drill value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.drill.strFeatureValue == "00000")
                        {
                            // Drill restoral flag at byte 22, from faultsRestoral.drill. The flag
                            // and code pair for each single event follows the same
                            // restoral-then-code order as the zone pairs.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zone.faults.drill value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.drill.strFeatureValue == "00000")
                        {
                            // Drill code flag at byte 23, from faults.drill, the same field the
                            // two-part encoding splits into digit and decoded byte.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading primary.zones.faultsRestoral.aCFault value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.aCFault.strFeatureValue == "00000")
                        {
                            // AC fault restoral flag at byte 24, from faultsRestoral.aCFault.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.aCFault value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.aCFault.strFeatureValue == "00000")
                        {
                            // AC fault code flag at byte 25, from faults.aCFault. The cursor
                            // reaches 26 for the zone fault pairs.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        // Zone fault pairs fill bytes 26 to 45. Zone k's restoral flag from
                        // zonesRestoral[k].faultCode goes at 26 + 2k, and its code flag from
                        // zones[k].faultCode at 27 + 2k. Both lists need ten elements.
                        for (int index = 0; index < 10; index++)
                        {
                            //reading primary.zonesRestoral.faultCode value from FACP Object
                            //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                            //current event code 
                            if (primary.zonesRestoral[index].faultCode.strFeatureValue == "00000")
                            {
                                binaryString = "0";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                binaryString = "1";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }
                            //reading primary.zones.faultCode value from FACP Object
                            //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                            //current event code
                            if (primary.zones[index].faultCode.strFeatureValue == "00000")
                            {
                                // Code flag 0 at 27 + 2k when zones[k].faultCode is exactly
                                // "00000".
                                binaryString = "0";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                // Any other fault code, including null, writes 1 at 27 + 2k.
                                binaryString = "1";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }

                        }
                        // Zone maintenance pairs fill bytes 46 to 65, with zone k's restoral flag
                        // at 46 + 2k and its code flag at 47 + 2k, read from zonesRestoral[k] and
                        // zones[k].
                        for (int index = 0; index < 10; index++)
                        {
                            //reading primary.zonesRestoral.zoneMaintenance value from FACP Object
                            //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                            //current event code 
                            if (primary.zonesRestoral[index].zoneMaintenance.strFeatureValue == "00000")
                            {
                                binaryString = "0";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                binaryString = "1";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }
                            //reading primary.zones.zoneMaintenance value from FACP Object
                            //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                            //current event code
                            if (primary.zones[index].zoneMaintenance.strFeatureValue == "00000")
                            {
                                binaryString = "0";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                binaryString = "1";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }

                        }



                        //reading primary.zones.faultsRestoral.earth value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.earth.strFeatureValue == "00000")
                        {
                            // Earth restoral flag at byte 66, from faultsRestoral.earth; the eight
                            // single fault pairs run through byte 81.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.earth value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.earth.strFeatureValue == "00000")
                        {
                            // Earth code flag at byte 67, from faults.earth.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }


                        //reading primary.zones.faultsRestoral.lowBattery value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.lowBattery.strFeatureValue == "00000")
                        {
                            // Low battery restoral flag at byte 68.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.lowBattery value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.lowBattery.strFeatureValue == "00000")
                        {
                            // Low battery code flag at byte 69.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading primary.zones.faultsRestoral.noBattery value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.noBattery.strFeatureValue == "00000")
                        {
                            // No battery restoral flag at byte 70.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.noBattery value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.noBattery.strFeatureValue == "00000")
                        {
                            // No battery code flag at byte 71.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading primary.zones.faultsRestoral.charger value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.charger.strFeatureValue == "00000")
                        {
                            // Charger restoral flag at byte 72.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.charger value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.charger.strFeatureValue == "00000")
                        {
                            // Charger code flag at byte 73.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading primary.zones.faultsRestoral.telcoPrimaryLine value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.telcoPrimaryLine.strFeatureValue == "00000")
                        {
                            // Telco primary line restoral flag at byte 74.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.telcoPrimaryLine value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.telcoPrimaryLine.strFeatureValue == "00000")
                        {
                            // Telco primary line code flag at byte 75.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faultsRestoral.telcoSecondaryLine value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 

                        if (primary.faultsRestoral.telcoSecondaryLine.strFeatureValue == "00000")
                        {
                            // Telco secondary line restoral flag at byte 76.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.telcoSecondaryLine value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.telcoSecondaryLine.strFeatureValue == "00000")
                        {
                            // Telco secondary line code flag at byte 77.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faultsRestoral.commFault1 value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.commFault1.strFeatureValue == "00000")
                        {
                            // Comm fault 1 restoral flag at byte 78.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.commFault1 value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.commFault1.strFeatureValue == "00000")
                        {
                            // Comm fault 1 code flag at byte 79.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faultsRestoral.commFault2 value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.commFault2.strFeatureValue == "00000")
                        {
                            // Comm fault 2 restoral flag at byte 80.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.commFault2 value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.commFault2.strFeatureValue == "00000")
                        {
                            // Comm fault 2 code flag at byte 81, closing the single fault run. The
                            // cursor reaches 82.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        // NAC fault pairs fill bytes 82 to 89, with NAC k's restoral flag from
                        // nACsRestoral[k].faultCode at 82 + 2k and its code flag from
                        // nACs[k].faultCode at 83 + 2k. Both lists need at least four elements.
                        for (int index = 0; index < 4; index++)
                        {
                            //reading primary.nACsRestoral.faultCode value from FACP Object
                            //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                            //current event code 
                            if (primary.nACsRestoral[index].faultCode.strFeatureValue == "00000")
                            {
                                binaryString = "0";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                binaryString = "1";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }
                            //reading primary.nACs.faultCode value from FACP Object
                            //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                            //current event code
                            if (primary.nACs[index].faultCode.strFeatureValue == "00000")
                            {
                                binaryString = "0";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                binaryString = "1";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }
                        }

                        //reading primary.zonesRestoral.faultsRestoral.voiceEvac value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.voiceEvac.strFeatureValue == "00000")
                        {
                            // Voice evac restoral flag at byte 90, from faultsRestoral.voiceEvac.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.voiceEvac value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.voiceEvac.strFeatureValue == "00000")
                        {
                            // Voice evac code flag at byte 91.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }


                        //reading primary.zonesRestoral.faultsRestoral.totalCommFault value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.totalCommFault.strFeatureValue == "00000")
                        {
                            // Total comm fault restoral flag at byte 92.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.totalCommFault value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.totalCommFault.strFeatureValue == "00000")
                        {
                            // Total comm fault code flag at byte 93.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zonesRestoral.faultsRestoral.annBus value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.annBus.strFeatureValue == "00000")
                        {
                            // ANN bus restoral flag at byte 94.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.annBus value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.annBus.strFeatureValue == "00000")
                        {
                            // ANN bus code flag at byte 95. The cursor reaches 96 for the NAC
                            // disable pairs.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        // NAC disable pairs fill bytes 96 to 103, with NAC k's restoral flag at 96
                        // + 2k from nACsRestoral[k].disableCode and its code flag at 97 + 2k from
                        // nACs[k].disableCode.
                        for (int index = 0; index < 4; index++)
                        {
                            //reading primary.nACsRestoral.disableCode value from FACP Object
                            //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                            //current event code 
                            if (primary.nACsRestoral[index].disableCode.strFeatureValue == "00000")
                            {
                                binaryString = "0";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                binaryString = "1";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }
                            //reading primary.nACs.disableCode value from FACP Object
                            //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                            //current event code
                            if (primary.nACs[index].disableCode.strFeatureValue == "00000")
                            {
                                binaryString = "0";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                binaryString = "1";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }
                        }
                        // Zone disable pairs fill bytes 104 to 123, with zone k's restoral flag at
                        // 104 + 2k from zonesRestoral[k].disableCode and its code flag at 105 + 2k
                        // from zones[k].disableCode.
                        for (int index = 0; index < 10; index++)
                        {
                            //reading primary.zonessetting.disableCode.r_Code value from FACP Object
                            //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                            //current event code 
                            if (primary.zonesRestoral[index].disableCode.strFeatureValue == "00000")
                            {
                                binaryString = "0";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                binaryString = "1";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }
                            //reading primary.zonessetting.disablecode.c_Code value from FACP Object
                            //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                            //current event code
                            if (primary.zones[index].disableCode.strFeatureValue == "00000")
                            {
                                binaryString = "0";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                binaryString = "1";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }

                        }
                        //reading primary.zonessetting.faultsRestoral.memoryFault.r_Code value  from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.memoryFault.strFeatureValue == "00000")
                        {
                            // Memory fault restoral flag at byte 124, the first of eleven further
                            // pairs ending at byte 145.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.memoryFault.strFeatureValue from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.memoryFault.strFeatureValue == "00000")
                        {
                            // Memory fault code flag at byte 125.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading primary.zonessetting.faultsRestoral.powerSupplyFault.r_Code value  from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.powerSupplyFault.strFeatureValue == "00000")
                        {
                            // Power supply fault restoral flag at byte 126.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.powerSupplyFault.strFeatureValue from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.powerSupplyFault.strFeatureValue == "00000")
                        {
                            // Power supply fault code flag at byte 127.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading primary.zonesRestoral.faultsRestoral.optionCard.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.optionCard.strFeatureValue == "00000")
                        {
                            // Option card restoral flag at byte 128.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.optionCard.strFeatureValue from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.optionCard.strFeatureValue == "00000")
                        {
                            // Option card code flag at byte 129.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading primary.zonesRestoral.faultsRestoral.printer value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.printer.strFeatureValue == "00000")
                        {
                            // Printer restoral flag at byte 130.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.printer value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.printer.strFeatureValue == "00000")
                        {
                            // Printer code flag at byte 131.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading primary.zonesRestoral.faultsRestoral.future value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.future.strFeatureValue == "00000")
                        {
                            // Future restoral flag at byte 132. It is tested like every other
                            // entry, so a null faultsRestoral.future object still throws.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.future from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.future.strFeatureValue == "00000")
                        {
                            // Future code flag at byte 133.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading primary.zonesRestoral.faultsRestoral.systemOffNormal value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.systemOffNormal.strFeatureValue == "00000")
                        {
                            // System off normal restoral flag at byte 134.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.systemOffNormal value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.systemOffNormal.strFeatureValue == "00000")
                        {
                            // System off normal code flag at byte 135.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading primary.zonesRestoral.faultsRestoral.twentyFourHrTest value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.twentyFourHrTest.strFeatureValue == "00000")
                        {
                            // 24-hour test restoral flag at byte 136.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.twentyFourHrTest value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.twentyFourHrTest.strFeatureValue == "00000")
                        {
                            // 24-hour test code flag at byte 137.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading primary.zonesRestoral.faultsRestoral.twentyFourHrAbnormalTest value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue == "00000")
                        {
                            // 24-hour abnormal test restoral flag at byte 138.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.twentyFourHrAbnormalTest value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.twentyFourHrAbnormalTest.strFeatureValue == "00000")
                        {
                            // 24-hour abnormal test code flag at byte 139.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading primary.zonesRestoral.faultsRestoral.ack value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.ack.strFeatureValue == "00000")
                        {
                            // ACK restoral flag at byte 140.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.zones.faults.ack value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.ack.strFeatureValue == "00000")
                        {
                            // ACK code flag at byte 141.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading primary.zonesRestoral.faultsRestoral.reset value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.reset.strFeatureValue == "00000")
                        {
                            // Reset restoral flag at byte 142. Unlike the two-part encoding, reset
                            // has no local try here, so a null faultsRestoral.reset object aborts
                            // the whole block.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.faults.reset value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.reset.strFeatureValue == "00000")
                        {
                            // Reset code flag at byte 143, from faults.reset.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        // System Off Normal Restoral 
                        //reading facp.ConfigData.optionModules.dact.centralStation.primaryPhone.eventCodes.zones.faultsRestoral.systemOffNormalRestoral value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.faultsRestoral.systemOffNormalRestoral.strFeatureValue == "00000")
                        {
                            // System off normal restoral pair: the restoral flag at byte 144 reads
                            // faultsRestoral.systemOffNormalRestoral.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.faults.systemOffNormalRestoral value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.faults.systemOffNormalRestoral.strFeatureValue == "00000")
                        {
                            // The code flag at byte 145 reads faults.systemOffNormalRestoral, the
                            // same field the two-part encoding packs at 144 and 145.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }


                        //uploadDownloadRequest

                        //reading primary.zonesRestoral.uploadDownload.uploadDownloadRequest value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue == "00000")
                        {
                            // Upload/download request restoral flag at byte 146, from
                            // uploadDownloadRestoral. This is the only place
                            // uploadDownloadRestoral is read for the primary line.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.uploadDownload.uploadDownloadRequest from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.uploadDownload.uploadDownloadRequest.strFeatureValue == "00000")
                        {
                            // Upload/download request code flag at byte 147, from uploadDownload.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //Upload Successful

                        //reading primary.zonesRestoral.uploadDownload.uploadSuccessful value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.uploadDownloadRestoral.uploadSuccessful.strFeatureValue == "00000")
                        {
                            // Upload successful restoral flag at byte 148.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.uploadDownload.uploadSuccessful value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.uploadDownload.uploadSuccessful.strFeatureValue == "00000")
                        {
                            // Upload successful code flag at byte 149.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //Download Successful

                        //reading primary.zonesRestoral.uploadDownload.downloadSuccessful value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.uploadDownloadRestoral.downloadSuccessful.strFeatureValue == "00000")
                        {
                            // Download successful restoral flag at byte 150.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.uploadDownload.downloadSuccessful value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.uploadDownload.downloadSuccessful.strFeatureValue == "00000")
                        {
                            // Download successful code flag at byte 151.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //Upload Download Failed

                        //reading primary.zonesRestoral.uploadDownload.uploadDownloadFailed value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (primary.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue == "00000")
                        {
                            // Upload/download failed restoral flag at byte 152.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading primary.uploadDownload.uploadDownloadFailed value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (primary.uploadDownload.uploadDownloadFailed.strFeatureValue == "00000")
                        {
                            // Upload/download failed code flag at byte 153.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            // Last primary write; the cursor ends at 154, the same end point as
                            // the two-part encoding.
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                    }
                    // Ends Here

                    if (facp.ConfigData.optionModules.dact.centralStation.secondaryPhone.communicationformat.strFeatureValue == "2")
                    {
                        // Zone (Alarm) Event codes 
                        for (int index = 0; index < 10; index++)
                        {
                            // Secondary section, chosen only by the secondary format being exactly
                            // "2", whatever the primary chose. Offsets are the primary ones plus
                            // 152, so zone k's alarm code lands at 154 + 2k and 155 + 2k.
                            binaryString = secondary.zones[index].alarmCode.strFeatureValue.Substring(0, 1); //First digit
                            hexString = secondary.zones[index].alarmCode.strFeatureValue.Substring(1);        //Rest of the string 
                            result = int.Parse(binaryString);
                            eventdata[i] = System.Convert.ToByte(result);
                            i++;
                            tmpVar = Utility.GetBytesFromHexString(hexString);
                            eventdata[i] = tmpVar[0];
                            i++;

                        }
                        //Drill
                        binaryString = secondary.faults.drill.strFeatureValue.Substring(0, 1);
                        // Secondary drill code at bytes 174 and 175.
                        hexString = secondary.faults.drill.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //AC Fault
                        binaryString = secondary.faults.aCFault.strFeatureValue.Substring(0, 1);
                        // Secondary AC fault code at bytes 176 and 177.
                        hexString = secondary.faults.aCFault.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;


                        // Zone Fault Event Codes
                        for (int index = 0; index < 10; index++)
                        {
                            // Secondary zone fault codes fill bytes 178 to 197, with zone k at 178
                            // + 2k.
                            binaryString = secondary.zones[index].faultCode.strFeatureValue.Substring(0, 1);
                            hexString = secondary.zones[index].faultCode.strFeatureValue.Substring(1);
                            result = int.Parse(binaryString);
                            eventdata[i] = System.Convert.ToByte(result);
                            i++;
                            tmpVar = Utility.GetBytesFromHexString(hexString);
                            eventdata[i] = tmpVar[0];
                            i++;

                        }

                        //Zone maintenance Event codes 
                        for (int index = 0; index < 10; index++)
                        {
                            // Secondary zone maintenance codes fill bytes 198 to 217, with zone k
                            // at 198 + 2k.
                            binaryString = secondary.zones[index].zoneMaintenance.strFeatureValue.Substring(0, 1); //First digit
                            hexString = secondary.zones[index].zoneMaintenance.strFeatureValue.Substring(1);        //Rest of the string 
                            result = int.Parse(binaryString);
                            eventdata[i] = System.Convert.ToByte(result);
                            i++;
                            tmpVar = Utility.GetBytesFromHexString(hexString);
                            eventdata[i] = tmpVar[0];
                            i++;

                        }

                        //Earth
                        binaryString = secondary.faults.earth.strFeatureValue.Substring(0, 1);
                        // Secondary earth fault code at bytes 218 and 219.
                        hexString = secondary.faults.earth.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Low Battery
                        binaryString = secondary.faults.lowBattery.strFeatureValue.Substring(0, 1);
                        // Secondary low battery code at bytes 220 and 221.
                        hexString = secondary.faults.lowBattery.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //No Battery
                        binaryString = secondary.faults.noBattery.strFeatureValue.Substring(0, 1);
                        // Secondary no battery code at bytes 222 and 223.
                        hexString = secondary.faults.noBattery.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Charger
                        binaryString = secondary.faults.charger.strFeatureValue.Substring(0, 1);
                        // Secondary charger code at bytes 224 and 225.
                        hexString = secondary.faults.charger.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //TELCO Primary
                        binaryString = secondary.faults.telcoPrimaryLine.strFeatureValue.Substring(0, 1);
                        // Secondary telco primary line code at bytes 226 and 227.
                        hexString = secondary.faults.telcoPrimaryLine.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //TELCO Secondary
                        binaryString = secondary.faults.telcoSecondaryLine.strFeatureValue.Substring(0, 1);
                        // Secondary telco secondary line code at bytes 228 and 229.
                        hexString = secondary.faults.telcoSecondaryLine.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Comm Fault 1
                        binaryString = secondary.faults.commFault1.strFeatureValue.Substring(0, 1);
                        // Secondary comm fault 1 code at bytes 230 and 231.
                        hexString = secondary.faults.commFault1.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Comm Fault 2
                        binaryString = secondary.faults.commFault2.strFeatureValue.Substring(0, 1);
                        // Secondary comm fault 2 code at bytes 232 and 233.
                        hexString = secondary.faults.commFault2.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;



                        // Site 2 NAC Fault
                        for (int index = 0; index < 4; index++)
                        {
                            // Secondary NAC fault codes fill bytes 234 to 241, with NAC k at 234 +
                            // 2k. secondary.nACs needs at least four elements.
                            binaryString = secondary.nACs[index].faultCode.strFeatureValue.Substring(0, 1);
                            hexString = secondary.nACs[index].faultCode.strFeatureValue.Substring(1);
                            result = int.Parse(binaryString);
                            eventdata[i] = System.Convert.ToByte(result);
                            i++;
                            tmpVar = Utility.GetBytesFromHexString(hexString);
                            eventdata[i] = tmpVar[0];
                            i++;
                        }


                        //Voice Evac
                        binaryString = secondary.faults.voiceEvac.strFeatureValue.Substring(0, 1);
                        // Secondary voice evac code at bytes 242 and 243.
                        hexString = secondary.faults.voiceEvac.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Total Comm Fault
                        binaryString = secondary.faults.totalCommFault.strFeatureValue.Substring(0, 1);
                        // Secondary total comm fault code at bytes 244 and 245.
                        hexString = secondary.faults.totalCommFault.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //ANN Bus
                        binaryString = secondary.faults.annBus.strFeatureValue.Substring(0, 1);
                        // Secondary ANN bus code at bytes 246 and 247.
                        hexString = secondary.faults.annBus.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        // Site 2 NAC Disable
                        for (int index = 0; index < 4; index++)
                        {
                            // Secondary NAC disable codes fill bytes 248 to 255, with NAC k at 248
                            // + 2k.
                            binaryString = secondary.nACs[index].disableCode.strFeatureValue.Substring(0, 1);
                            hexString = secondary.nACs[index].disableCode.strFeatureValue.Substring(1);
                            result = int.Parse(binaryString);
                            eventdata[i] = System.Convert.ToByte(result);
                            i++;
                            tmpVar = Utility.GetBytesFromHexString(hexString);
                            eventdata[i] = tmpVar[0];
                            i++;

                        }

                        // Zone Disable Event codes
                        for (int index = 0; index < 10; index++)
                        {
                            // Secondary zone disable codes fill bytes 256 to 275, with zone k at
                            // 256 + 2k.
                            binaryString = secondary.zones[index].disableCode.strFeatureValue.Substring(0, 1);
                            hexString = secondary.zones[index].disableCode.strFeatureValue.Substring(1);
                            result = int.Parse(binaryString);
                            eventdata[i] = System.Convert.ToByte(result);
                            i++;
                            tmpVar = Utility.GetBytesFromHexString(hexString);
                            eventdata[i] = tmpVar[0];
                            i++;

                        }

                        //Memory Fault
                        binaryString = secondary.faults.memoryFault.strFeatureValue.Substring(0, 1);
                        // Secondary memory fault code at bytes 276 and 277.
                        hexString = secondary.faults.memoryFault.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Postwer Supply Fault
                        binaryString = secondary.faults.powerSupplyFault.strFeatureValue.Substring(0, 1);
                        // Secondary power supply fault code at bytes 278 and 279.
                        hexString = secondary.faults.powerSupplyFault.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Option Card
                        binaryString = secondary.faults.optionCard.strFeatureValue.Substring(0, 1);
                        // Secondary option card code at bytes 280 and 281.
                        hexString = secondary.faults.optionCard.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Printer
                        binaryString = secondary.faults.printer.strFeatureValue.Substring(0, 1);
                        // Secondary printer code at bytes 282 and 283.
                        hexString = secondary.faults.printer.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Future
                        binaryString = secondary.faults.future.strFeatureValue.Substring(0, 1);
                        // Secondary future code at bytes 284 and 285.
                        hexString = secondary.faults.future.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //System Off Normal
                        binaryString = secondary.faults.systemOffNormal.strFeatureValue.Substring(0, 1);
                        // Secondary system off normal code at bytes 286 and 287.
                        hexString = secondary.faults.systemOffNormal.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Twenty Four Hr Test
                        binaryString = secondary.faults.twentyFourHrTest.strFeatureValue.Substring(0, 1);
                        // Secondary 24-hour test code at bytes 288 and 289.
                        hexString = secondary.faults.twentyFourHrTest.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Twenty Four Hr Ab Test
                        binaryString = secondary.faults.twentyFourHrAbnormalTest.strFeatureValue.Substring(0, 1);
                        // Secondary 24-hour abnormal test code at bytes 290 and 291.
                        hexString = secondary.faults.twentyFourHrAbnormalTest.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //ACK
                        binaryString = secondary.faults.ack.strFeatureValue.Substring(0, 1);
                        // Secondary ACK code at bytes 292 and 293.
                        hexString = secondary.faults.ack.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        // Reset 
                        int resetStart = i;
                        try
                        {
                            // Secondary reset code at bytes 294 and 295. It has its own try, like
                            // the primary reset entry.
                            binaryString = secondary.faults.reset.strFeatureValue.Substring(0, 1);
                            hexString = secondary.faults.reset.strFeatureValue.Substring(1);
                            result = int.Parse(binaryString);
                            eventdata[i] = System.Convert.ToByte(result);
                            i++;
                            tmpVar = Utility.GetBytesFromHexString(hexString);
                            eventdata[i] = tmpVar[0];
                            i++;
                        }
                        catch (Exception)
                        {
                            // A null, empty or too short secondary reset value sends the cursor
                            // back to 294. These zeros then fill 294 and 295, so system off normal
                            // restoral still starts at 296.
                            i = resetStart;
                            eventdata[i++] = 0;
                            eventdata[i++] = 0;
                        }

                        //System Off Normal Restoral 
                        binaryString = secondary.faults.systemOffNormalRestoral.strFeatureValue.Substring(0, 1);
                        // Secondary system off normal restoral code at bytes 296 and 297, read
                        // from faults rather than faultsRestoral.
                        hexString = secondary.faults.systemOffNormalRestoral.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //uploadDownloadRequest
                        binaryString = secondary.uploadDownload.uploadDownloadRequest.strFeatureValue.Substring(0, 1);
                        // Secondary upload/download request code at bytes 298 and 299.
                        hexString = secondary.uploadDownload.uploadDownloadRequest.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Upload Successful
                        binaryString = secondary.uploadDownload.uploadSuccessful.strFeatureValue.Substring(0, 1);
                        // Secondary upload successful code at bytes 300 and 301.
                        hexString = secondary.uploadDownload.uploadSuccessful.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Download Successful
                        binaryString = secondary.uploadDownload.downloadSuccessful.strFeatureValue.Substring(0, 1);
                        // Secondary download successful code at bytes 302 and 303.
                        hexString = secondary.uploadDownload.downloadSuccessful.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        i++;

                        //Upload Download Failed
                        binaryString = secondary.uploadDownload.uploadDownloadFailed.strFeatureValue.Substring(0, 1);
                        // Secondary upload/download failed code at bytes 304 and 305, the last two
                        // bytes of the array.
                        hexString = secondary.uploadDownload.uploadDownloadFailed.strFeatureValue.Substring(1);
                        result = int.Parse(binaryString);
                        eventdata[i] = System.Convert.ToByte(result);
                        i++;
                        tmpVar = Utility.GetBytesFromHexString(hexString);
                        eventdata[i] = tmpVar[0];
                        // Cursor ends at 306, equal to the array length, so every byte of
                        // eventdata has been written.
                        i++;
                    }
                    // Restoral Logic starts here
                    else
                    {
                        int r_Count = i + 152;
                        int z_Count = i;
                        // Secondary flag encoding, used whenever the secondary format is not
                        // exactly "2". Zone k's restoral flag goes at 154 + 2k and its code flag
                        // at 155 + 2k, read from secondary.zonesRestoral[k] and
                        // secondary.zones[k].
                        for (int index = 0; index < 10; index++)
                        {
                            //reading secondary.zonesRestoral.alarmCode.r_Code value from FACP Object
                            //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                            //current event code 
                            if (secondary.zonesRestoral[index].alarmCode.strFeatureValue == "00000")
                            {
                                // "00000" in the secondary restoral alarm value writes 0.
                                binaryString = "0";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                // Any other value, null included, writes 1.
                                binaryString = "1";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }
                            //reading secondary.zones.alarmCode.c_Code value from FACP Object
                            //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                            //current event code
                            if (secondary.zones[index].alarmCode.strFeatureValue == "00000")
                            {
                                // Code flag 0 at 155 + 2k for an alarm code of exactly "00000".
                                binaryString = "0";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                // Any other secondary alarm code writes 1.
                                binaryString = "1";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }

                        }

                        //reading secondary.zones.faultsRestoral.drill  value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.drill.strFeatureValue == "00000")
                        {
                            // Secondary drill restoral flag at byte 174.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.drill  value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.drill.strFeatureValue == "00000")
                        {
                            // Secondary drill code flag at byte 175.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading secondary.zones.faultsRestoral.aCFault.r_Code  value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.aCFault.strFeatureValue == "00000")
                        {
                            // Secondary AC fault restoral flag at byte 176.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.aCFault value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.aCFault.strFeatureValue == "00000")
                        {
                            // Secondary AC fault code flag at byte 177.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        // Secondary zone fault pairs fill bytes 178 to 197, with the restoral flag
                        // at 178 + 2k and the code flag at 179 + 2k.
                        for (int index = 0; index < 10; index++)
                        {
                            //reading secondary.zonesRestoral.faultCode.r_Code value from FACP Object
                            //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                            //current event code 
                            if (secondary.zonesRestoral[index].faultCode.strFeatureValue == "00000")
                            {
                                binaryString = "0";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                binaryString = "1";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }
                            //reading  secondary.zones.faultCode.c_Code value from FACP Object
                            //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                            //current event code
                            if (secondary.zones[index].faultCode.strFeatureValue == "00000")
                            {
                                binaryString = "0";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                binaryString = "1";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }

                        }
                        // Secondary zone maintenance pairs fill bytes 198 to 217, with the
                        // restoral flag at 198 + 2k and the code flag at 199 + 2k.
                        for (int index = 0; index < 10; index++)
                        {
                            //reading secondary.zonesRestoral.zoneMaintenance.r_Code value from FACP Object
                            //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                            //current event code 
                            if (secondary.zonesRestoral[index].zoneMaintenance.strFeatureValue == "00000")
                            {
                                binaryString = "0";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                binaryString = "1";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }
                            //reading secondary.zones.zoneMaintenance.c_Code value from FACP Object
                            //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                            //current event code
                            if (secondary.zones[index].zoneMaintenance.strFeatureValue == "00000")
                            {
                                binaryString = "0";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                binaryString = "1";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }

                        }

                        //reading secondary.zonesRestoral.faultsRestoral.earth.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.earth.strFeatureValue == "00000")
                        {
                            // Secondary earth restoral flag at byte 218.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.faults.earth value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.earth.strFeatureValue == "00000")
                        {
                            // Secondary earth code flag at byte 219.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }


                        //reading secondary.zonesRestoral.faultsRestoral.lowBattery.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.lowBattery.strFeatureValue == "00000")
                        {
                            // Secondary low battery restoral flag at byte 220.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.faults.lowBattery.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.lowBattery.strFeatureValue == "00000")
                        {
                            // Secondary low battery code flag at byte 221.
                            binaryString = "0";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading secondary.zones.faultsRestoral.noBattery.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.noBattery.strFeatureValue == "00000")
                        {
                            // Secondary no battery restoral flag at byte 222.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.noBattery.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.noBattery.strFeatureValue == "00000")
                        {
                            // Secondary no battery code flag at byte 223.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        // Secondary charger restoral flag at byte 224, from
                        // faultsRestoral.charger, with the same "00000" test as the other restoral
                        // entries.
                        if (secondary.faultsRestoral.charger.strFeatureValue == "00000")
                        {
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.charger.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.charger.strFeatureValue == "00000")
                        {
                            // Secondary charger code flag at byte 225.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }


                        //reading secondary.zonesRestoral.faultsRestoral.telcoPrimaryLine.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.telcoPrimaryLine.strFeatureValue == "00000")
                        {
                            // Secondary telco primary line restoral flag at byte 226.
                            binaryString = "0";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.telcoPrimaryLine.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.telcoPrimaryLine.strFeatureValue == "00000")
                        {
                            // Secondary telco primary line code flag at byte 227.
                            binaryString = "0";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading secondary.zonesRestoral.faultsRestoral.telcoSecondaryLine.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.telcoSecondaryLine.strFeatureValue == "00000")
                        {
                            // Secondary telco secondary line restoral flag at byte 228.
                            binaryString = "0";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.telcoSecondaryLine.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.telcoSecondaryLine.strFeatureValue == "00000")
                        {
                            // Secondary telco secondary line code flag at byte 229.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading secondary.zonesRestoral.faultsRestoral.commFault1.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.commFault1.strFeatureValue == "00000")
                        {
                            // Secondary comm fault 1 restoral flag at byte 230.
                            binaryString = "0";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.commFault1.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.commFault1.strFeatureValue == "00000")
                        {
                            // Secondary comm fault 1 code flag at byte 231.
                            binaryString = "0";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading secondary.zonesRestoral.faultsRestoral.commFault2.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.commFault2.strFeatureValue == "00000")
                        {
                            // Secondary comm fault 2 restoral flag at byte 232.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.commFault2.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.commFault2.strFeatureValue == "00000")
                        {
                            // Secondary comm fault 2 code flag at byte 233.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }


                        // Secondary NAC fault pairs fill bytes 234 to 241, with the restoral flag
                        // at 234 + 2k and the code flag at 235 + 2k.
                        for (int index = 0; index < 4; index++)
                        {
                            //reading secondary.nACsRestoral.faultCode.r_Code value from FACP Object
                            //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                            //current event code 
                            if (secondary.nACsRestoral[index].faultCode.strFeatureValue == "00000")
                            {
                                binaryString = "0";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                binaryString = "1";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }
                            //reading  secondary.nACs.faultCode.c_Code value from FACP Object
                            //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                            //current event code
                            if (secondary.nACs[index].faultCode.strFeatureValue == "00000")
                            {
                                binaryString = "0";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                binaryString = "1";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }
                        }

                        //reading secondary.zonesRestoral.faultsRestoral.voiceEvac.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.voiceEvac.strFeatureValue == "00000")
                        {
                            // Secondary voice evac restoral flag at byte 242.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.voiceEvac.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.voiceEvac.strFeatureValue == "00000")
                        {
                            // Secondary voice evac code flag at byte 243.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading secondary.zonesRestoral.faultsRestoral.totalCommFault.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.totalCommFault.strFeatureValue == "00000")
                        {
                            // Secondary total comm fault restoral flag at byte 244.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.totalCommFault.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.totalCommFault.strFeatureValue == "00000")
                        {
                            // Secondary total comm fault code flag at byte 245.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zonesRestoral.faultsRestoral.annBus.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.annBus.strFeatureValue == "00000")
                        {
                            // Secondary ANN bus restoral flag at byte 246.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.annBus.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.annBus.strFeatureValue == "00000")
                        {
                            // Secondary ANN bus code flag at byte 247.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        // Secondary NAC disable pairs fill bytes 248 to 255, with the restoral
                        // flag at 248 + 2k and the code flag at 249 + 2k.
                        for (int index = 0; index < 4; index++)
                        {
                            //reading secondary.nACsRestoral.disableCode.r_Code value from FACP Object
                            //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                            //current event code 
                            if (secondary.nACsRestoral[index].disableCode.strFeatureValue == "00000")
                            {
                                binaryString = "0";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                binaryString = "1";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }
                            //reading  secondary.nACs.disableCode.c_Code value from FACP Object
                            //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                            //current event code
                            if (secondary.nACs[index].disableCode.strFeatureValue == "00000")
                            {
                                binaryString = "0";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                binaryString = "1";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }
                        }
                        // Secondary zone disable pairs fill bytes 256 to 275, with the restoral
                        // flag at 256 + 2k and the code flag at 257 + 2k.
                        for (int index = 0; index < 10; index++)
                        {
                            //reading secondary.zonessetting.disableCode.r_Code value from FACP Object
                            //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                            //current event code 
                            if (secondary.zonesRestoral[index].disableCode.strFeatureValue == "00000")
                            {
                                binaryString = "0";
                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                binaryString = "1";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }
                            //reading secondary.zonessetting.disablecode.c_Code value from FACP Object
                            //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                            //current event code
                            if (secondary.zones[index].disableCode.strFeatureValue == "00000")
                            {
                                binaryString = "0";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);

                            }
                            else
                            {
                                binaryString = "1";

                                result = int.Parse(binaryString);
                                eventdata[i++] = System.Convert.ToByte(result);
                            }

                        }
                        //reading secondary.zonessetting.faultsRestoral.memoryFault.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.memoryFault.strFeatureValue == "00000")
                        {
                            // Secondary memory fault restoral flag at byte 276.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.memoryFault.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.memoryFault.strFeatureValue == "00000")
                        {
                            // Secondary memory fault code flag at byte 277.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading secondary.zonessetting.faultsRestoral.powerSupplyFault.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.powerSupplyFault.strFeatureValue == "00000")
                        {
                            // Secondary power supply fault restoral flag at byte 278.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.powerSupplyFault.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.powerSupplyFault.strFeatureValue == "00000")
                        {
                            // Secondary power supply fault code flag at byte 279.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading secondary.zonesRestoral.faultsRestoral.optionCard.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.optionCard.strFeatureValue == "00000")
                        {
                            // Secondary option card restoral flag at byte 280.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.optionCard.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.optionCard.strFeatureValue == "00000")
                        {
                            // Secondary option card code flag at byte 281.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading secondary.zonesRestoral.faultsRestoral.printer.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.printer.strFeatureValue == "00000")
                        {
                            // Secondary printer restoral flag at byte 282.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.printer.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.printer.strFeatureValue == "00000")
                        {
                            // Secondary printer code flag at byte 283.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading secondary.zonesRestoral.faultsRestoral.future.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.future.strFeatureValue == "00000")
                        {
                            // Secondary future restoral flag at byte 284.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.future.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.future.strFeatureValue == "00000")
                        {
                            // Secondary future code flag at byte 285.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading secondary.zonesRestoral.faultsRestoral.systemOffNormal.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.systemOffNormal.strFeatureValue == "00000")
                        {
                            // Secondary system off normal restoral flag at byte 286.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.systemOffNormal.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.systemOffNormal.strFeatureValue == "00000")
                        {
                            // Secondary system off normal code flag at byte 287.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading secondary.zonesRestoral.faultsRestoral.twentyFourHrTest.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.twentyFourHrTest.strFeatureValue == "00000")
                        {
                            // Secondary 24-hour test restoral flag at byte 288.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.twentyFourHrTest.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.twentyFourHrTest.strFeatureValue == "00000")
                        {
                            // Secondary 24-hour test code flag at byte 289.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading secondary.zonesRestoral.faultsRestoral.twentyFourHrAbnormalTest.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.twentyFourHrAbnormalTest.strFeatureValue == "00000")
                        {
                            // Secondary 24-hour abnormal test restoral flag at byte 290.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.twentyFourHrAbnormalTest.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.twentyFourHrAbnormalTest.strFeatureValue == "00000")
                        {
                            // Secondary 24-hour abnormal test code flag at byte 291.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading secondary.zonesRestoral.faultsRestoral.ack.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.ack.strFeatureValue == "00000")
                        {
                            // Secondary ACK restoral flag at byte 292.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.ack.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.ack.strFeatureValue == "00000")
                        {
                            // Secondary ACK code flag at byte 293.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //reading secondary.zonesRestoral.faultsRestoral.reset.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.reset.strFeatureValue == "00000")
                        {
                            // Secondary reset restoral flag at byte 294. There is no local try, so
                            // a null reset object aborts packing.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.reset.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.reset.strFeatureValue == "00000")
                        {
                            // Secondary reset code flag at byte 295.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        // System Off Normal Restoral 
                        //reading secondary.zonesRestoral.faultsRestoral.systemOffNormalRestoral.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.faultsRestoral.systemOffNormalRestoral.strFeatureValue == "00000")
                        {
                            // Secondary system off normal restoral flag at byte 296, from
                            // faultsRestoral.systemOffNormalRestoral.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.zones.faults.systemOffNormalRestoral.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.faults.systemOffNormalRestoral.strFeatureValue == "00000")
                        {
                            // Secondary code flag at byte 297, from
                            // faults.systemOffNormalRestoral.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }


                        //uploadDownloadRequest

                        //reading secondary.uploadDownloadRestoral.uploadDownloadRequest.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.uploadDownloadRestoral.uploadDownloadRequest.strFeatureValue == "00000")
                        {
                            // Secondary upload/download request restoral flag at byte 298, from
                            // uploadDownloadRestoral.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.uploadDownload.uploadDownloadRequest.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.uploadDownload.uploadDownloadRequest.strFeatureValue == "00000")
                        {
                            // Secondary upload/download request code flag at byte 299.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //Upload Successful

                        //reading secondary.uploadDownloadRestoral.uploadSuccessful.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.uploadDownloadRestoral.uploadSuccessful.strFeatureValue == "00000")
                        {
                            // Secondary upload successful restoral flag at byte 300.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.uploadDownload.uploadSuccessful.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.uploadDownload.uploadSuccessful.strFeatureValue == "00000")
                        {
                            // Secondary upload successful code flag at byte 301.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //Download Successful

                        //reading secondary.uploadDownloadRestoral.downloadSuccessful.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.uploadDownloadRestoral.downloadSuccessful.strFeatureValue == "00000")
                        {
                            // Secondary download successful restoral flag at byte 302.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading  secondary.uploadDownload.downloadSuccessful.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.uploadDownload.downloadSuccessful.strFeatureValue == "00000")
                        {
                            // Secondary download successful code flag at byte 303.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }

                        //Upload Download Failed

                        //reading secondary.uploadDownloadRestoral.uploadDownloadFailed.r_Code value from FACP Object
                        //initializinhg value to  "00000" => enables r_Code (restoral bit) of the 
                        //current event code 
                        if (secondary.uploadDownloadRestoral.uploadDownloadFailed.strFeatureValue == "00000")
                        {
                            // Secondary upload/download failed restoral flag at byte 304.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                        //reading secondary.uploadDownload.uploadDownloadFailed.c_Code value from FACP Object
                        //initializinhg value to  "00000" => enables c_Code (communication bit) of the 
                        //current event code
                        if (secondary.uploadDownload.uploadDownloadFailed.strFeatureValue == "00000")
                        {
                            // Secondary upload/download failed code flag at byte 305, the final
                            // byte of the array.
                            binaryString = "0";

                            result = int.Parse(binaryString);
                            eventdata[i++] = System.Convert.ToByte(result);

                        }
                        else
                        {
                            binaryString = "1";
                            result = int.Parse(binaryString);
                            // After this write the cursor is 306, matching the array length,
                            // exactly as in the two-part branch.
                            eventdata[i++] = System.Convert.ToByte(result);
                        }
                    }
                    // Ends Here
                }
                catch (Exception)
                {
                    // Every failure inside the section packing ends here. The exception's own
                    // message is discarded in favour of this fixed text, so the caller cannot tell
                    // which entry failed.
                    strErrorMessage = "Unable to pack Event Code data;";
                    // Returns null instead of the partly filled array, so no half-packed block can
                    // be sent.
                    return null;
                }
                // Reached only after both sections finished, at which point all 306 bytes have
                // been written.
                return eventdata;
            }
            catch (Exception ex)
            {
                //Set Error message string and return a null value
                strErrorMessage = ex.Message.ToString();
                // Reached only for failures outside the inner try, chiefly the two format-byte
                // conversions, in which case strErrorMessage carries the original exception text.
                return null;
            }
        }
    #endregion
        #endregion
    }
}
