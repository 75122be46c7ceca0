/*
 * Turns panel responses into fields of the FACP model (time and date, zone status, panel status,
 * history and walk test logs) and builds the byte payloads and frames sent to the panel. The
 * status parsers decode bit-packed bytes through strings of binary digits and map voltage bytes to
 * labels such as "Normal" or "Over". The log parsers decode each event's packed time through
 * ParseLongWord. createTxPacket assembles outgoing frames from getHeaderInfo, a transaction code,
 * getReservedInfo, a two-byte length, the payload and the CRC from AppendCRC, and checkCRC
 * recomputes that CRC on received frames. Most methods catch exceptions, store the message in the
 * shared strErrorMessage, and return false, null or an empty array.
 */
using STUtil = Honeywell.Zenvefen.PKPlus.Communication.ProtocolManager.STUtil;

namespace Honeywell.Zenvefen.PKPackage.CommunicationConventional
{
    using Honeywell.Zenvefen.PKPackage;
	using Honeywell.Zenvefen.PKPackage.Panel;
    using System;
    using System.Text;

    // Sends commands and receives responses for system status and configuration command set.
    public partial class ProtocolManager
    {
        /// <summary>
        /// Reads six bytes in the order month, day, year of the century, hour, minute, second,
        /// which is the order FormTimeDate writes them. Returns false without touching facp when
        /// the packet is empty or the day byte is zero.
        /// </summary>
        public bool ParseTimeDateData(byte[] packRxPacket, ref FACP facp)
        {
            TimeDateData timeDateData = new TimeDateData();
            try
            {
                // A null packet throws on Length and returns false through the catch.
                if (packRxPacket.Length == 0)
                {
                   return false;
                }

                // A zero day at index 1 is taken as no valid time, and facp is left as it was. A
                // one-byte packet throws here and returns false through the catch.
                if (packRxPacket[1] == 0)
                {
                    return false;
                }
                else
                {
                    // Errors reading the year are swallowed here. Any packet too short for the
                    // year is also too short for the hour at index 3, which then fails into the
                    // outer catch.
                    try
                    {
                        timeDateData.Year.strFeatureValue = packRxPacket[2].ToString();
                    }
                    catch (Exception)
                    {

                    }

                    timeDateData.Month.strFeatureValue = packRxPacket[0].ToString();
					timeDateData.Day.strFeatureValue = packRxPacket[1].ToString();
                    timeDateData.Hour.strFeatureValue = packRxPacket[3].ToString();
                    timeDateData.Minute.strFeatureValue = packRxPacket[4].ToString();
                    timeDateData.Seconds.strFeatureValue = packRxPacket[5].ToString();
                    // Assigned only after every field is filled, so a failure above leaves the
                    // previous facp.timeDateData in place.
                    facp.timeDateData = timeDateData;
                }
                return true;
            }
            catch (Exception ex)
            {
                strErrorMessage = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Walks the packet as pairs, a status byte then a voltage byte per zone, filling
        /// zoneStatusProperties from index 0. nIndex advances only after a voltage byte, so an odd
        /// trailing status byte sets flags on a zone with no voltage. More pairs than
        /// zoneStatusProperties entries throw, which returns false with the earlier zones already
        /// written.
        /// </summary>
        public bool ParseZoneStatus(byte[] packRxPacket, ref FACP facp)
        {
			string strTemp = null;
            bool blnStatus = false;
            int nIndex = 0;
            try
            {
                if (packRxPacket.Length >0 )
                {
					for (int j = 0; j < packRxPacket.Length; j++)
					{
						// The first byte is always a status byte. blnStatus then alternates, so
						// even positions are read as status and odd positions as voltage.
						if (j == 0)
							blnStatus = true;
						if (blnStatus)
						{
							// A zero byte gives all six flags "0" without conversion.
							if (packRxPacket[j].ToString() == "0")
							{
								strTemp = "000000";
							}
							else
							{
								// The value is taken as binary digits from Utility.DecimalToBase,
								// left-padded to eight and cut to its low six bits, so strTemp[5]
								// is bit 0 and strTemp[0] is bit 5. Example: 33 gives "00100001",
								// then "100001", so zoneActive and zoneDisabled become "1" and the
								// other four flags "0".
								strTemp = Utility.DecimalToBase(int.Parse(packRxPacket[j].ToString()), 2);
								if (strTemp.Length < 8)
								{
									strTemp = strTemp.PadLeft(8, '0');
								}
								strTemp = strTemp.Substring(2, 6);
							}

							// Each character goes to one flag: index 5 (bit 0) active, 4 combo
							// supervisory, 3 freeze, 2 open circuit, 1 maintenance, 0 (bit 5)
							// disabled.
							for (int i = strTemp.Length - 1; i != -1; i--)
							{
								switch (i)
								{
									case 5:
										facp.SystemStatusData.zonesStatus.zoneStatusProperties[nIndex].zoneActive.strFeatureValue = strTemp.Substring(i, 1);
										break;

									case 4:
										facp.SystemStatusData.zonesStatus.zoneStatusProperties[nIndex].zoneComboSupervisory.strFeatureValue = strTemp.Substring(i, 1);
										break;

									case 3:
										facp.SystemStatusData.zonesStatus.zoneStatusProperties[nIndex].zoneFreezeCondition.strFeatureValue = strTemp.Substring(i, 1);
										break;

									case 2:
										facp.SystemStatusData.zonesStatus.zoneStatusProperties[nIndex].zoneOpenCircuitCondition.strFeatureValue = strTemp.Substring(i, 1);
										break;

									case 1:
										facp.SystemStatusData.zonesStatus.zoneStatusProperties[nIndex].zoneMaintenance.strFeatureValue = strTemp.Substring(i, 1);
										break;

									case 0:
										facp.SystemStatusData.zonesStatus.zoneStatusProperties[nIndex].zoneDisabled.strFeatureValue = strTemp.Substring(i, 1);
										break;
								}
							}
							blnStatus = false;
						}
						else
						{
							// The voltage byte is labelled by zoneVoltageConversionForNonCombo.
							// After it, nIndex moves to the next zone and the next byte is read as
							// status.
							string strZoneVoltage = zoneVoltageConversionForNonCombo(packRxPacket[j].ToString());
							facp.SystemStatusData.zonesStatus.zoneStatusProperties[nIndex].zoneVoltage.strFeatureValue = strZoneVoltage;
							nIndex++;
							blnStatus = true;
						}
					}
				}

                // Also returns true when the packet covers fewer zones than facp holds, or is
                // empty; zones it does not reach keep their earlier values.
                return true;
            }
            catch (Exception ex)
            {
                strErrorMessage = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Decodes a panel status packet by byte position. Bytes 0 to 2 hold per-NAC on, silenced
        /// and silence-inhibited bits, bytes 3 to 6 the four NAC voltages, byte 7 the piezo, byte 8
        /// the LED bits, byte 9 the relay bits, and bytes from 10 the panel fault entries. A
        /// shorter packet fills only the fields it reaches, and an empty one returns true with
        /// nothing changed.
        /// </summary>
        public bool ParsePanelStatus(byte[] packRxPacket, ref FACP facp)
        {
            int nTempCnt = 0;
			string strTemp = null;

			try
			{
                if (packRxPacket.Length > 0)
				{
					for (int j = 0; j < packRxPacket.Length; j++)
					{
						if (j < 3)
						{
							switch (j)
							{
								case 0:
								{
									// Zero clears all four NACs. Otherwise only the low four bits
									// are used, with bit 3 going to NAC 3 and bit 0 to NAC 0.
									// Example: 5 gives "00000101", then "0101", so NACs 0 and 2
									// are "1" and NACs 1 and 3 are "0".
									if (packRxPacket[j].ToString() == "0")
									{
										facp.SystemStatusData.panelStatus.nacStatus[0].nACOn.strFeatureValue = "0";
										facp.SystemStatusData.panelStatus.nacStatus[1].nACOn.strFeatureValue = "0";
										facp.SystemStatusData.panelStatus.nacStatus[2].nACOn.strFeatureValue = "0";
										facp.SystemStatusData.panelStatus.nacStatus[3].nACOn.strFeatureValue = "0";
									}
									else
									{
										strTemp = Utility.DecimalToBase(int.Parse(packRxPacket[j].ToString()), 2);
										if (strTemp.Length < 8)
										{
											strTemp = strTemp.PadLeft(8, '0');
										}
										strTemp = strTemp.Substring(4, 4);
										facp.SystemStatusData.panelStatus.nacStatus[3].nACOn.strFeatureValue = strTemp.Substring(0, 1);
										facp.SystemStatusData.panelStatus.nacStatus[2].nACOn.strFeatureValue = strTemp.Substring(1, 1);
										facp.SystemStatusData.panelStatus.nacStatus[1].nACOn.strFeatureValue = strTemp.Substring(2, 1);
										facp.SystemStatusData.panelStatus.nacStatus[0].nACOn.strFeatureValue = strTemp.Substring(3, 1);
									}
									break;
								}

								case 1:
								{
									// Same bit layout as byte 0, applied to the silenced flag.
									if (packRxPacket[j].ToString() == "0")
									{
										facp.SystemStatusData.panelStatus.nacStatus[0].nACSilenced.strFeatureValue = "0";
										facp.SystemStatusData.panelStatus.nacStatus[1].nACSilenced.strFeatureValue = "0";
										facp.SystemStatusData.panelStatus.nacStatus[2].nACSilenced.strFeatureValue = "0";
										facp.SystemStatusData.panelStatus.nacStatus[3].nACSilenced.strFeatureValue = "0";
									}
									else
									{
										strTemp = Utility.DecimalToBase(int.Parse(packRxPacket[j].ToString()), 2);
										if (strTemp.Length < 8)
										{
											strTemp = strTemp.PadLeft(8, '0');
										}
										strTemp = strTemp.Substring(4, 4);
										facp.SystemStatusData.panelStatus.nacStatus[3].nACSilenced.strFeatureValue = strTemp.Substring(0, 1);
										facp.SystemStatusData.panelStatus.nacStatus[2].nACSilenced.strFeatureValue = strTemp.Substring(1, 1);
										facp.SystemStatusData.panelStatus.nacStatus[1].nACSilenced.strFeatureValue = strTemp.Substring(2, 1);
										facp.SystemStatusData.panelStatus.nacStatus[0].nACSilenced.strFeatureValue = strTemp.Substring(3, 1);
									}
									break;
								}

								case 2:
								{
									// Same bit layout again, applied to the silence-inhibited
									// flag.
									if (packRxPacket[j].ToString() == "0")
									{
										facp.SystemStatusData.panelStatus.nacStatus[0].nACSilenceInhibited.strFeatureValue = "0";
										facp.SystemStatusData.panelStatus.nacStatus[1].nACSilenceInhibited.strFeatureValue = "0";
										facp.SystemStatusData.panelStatus.nacStatus[2].nACSilenceInhibited.strFeatureValue = "0";
										facp.SystemStatusData.panelStatus.nacStatus[3].nACSilenceInhibited.strFeatureValue = "0";
									}
									else
									{
										strTemp = Utility.DecimalToBase(int.Parse(packRxPacket[j].ToString()), 2);
										if (strTemp.Length < 8)
										{
											strTemp = strTemp.PadLeft(8, '0');
										}
										strTemp = strTemp.Substring(4, 4);
										facp.SystemStatusData.panelStatus.nacStatus[3].nACSilenceInhibited.strFeatureValue = strTemp.Substring(0, 1);
										facp.SystemStatusData.panelStatus.nacStatus[2].nACSilenceInhibited.strFeatureValue = strTemp.Substring(1, 1);
										facp.SystemStatusData.panelStatus.nacStatus[1].nACSilenceInhibited.strFeatureValue = strTemp.Substring(2, 1);
										facp.SystemStatusData.panelStatus.nacStatus[0].nACSilenceInhibited.strFeatureValue = strTemp.Substring(3, 1);
									}

									break;
								}
							}
						}

						if (j >= 3 && j <= 6)
						{
							switch (j)
							{
								case 3:
								{
									// Bytes 3 to 6 map in order to NACs 0 to 3, each labelled by
									// nacVoltageConversion.
									string strNacVoltage = nacVoltageConversion(packRxPacket[j]);
									facp.SystemStatusData.panelStatus.nacStatus[0].nACVoltage.strFeatureValue = strNacVoltage;
									break;
								}

								case 4:
								{
									string strNacVoltage = nacVoltageConversion(packRxPacket[j]);
									facp.SystemStatusData.panelStatus.nacStatus[1].nACVoltage.strFeatureValue = strNacVoltage;
									break;
								}

								case 5:
								{
									string strNacVoltage = nacVoltageConversion(packRxPacket[j]);
									facp.SystemStatusData.panelStatus.nacStatus[2].nACVoltage.strFeatureValue = strNacVoltage;
									break;
								}

								case 6:
								{
									string strNacVoltage = nacVoltageConversion(packRxPacket[j]);
									facp.SystemStatusData.panelStatus.nacStatus[3].nACVoltage.strFeatureValue = strNacVoltage;
									break;
								}
							}
						}

						if (j == 7)
						{
							// The piezo byte is stored as its decimal value, not decoded into
							// bits.
							facp.SystemStatusData.panelStatus.piezo.strFeatureValue = packRxPacket[j].ToString();
						}

						if (j == 8)
						{
							strTemp = null;
							// Uses the low five bits of the LED byte: bit 0 AC, bit 1 alarm, bit 2
							// supervisory, bit 3 trouble, bit 4 silenced. Example: 9 gives
							// "01001", so the AC and trouble LEDs are "1" and the rest "0".
							if (packRxPacket[j] == 0)
							{
								strTemp = "00000";
							}
							else
							{
								strTemp = Utility.DecimalToBase(int.Parse(packRxPacket[j].ToString()), 2);

								if (strTemp.Length < 8)
								{
									strTemp = strTemp.PadLeft(8, '0');
								}
								strTemp = strTemp.Substring(3, 5);
							}
                            
							for (int i = strTemp.Length - 1; i != -1; i--)
							{
								switch (i)
								{
									case 4:
										facp.SystemStatusData.panelStatus.ledStatus.aCLed.strFeatureValue = strTemp.Substring(i, 1);
										break;

									case 3:
										facp.SystemStatusData.panelStatus.ledStatus.alarmLed.strFeatureValue = strTemp.Substring(i, 1);
										break;

									case 2:
										facp.SystemStatusData.panelStatus.ledStatus.supervisoryLed.strFeatureValue = strTemp.Substring(i, 1);
										break;

									case 1:
										facp.SystemStatusData.panelStatus.ledStatus.TroubleLed.strFeatureValue = strTemp.Substring(i, 1);
										break;

									case 0:
										facp.SystemStatusData.panelStatus.ledStatus.SilencedLed.strFeatureValue = strTemp.Substring(i, 1);
										break;
								}
							}
						}

						if (j == 9)
						{
							string strTempBinary = null;
							// Uses the low three bits of the relay byte. As i counts down from 2,
							// nIndex counts up from 0, so bit 0 sets relay 0 and bit 2 sets relay
							// 2. Example: 6 gives "110", so relay 0 is "0" and relays 1 and 2 are
							// "1".
							if (packRxPacket[j] == 0)
							{
								strTempBinary = "000";
							}
							else
							{
								strTempBinary = Utility.DecimalToBase(int.Parse(packRxPacket[j].ToString()), 2);
								if (strTempBinary.Length < 8)
								{
									strTempBinary = strTempBinary.PadLeft(8, '0');
								}
								strTempBinary = strTempBinary.Substring(5, 3);
							}

							for (int i = strTempBinary.Length - 1, nIndex = 0; i != -1; i--, nIndex++)
							{
								switch (i)
								{
									case 2:
										facp.SystemStatusData.panelStatus.relayStatus[nIndex].strFeatureValue = strTempBinary.Substring(i, 1);
										break;

									case 1:
										facp.SystemStatusData.panelStatus.relayStatus[nIndex].strFeatureValue = strTempBinary.Substring(i, 1);
										break;

									case 0:
										facp.SystemStatusData.panelStatus.relayStatus[nIndex].strFeatureValue = strTempBinary.Substring(i, 1);
										break;
								}
							}
						}

						if (j > 9)
						{
							// From byte 10 on, each fault entry uses the top three bits of one
							// byte: bit 7 Acked, bit 6 Active, bit 5 Restore. Example: 192 gives
							// "11000000", then "110", so Acked and Active are "1" and Restore is
							// "0".
							strTemp = null;
							if (packRxPacket[j] == 0)
							{
								strTemp = "000";
							}
							else
							{
								strTemp = Utility.DecimalToBase(int.Parse(packRxPacket[j].ToString()), 2);

								if (strTemp.Length < 8)
								{
									strTemp = strTemp.PadLeft(8, '0');
								}
								strTemp = strTemp.Substring(0, 3);
							}

							{
								for (int i = 0; i < 3; i++)
								{
									switch (i)
									{
										case 2:
											facp.SystemStatusData.panelStatus.panelFaults[nTempCnt].Restore.strFeatureValue = strTemp.Substring(i, 1);
											break;

										case 1:
											facp.SystemStatusData.panelStatus.panelFaults[nTempCnt].Active.strFeatureValue = strTemp.Substring(i, 1);
											break;

										case 0:
											facp.SystemStatusData.panelStatus.panelFaults[nTempCnt].Acked.strFeatureValue = strTemp.Substring(i, 1);
											break;
									}
								}

								// This extra increment, plus the loop's own step, means only bytes
								// 10, 12, 14 and so on are read, and the byte after each fault
								// entry is skipped. nTempCnt numbers the entries from 0 in
								// panelFaults.
								j++;

								nTempCnt++;
							}
						}
					}
				}

				return true;
			}
			catch (Exception ex)
			{
				strErrorMessage = ex.Message.ToString();
				return false;
			}
		}

		/// <summary>
		/// Labels a zone voltage given as decimal text: above 77 gives "Over", below 16 gives
		/// "Under", and 16 to 77 inclusive gives "Normal". Text that does not parse also gives
		/// "Under". Example: 77 is "Normal" and 78 is "Over".
		/// </summary>
		private string zoneVoltageConversionForNonCombo(string strNacValue)
		{
			try
			{
				string strHex = strNacValue;
				int nVoltage = int.Parse(strHex);

				if (nVoltage >77)
				{
					return strHex = "Over";
				}

				if (nVoltage < 0x10)
				{
					return strHex = "Under";
				}

				if (nVoltage >= 0x10 && nVoltage <= 0x4D)
				{
					return strHex = "Normal";
				}

				return "Under";
			}
			catch (Exception)
			{
				return "Under";
			}
		}

		/// <summary>
		/// Labels a combo zone voltage using the integer parsed from Utility.DecToHex's result.
		/// Above 168 gives "Alarm", below 16 gives "Under", 53 to 167 gives "Combo Supervisory",
		/// and 17 to 50 gives "Normal". Other values and parse failures give "Under".
		/// </summary>
		private string zoneVoltageConversionForCombo(string strNacValue)
		{
			try
			{
				string strHex = Utility.DecToHex(strNacValue);
				int nVoltage = int.Parse(strHex);

				if (nVoltage > 168)
				{
					return strHex = "Alarm";
				}
				if (nVoltage < 0x10)
				{
					return strHex = "Under";
				}
				if (nVoltage > 52 && nVoltage < 168)
				{
					return strHex = "Combo Supervisory";
				}

				if (nVoltage > 0x10 && nVoltage < 51)
				{
					return strHex = "Normal";
				}
				return "Under";
			}
			catch (Exception)
			{
				return "Under";
			}
		}

		/// <summary>
		/// Labels a NAC voltage byte: above 117 gives "Over", 73 to 117 gives "Normal", and 72 or
		/// below gives "Under".
		/// </summary>
		public string nacVoltageConversion(byte strNacValue)
		{
			try
			{
				string nacValue = "";
				int nVoltage = Convert.ToInt32(strNacValue);
				if (nVoltage > 117)
				{
					return nacValue = "Over";
				}

				if (nVoltage < 72)
				{
					return nacValue = "Under";
				}
				if (nVoltage > 72 && nVoltage <= 117)
				{
					return nacValue = "Normal";
				}
				return "Under";
			}
			catch (Exception)
			{
				return "Short";
			}
		}

        /// <summary>
        /// Splits the packet into seven-byte events: type, number, zone type, then four bytes of
        /// packed time decoded by ParseLongWord. Only the first 448 bytes are read, which is 64
        /// events. The new History replaces facp.historyData[intHistoryGroup] only after every
        /// event parses; an empty packet leaves the group unchanged and returns true.
        /// </summary>
        public bool ParseHistoryData(int intHistoryGroup, byte[] packRxPacket, ref FACP facp)
        {
            try
            {
                int eventLen = 0;

                byte[] eventDateTimeArray = new byte[4];
                int counter = 0;
                int index = 0;

                if (packRxPacket.Length > 0)
                {
                    History history = new History();

                    if (packRxPacket.Length > 448)
                    {
                        eventLen = 448;
                    }
                    else
                    {
                        eventLen = packRxPacket.Length;
                    }

                    int i = 0;
                    // The loop runs while at least two bytes remain. A lone trailing byte is
                    // therefore skipped, but a partial event of two to six bytes runs past the end
                    // and throws, returning false with the group unchanged.
                    while (i < eventLen && i < eventLen - 1)
                    {
                        int count = 0;
                        counter = 0;
                        // Counter runs 0 to 7 but reads only on 0 to 6, so each pass consumes
                        // exactly seven bytes. Counters 3 to 6 fill eventDateTimeArray in order.
                        for (; counter <= 7; counter++)
                        {
                            switch (counter)
                            {
                                case 0:
                                    history.historyEvents[index].historyEventType.strFeatureValue = packRxPacket[i].ToString();
                                    i++;
                                    break;

                                case 1:
                                    history.historyEvents[index].historyEventNumber.strFeatureValue = packRxPacket[i].ToString();
                                    i++;
                                    break;

                                case 2:
                                    history.historyEvents[index].historyEventZoneType.strFeatureValue = packRxPacket[i].ToString();
                                    i++;
                                    break;
                            }
                            if (counter >= 3 && counter <= 6)
                            {
                                eventDateTimeArray[count] = packRxPacket[i];
                                i++;
                                count++;
                            }
                        }
                        // eventDateTimeArray is reused for every event; each pass overwrites all
                        // four bytes before ParseLongWord reads them.
                        if (eventDateTimeArray.Length == 4)
                            history.historyEvents[index].historyEventDateTime = ParseLongWord(eventDateTimeArray);
                        else
                            history.historyEvents[index].historyEventDateTime = null;

                        index++;
                    }

                    facp.historyData[intHistoryGroup] = history;

                }

                return true;
            }
            catch (Exception ex)
            {
                strErrorMessage = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Works like ParseHistoryData but with six-byte events (number, zone type, four packed
        /// time bytes) and no cap on packet length. The result replaces
        /// facp.walktestData[intWalkTestGroup] only when no event fails.
        /// </summary>
        public bool ParseWalkTestData(int intWalkTestGroup, byte[] packRxPacket, ref FACP facp)
        {
            try
            {
                byte[] eventDateTimeArray = new byte[4];
                int counter = 0;
                int index = 0;

                if (packRxPacket.Length > 0)
                {
                    WalkTest walktest = new WalkTest();
                    int i = 0;
                    // As in ParseHistoryData, the loop stops with one byte left, but a partial
                    // event of two to five bytes throws and returns false.
                    while (i < packRxPacket.Length && i < packRxPacket.Length - 1)
                    {
                        int count = 0;
                        counter = 0;
                        // Counters 0 and 1 read number and zone type, and 2 to 5 fill the time
                        // bytes, so each pass consumes six bytes.
                        for (; counter < 6; counter++)
                        {
                            switch (counter)
                            {
                                case 0:
                                    walktest.walktestEvents[index].walktestEventNumber.strFeatureValue = packRxPacket[i].ToString();
                                    i++;
                                    break;

                                case 1:
                                    walktest.walktestEvents[index].walktestEventZoneType.strFeatureValue = packRxPacket[i].ToString();
                                    i++;
                                    break;
                            }
                            if (counter >= 2 && counter <= 5)
                            {
                                eventDateTimeArray[count] = packRxPacket[i];
                                i++;
                                count++;
                            }
                        }
                        if (eventDateTimeArray.Length == 4)
                        {
                            walktest.walktestEvents[index].walktestEventTimeDate = ParseLongWord(eventDateTimeArray);
                        }
                        else
                            walktest.walktestEvents[index].walktestEventTimeDate = null;

                        index++;
                    }

                    facp.walktestData[intWalkTestGroup] = walktest;

                }

                return true;
            }
            catch (Exception ex)
            {
                strErrorMessage = ex.Message.ToString();
                return false;
            }
        }

        /// <summary>
        /// Copies nExpectedDatalen bytes starting at startPositionDataPacket. The count comes from
        /// the shared field, not from the packet, so it must already hold the current response's
        /// data length. If the packet ends early, the copy throws and an empty array is returned.
        /// </summary>
        public byte[] getDatabytes(byte[] packRxPacket, int startPositionDataPacket)
        {
            try
            {
                byte[] databytes;
                int len = nExpectedDatalen;
                databytes = new byte[len];
                for (int i = 0; i < len; i++)
                {
                    databytes[i] = packRxPacket[startPositionDataPacket];
                    startPositionDataPacket++;
                }

                return databytes;
            }
            catch (Exception ex)
            {
                strErrorMessage = ex.Message.ToString();
                return (new byte[0]);
            }
        }

        /// <summary>
        /// Builds a four-byte header: DLE, the control byte for "SOH", "ACK" or "NAK", the revision
        /// 1, and its complement 0xFF - 1 = 0xFE. Any other response type leaves byte 1 as 0.
        /// </summary>
        public byte[] getHeaderInfo(string strResponseType)
        {
            byte nRevID = 1;  // Revision  id of the software

            byte[] packetheader = new byte[4];
            try
            {
                packetheader[0] = DLE;

                switch (strResponseType)
                {
                    case "SOH":
                        packetheader[1] = SOH;
                        break;

                    case "ACK":
                        packetheader[1] = ACK;
                        break;

                    case "NAK":
                        packetheader[1] = NAK;
                        break;
                }

                byte bytRevIDcompliment = System.Convert.ToByte(System.Convert.ToInt32(0xFF - nRevID));
                packetheader[2] = nRevID;
                packetheader[3] = bytRevIDcompliment;
               
                return packetheader;
            }
            catch (Exception ex)
            {
                strErrorMessage = ex.Message.ToString();
                return null;
            }
        }

        /// <summary>
        /// Always four zero bytes; createTxPacket places them after the transaction code.
        /// </summary>
        public byte[] getReservedInfo()
        {
            byte[] reserved = new byte[4];
            byte reservedByte1 = 0x00;  // reserved byte 1.Set it to 0
            byte reservedByte2 = 0x00;  //reserved byte 2.Set it to 0
            byte reservedByte3 = 0x00;  //reserved byte 3.Set it to 0
            byte reservedByte4 = 0x00;  // reserved byte 4.Set it to 0
            try
            {
                reservedByte1 = 0x00;
                reservedByte2 = 0x00;
                reservedByte3 = 0x00;
                reservedByte4 = 0x00;
                reserved[0] = reservedByte1;
                reserved[1] = reservedByte2;
                reserved[2] = reservedByte3;
                reserved[3] = reservedByte4;

                return reserved;
            }
            catch (Exception ex)
            {
                strErrorMessage = ex.Message.ToString();
                return null;
            }
        }

        /// <summary>
        /// Frame layout is header (4 bytes), transaction code, reserved (4), data length high and
        /// low byte, data, then CRC (2). Example: a 2-byte transaction code and 300 data bytes give
        /// 4+2+4+2+300+2 = 314 bytes, and 300 = 0x012C splits into high 1 and low 44. A null
        /// transaction code or data array throws and returns null.
        /// </summary>
        public byte[] createTxPacket(string strResponseType, byte[] transactioncode, byte[] bytDataPackets)
        {
            byte[] crc = new byte[2];
            byte[] packetheader;
            byte[] packetreserved;
            byte[] dataSize;
            byte[] dataPacket;
            int dataSizeHighByte;
            int dataSizeLowByte;
            int j = 0;
            int nPacketLength = 0;
            int i;

            ASCIIEncoding myAscii = new ASCIIEncoding();
            try
            {
                packetheader = getHeaderInfo(strResponseType);
                packetreserved = getReservedInfo();

                if (bytDataPackets.Length > 0)
                {
                    // Only the low 16 bits of the data length go into the two length bytes.
                    dataSizeHighByte = (bytDataPackets.Length & 0xFF00) / 0x100;
                    dataSizeLowByte = bytDataPackets.Length & 0xFF;
                }
                else
                {
                    dataSizeHighByte = 0;
                    dataSizeLowByte = 0;
                }

                // The two literal 2s reserve room for the length field and for the CRC.
                nPacketLength = packetheader.Length + transactioncode.Length + packetreserved.Length + 2 + bytDataPackets.Length + 2;

                dataPacket = new byte[nPacketLength];
                for (i = 0; i < packetheader.Length; i++)
                {
                    dataPacket[j] = packetheader[i];
                    j++;
                }
                for (i = 0; i < transactioncode.Length; i++)
                {
                    dataPacket[j] = transactioncode[i];
                    j++;
                }
                for (i = 0; i < packetreserved.Length; i++)
                {
                    dataPacket[j] = packetreserved[i];
                    j++;
                }
                // The high byte passes through Utility.DecToHex before Convert.ToByte parses it as
                // decimal text, while the low byte is written as its own value.
                dataPacket[j] = System.Convert.ToByte(Utility.DecToHex(dataSizeHighByte.ToString()));
                j++;
                dataPacket[j] = System.Convert.ToByte(dataSizeLowByte.ToString());
                j++;
                if (bytDataPackets.Length > 0)
                {
                    for (i = 0; i < bytDataPackets.Length; i++)
                    {
                        dataPacket[j] = bytDataPackets[i];
                        j++;
                    }
                }

                // The CRC is computed over the whole buffer while its last two bytes are still
                // zero. checkCRC rebuilds the frame the same way, so both sides hash the same
                // bytes.
                crc = AppendCRC(dataPacket);

                for (i = 0; i < crc.Length; i++)
                {
                    dataPacket[j] = crc[i];
                    j++;
                }

                return dataPacket;

            }
            catch (Exception ex)
            {
                strErrorMessage = ex.Message.ToString();
                return null;
            }
        }

        /// <summary>
        /// True when the two bytes after the frame's data (its length at bytes 10 and 11, the data
        /// from byte 12) are the CRC that AppendCRC gives the frame; bytes after it are ignored.
        /// </summary>
        public bool checkCRC(byte[] bytDataPacket)
        {
            if (bytDataPacket == null || bytDataPacket.Length < 14)
                return false;
            // Bytes 10 and 11 hold the length in createTxPacket's layout when the transaction code
            // is two bytes. Example: 0x01 and 0x2C give 300, so the data ends at 312 and the frame
            // needs at least 314 bytes.
            int iData = 12 + (bytDataPacket[10] << 8 | bytDataPacket[11]);
            if (bytDataPacket.Length < iData + 2)
                return false;
            // The copy stops before the received CRC and leaves the last two bytes zero, which is
            // the state in which createTxPacket computed its CRC.
            byte[] bytFrame = new byte[iData + 2];
            System.Array.Copy(bytDataPacket, bytFrame, iData);
            byte[] crc = AppendCRC(bytFrame);
            // Both bytes must match, high byte first, as AppendCRC returns them. A null from
            // AppendCRC counts as a mismatch.
            return crc != null && crc[0] == bytDataPacket[iData] && crc[1] == bytDataPacket[iData + 1];
        }

        /// <summary>
        /// Returns two CRC bytes, high byte first, after feeding every byte of the array in order
        /// to STUtil.UpdateCrc, starting from 0. The array itself is only read, not extended. A
        /// null array returns null.
        /// </summary>
        public byte[] AppendCRC(byte[] bytDataPacket)
        {
            try
            {
                byte[] CRC = new byte[2];
                int crc = 0;
                for (int i = 0; i < bytDataPacket.Length; i++)
                {
                    ushort k = Convert.ToUInt16(bytDataPacket[i]);
                    crc = STUtil.UpdateCrc(k, crc);
                }

                CRC[0] = System.Convert.ToByte(((crc >> 8) & 0xff));
                CRC[1] = System.Convert.ToByte((crc & 0xff));

                return CRC;
            }
            catch (Exception ex)
            {
                strErrorMessage = ex.Message.ToString();
                return null;
            }
        }

        /// <summary>
        /// Returns the ASCII bytes of a fixed request text for revision 1 or 2; both texts are 14
        /// characters, so a success gives 14 bytes. Revision 0 records an error message and returns
        /// the initial 15 zero bytes. Any other value returns those zero bytes without an error.
        /// </summary>
        public byte[] createRequestProductIDPacket(int intPanelRevisionID)
        {
            byte[] myPacket = new byte[15];
            ASCIIEncoding myAscii = new ASCIIEncoding();
            try
            {
                if (intPanelRevisionID == 0)
                    throw new System.ArgumentNullException("No Panel Revision ID passed");                
                

                if (intPanelRevisionID == 1)
                {
                    myPacket = myAscii.GetBytes("MS 10UD 0100  ");
                }
                else if (intPanelRevisionID == 2)
                {
                    myPacket = myAscii.GetBytes("MS 05UD 0100  ");
                }

                return myPacket;

            }
            catch (ArgumentNullException ex)
            {
                strErrorMessage = ex.Message.ToString();
                return myPacket;
            }
            catch (Exception ex)
            {
                strErrorMessage = ex.Message.ToString();
                return myPacket;
            }
        }

        /// <summary>
        /// Sizes the payload from the panel firmware number. 200 to 299 gives 81 bytes, and 300 to
        /// 399 gives 82 with the extra annunciator bus byte; firmware text that fails to convert is
        /// treated as the 82-byte form. Any other number keeps the one-byte array, so the second
        /// write throws and null is returned.
        /// </summary>
        public byte[] FormSystemProgrammingDataPacket(ref FACP facp)
        {
            int nPanelType = -1;
            byte[] RxPacket = new byte[1];
            try
            {
                // Find the Panel Version
                if ((System.Convert.ToInt32(facp.strPanelFirmwareString) >= 200) && (System.Convert.ToInt32(facp.strPanelFirmwareString) < 300))
                {
                    RxPacket = new byte[81];
                    nPanelType = 2;
                }
                else if ((System.Convert.ToInt32(facp.strPanelFirmwareString) >= 300) && (System.Convert.ToInt32(facp.strPanelFirmwareString) < 400))
                {
                    RxPacket = new byte[82];
                    nPanelType = 3;
                }

            }
            catch (Exception)
            {
                nPanelType = 3;  // Assuming the new software power supply protocol
                RxPacket = new byte[82];
            }
            int s = 0;
            int i = 0;
            byte[] strBytebanner = new byte[40];
            char[] padTEXT = { ' ' };
            ASCIIEncoding myAscii = new ASCIIEncoding();

            try
            {
                // The payload holds 24 bytes for four NACs, then 40 banner bytes (reaching 64),
                // three relay functions (67), four option bytes (71), four timers (75), and clock
                // format plus five daylight saving bytes (81). Any value that fails to parse or
                // exceeds 255 throws and returns null.
                IONAC[] nAC = new IONAC[4];
                nAC = facp.ConfigData.inputOutput.nACs;

                Banner banner = new Banner();
                banner = facp.ConfigData.systemSetup.banner;
                IORelay[] relay = new IORelay[3];
                relay = facp.ConfigData.inputOutput.relays;
                Others others = new Others();
                others = facp.ConfigData.systemSetup.others;
                Timer timerConfig = new Timer();
                timerConfig = facp.ConfigData.systemSetup.timer;
                Clock clock = new Clock();
                clock = facp.ConfigData.systemSetup.clockFormat;
                DayLightSavings dayLightSavings = new DayLightSavings();
                dayLightSavings = facp.ConfigData.systemSetup.dayLightSavings;
                OptionModules optionModules = new OptionModules();
                optionModules = facp.ConfigData.optionModules;
                // packet for I/O configuration	
                for (i = 0; i < 4; i++)
                {
                    // Each NAC takes six bytes: enabled, a zero byte, coding, auto silence,
                    // silence inhibit, and silence. The enabled and silence-inhibit values pass
                    // through Utility.DecToHex first.
                    RxPacket[s] = System.Convert.ToByte(Utility.DecToHex(nAC[i].nACEnabled.strFeatureValue));
                    s++;
                    RxPacket[s] = System.Convert.ToByte("00");
                    s++;
                    int bytnACCoding = int.Parse(nAC[i].nACCoding.strFeatureValue);
                    RxPacket[s] = System.Convert.ToByte(bytnACCoding);
                    s++;
                    RxPacket[s] = System.Convert.ToByte(nAC[i].nACAutoSilence.strFeatureValue);
                    s++;
                    RxPacket[s] = System.Convert.ToByte(Utility.DecToHex(nAC[i].nACSilenceInhibit.strFeatureValue));
                    s++;
                    RxPacket[s] = System.Convert.ToByte(nAC[i].nACSilence.strFeatureValue);
                    s++;
                }

                if (banner.bannerText.strFeatureValue.Length == 0)
                    banner.bannerText.strFeatureValue = "";
                // Banner text beyond 40 characters is dropped and shorter text is filled with
                // spaces. ASCIIEncoding turns non-ASCII characters into '?'.
                strBytebanner = myAscii.GetBytes(banner.bannerText.strFeatureValue);

                if (strBytebanner.Length >= 0)
                {
                    // Pad the banner text with spaces to 40 characters.
                    for (i = 0; i < 40; i++)
                    {
                        if (i < strBytebanner.Length)
                        {
                            RxPacket[s] = strBytebanner[i];
                            s++;
                        }
                        else
                        {
                            RxPacket[s] = myAscii.GetBytes(padTEXT)[0];
                            s++;
                        }
                    }
                }

                for (i = 0; i < 3; i++)
                {
                    RxPacket[s] = System.Convert.ToByte(Utility.DecToHex(relay[i].relayFunction.strFeatureValue));
                    s++;
                }

                // Trouble reminder, Canadian option, charger and banner display are parsed as
                // decimal text by Convert.ToByte, so non-numeric text or values above 255 throw.
                RxPacket[s] = System.Convert.ToByte(others.troubleReminder.strFeatureValue);
                s++;
                RxPacket[s] = System.Convert.ToByte(others.CandianOption.strFeatureValue);
                s++;
                RxPacket[s] = System.Convert.ToByte(others.charger.strFeatureValue);
                s++;
                RxPacket[s] = System.Convert.ToByte(banner.bannerDisplay.strFeatureValue);
                s++;

                int bytPasDelay = int.Parse(timerConfig.pASDelay.strFeatureValue);
                RxPacket[s] = System.Convert.ToByte(bytPasDelay);
                s++;

                int bytpresignal = int.Parse(timerConfig.presignal.strFeatureValue);
                RxPacket[s] = System.Convert.ToByte(bytpresignal);
                s++;

                int bytACLossDelay = int.Parse(timerConfig.aCLossDelay.strFeatureValue);
                RxPacket[s] = System.Convert.ToByte(bytACLossDelay);
                s++;

                int bytWaterDelay = int.Parse(timerConfig.waterFlow.strFeatureValue);
                RxPacket[s] = System.Convert.ToByte(bytWaterDelay);
                s++;

                RxPacket[s] = System.Convert.ToByte(clock.clockFormat.strFeatureValue);
                s++;
                RxPacket[s] = System.Convert.ToByte(dayLightSavings.enable.strFeatureValue);
                s++;
                RxPacket[s] = System.Convert.ToByte(dayLightSavings.startWeek.strFeatureValue);
                s++;
                RxPacket[s] = System.Convert.ToByte(dayLightSavings.startMonth.strFeatureValue);
                s++;
                RxPacket[s] = System.Convert.ToByte(dayLightSavings.endWeek.strFeatureValue);
                s++;

                int bytendMonth = int.Parse(dayLightSavings.endMonth.strFeatureValue);
                RxPacket[s] = System.Convert.ToByte(bytendMonth);
                s++;

                // The annunciator bus byte is written only for the 82-byte form; the 81-byte array
                // has no room for it.
                if (nPanelType == 3)
                {
                    RxPacket[s] = System.Convert.ToByte(Utility.DecToHex(optionModules.annBus.annBusSecondaryEnabled.strFeatureValue));
                    s++;
                }

                return RxPacket;
            }
            catch (Exception ex)
            {
                strErrorMessage = ex.Message.ToString();
                return null;
            }
        }

        /// <summary>
        /// The secret code as the panel takes it: a digit gives its value, any other character its ASCII code.
        /// </summary>
        public byte[] FormSecretCode(string strSecreteCode)
        {
            return Utility.ConvertToByteArray(strSecreteCode);
        }

        /// <summary>
        /// The time and date set by setDateTime, as ParseTimeDateData reads them back:
        /// month, day, year of the century, hour, minute, second.
        /// </summary>
        public byte[] FormTimeDate()
        {
            byte[] bytTimeDate = new byte[6];
            bytTimeDate[0] = System.Convert.ToByte(SystemDateTimeDownload.Month);
            bytTimeDate[1] = System.Convert.ToByte(SystemDateTimeDownload.Day);
            // Only the last two digits of the year are sent, which keeps the value within a byte.
            bytTimeDate[2] = System.Convert.ToByte(SystemDateTimeDownload.Year % 100);
            bytTimeDate[3] = System.Convert.ToByte(SystemDateTimeDownload.Hour);
            bytTimeDate[4] = System.Convert.ToByte(SystemDateTimeDownload.Minute);
            bytTimeDate[5] = System.Convert.ToByte(SystemDateTimeDownload.Second);
            return bytTimeDate;
        }

        /// <summary>
        /// The selected custom adjectives and nouns, as the CUSTOM_NOUN_ADJ_UPLOAD case of
        /// DecodeUploadRxPacket reads them: their counts, then each text padded to 10 characters.
        /// </summary>
        public byte[] FormCustomAdjectivesNoun(ref FACP facp)
        {
            ASCIIEncoding myAscii = new ASCIIEncoding();
            System.Collections.ArrayList arrAdjectives = new System.Collections.ArrayList();
            System.Collections.ArrayList arrNouns = new System.Collections.ArrayList();
            try
            {
                // mgr fills both lists. Each entry must be a string, or the foreach cast below
                // throws and null is returned.
                mgr.getSelectedCustomData("adjective", ref arrAdjectives);
                mgr.getSelectedCustomData("noun", ref arrNouns);
                // Example: two adjectives and three nouns give 2 + 10 × 5 = 52 bytes. More than
                // 255 of either kind overflows Convert.ToByte and returns null.
                byte[] RxPacket = new byte[2 + 10 * (arrAdjectives.Count + arrNouns.Count)];
                int j = 0;
                RxPacket[j++] = System.Convert.ToByte(arrAdjectives.Count);
                RxPacket[j++] = System.Convert.ToByte(arrNouns.Count);
                foreach (string strCustom in arrAdjectives)
                {
                    // Padding and then cutting makes every entry exactly ten characters, so longer
                    // texts are truncated.
                    myAscii.GetBytes(strCustom.PadRight(10).Substring(0, 10), 0, 10, RxPacket, j);
                    j += 10;
                }
                foreach (string strCustom in arrNouns)
                {
                    myAscii.GetBytes(strCustom.PadRight(10).Substring(0, 10), 0, 10, RxPacket, j);
                    j += 10;
                }
                return RxPacket;
            }
            catch (Exception ex)
            {
                strErrorMessage = ex.Message.ToString();
                return null;
            }
        }

        /// <summary>
        /// The time and date of a history or walk test event, packed by the panel in four bytes,
        /// most significant first: year of the century (6 bits), month (4), day (5), hour (5),
        /// minute (6), second (6).
        /// </summary>
        public TimeDateData ParseLongWord(byte[] bytLongWord)
        {
            // Example: bytes 0x14, 0xCE, 0xA7, 0x8F give 0x14CEA78F, which decodes as year 5,
            // month 3, day 7, hour 10, minute 30, second 15. Fewer than four bytes throws, and the
            // calling parsers catch it.
            uint uLongWord = ((uint)bytLongWord[0] << 24) | ((uint)bytLongWord[1] << 16) | ((uint)bytLongWord[2] << 8) | bytLongWord[3];
            TimeDateData timeDateData = new TimeDateData();
            timeDateData.Year.strFeatureValue = ((uLongWord >> 26) & 0x3F).ToString();
            timeDateData.Month.strFeatureValue = ((uLongWord >> 22) & 0x0F).ToString();
            timeDateData.Day.strFeatureValue = ((uLongWord >> 17) & 0x1F).ToString();
            timeDateData.Hour.strFeatureValue = ((uLongWord >> 12) & 0x1F).ToString();
            timeDateData.Minute.strFeatureValue = ((uLongWord >> 6) & 0x3F).ToString();
            timeDateData.Seconds.strFeatureValue = (uLongWord & 0x3F).ToString();
            return timeDateData;
        }

        /// <summary>
        /// Builds 10 zone records of 28 bytes each: enabled, function, delay, verification,
        /// messages, freeze supervision, two zero bytes, and a 20-byte description. Enabled, delay,
        /// verification, messages and freeze supervision pass through Utility.DecToHex, while
        /// function is parsed directly. The configuration must hold at least ten zones, and any
        /// value that fails to convert returns null.
        /// </summary>
        public byte[] FormZone(ref FACP facp)
        {
            // Packet length for zones=280
            ASCIIEncoding myAscii = new ASCIIEncoding();
            byte[] RxPacket = new byte[280];
            byte[] zoneDescText = new byte[20];	
            int i = 0;
            int j = 0;

            try
            {
                IOZone[] zone = new IOZone[10];
                zone = facp.ConfigData.inputOutput.zone;

                for (i = 0; i < 10; i++)
                {
                    // Zone Enable
                    RxPacket[j] = System.Convert.ToByte(Utility.DecToHex(zone[i].zoneEnabled.strFeatureValue));
                    j++;
                    
                    int bytzoneFunctions = int.Parse(zone[i].zoneFunction.strFeatureValue);
                    RxPacket[j] = System.Convert.ToByte(bytzoneFunctions);
                    j++;
                    
                    // Zone Delay
                    RxPacket[j] = System.Convert.ToByte(Utility.DecToHex(zone[i].zoneDelay.strFeatureValue));
                    j++;
                    
                    // Zone Verificaton
                    RxPacket[j] = System.Convert.ToByte(Utility.DecToHex(zone[i].zoneVerification.strFeatureValue));
                    j++;
                    
                    // Zone Messages
                    RxPacket[j] = System.Convert.ToByte(Utility.DecToHex(zone[i].zoneMessages.strFeatureValue));
                    j++;
                    
                    // Zone Freeze Supervision
                    RxPacket[j] = System.Convert.ToByte(Utility.DecToHex(zone[i].zoneFreezeSupervision.strFeatureValue));
                    j++;
                    
                    // Zone Relay(Reserved)
                    RxPacket[j] = System.Convert.ToByte(0);
                    j++;

                    // Zone annunciator(Reserved)
                    RxPacket[j] = System.Convert.ToByte(0);
                    j++;

                    // Descriptions under 20 characters are padded with spaces to 20, and only the
                    // first 20 bytes are copied, so longer ones are cut. An empty description is
                    // padded too, so the copy below still writes 20 bytes.
                    if (zone[i].zoneDescription.strFeatureValue.Length < 22)
                    {
                        for (int l = zone[i].zoneDescription.strFeatureValue.Length; l < 20; l++)
                        {
                            zone[i].zoneDescription.strFeatureValue += " ";
                        }
                    }

                    // Zone Name
                    zoneDescText = myAscii.GetBytes(zone[i].zoneDescription.strFeatureValue);
                    if (zoneDescText.Length > 0)
                    {
                        for (int l = 0; l < 20; l++)
                        {
                            RxPacket[j] = zoneDescText[l];
                            j++;
                        }
                    }
                }
                return RxPacket;
            }
            catch (Exception ex)
            {
                strErrorMessage = ex.Message.ToString();
                return null;
            }
        }
    }
}
