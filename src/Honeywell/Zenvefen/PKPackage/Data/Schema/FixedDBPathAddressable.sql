-- Addressable panels: the reference data the program reads (SQLite).
CREATE TABLE PanelInfo (PanelId INTEGER PRIMARY KEY, PanelType TEXT);
CREATE TABLE PanelRevisionInfo (PanelRevisionId INTEGER PRIMARY KEY, PanelId INTEGER, FirmwareVersion TEXT,
  RevisionText TEXT, AssemblyName TEXT);
CREATE TABLE FeatureCategory (FeatureCategoryId INTEGER PRIMARY KEY, FeatureCategoryName TEXT);
CREATE TABLE Features (FeatureId INTEGER PRIMARY KEY, RevisionId INTEGER, FeatureCategoryId INTEGER,
  FeatureName TEXT, Value LONGTEXT);
CREATE TABLE DeviceTypes (PanelRevisionId INTEGER, DeviceTypeCode INTEGER, DeviceTypeDescription TEXT,
  DeviceType INTEGER, InputOrOutputType INTEGER, CustomType INTEGER, IsExists BIT);
CREATE TABLE ZoneTypesDescription (PanelRevisionId INTEGER, TypeCode INTEGER, Description TEXT);
CREATE TABLE FeaturesDiffDownload (FeatureID INTEGER, PanelFirmwareId INTEGER, FeatureCategoryId INTEGER,
  FeatureCategoryName TEXT, FeatureName TEXT, Value LONGTEXT);
CREATE TABLE FeatureDiffUpload (FeatureID INTEGER, PanelFirmwareId INTEGER, FeatureCategoryId INTEGER,
  FeatureCategoryName TEXT, FeatureName TEXT, Value LONGTEXT);
CREATE TABLE DeviceTypeDiffDownloaded (PanelFirmwareID INTEGER, DeviceTypeCode INTEGER, DeviceTypeDescription TEXT);
CREATE TABLE EventCodeDiffDownload (PanelRevisionID INTEGER, [Index] INTEGER);
CREATE TABLE EventCodes (PanelRevisionId INTEGER, Description TEXT, Contact_Id_Format TEXT, SIA_ACTIVE TEXT,
  SIA_RESTORAL TEXT, One_Char_Format_Active TEXT, One_Char_Format_Restoral TEXT, Two_Char_Format_Active TEXT,
  Two_Char_Format_Restoral TEXT);
CREATE TABLE Faults (PanelRevisionId INTEGER, FaultNumber INTEGER, FaultName TEXT);
CREATE TABLE Messages (MessageId INTEGER PRIMARY KEY, Message_English TEXT);

-- Revisions 5, 6 and 4: the three panels whose factory default templates the upgrade at start builds.
INSERT INTO PanelInfo VALUES (1, '9600'), (2, '9200'), (3, '9050');
INSERT INTO PanelRevisionInfo VALUES (5, 1, '40', '636 Point Addressable', '9600'),
  (6, 2, '40', '198 Point Addressable', '9200'), (4, 3, '30', '50 Point Addressable', '9050');
-- Device types (DeviceType 0 a detector, 1 a module; InputOrOutputType 0 an input, 1 an output), zone types,
-- event codes (a Contact ID code is four digits, the first a padding 0) and faults of each revision.
WITH v(code, d, t, io) AS (VALUES
  (0, 'Photo', 0, 0), (1, 'Ion', 0, 0), (2, 'Heat', 0, 0), (3, 'Beam', 0, 0), (16, 'Monitor', 1, 0),
  (17, 'Pull Station', 1, 0), (18, 'Waterflow', 1, 0), (32, 'Control', 1, 1), (33, 'Relay', 1, 1))
INSERT INTO DeviceTypes SELECT PanelRevisionId, code, d, t, io, 0, 1 FROM PanelRevisionInfo, v;
-- The other built-in detector types, up to each panel's detector types less its user-defined ones
-- (panel_9050_30X: 14 - 7, panel_9600_40X and panel_9200_40X: 29 - 14), which a detector sensitivity upload reports.
WITH RECURSIVE n(i) AS (SELECT 4 UNION ALL SELECT i + 1 FROM n WHERE i < 14)
INSERT INTO DeviceTypes SELECT PanelRevisionId, i, 'Detector ' || i, 0, 0, 0, 1 FROM PanelRevisionInfo, n
  WHERE i < CASE PanelRevisionId WHEN 4 THEN 7 ELSE 15 END;
WITH v(code, d) AS (VALUES
  (0, 'Fire'), (1, 'Pull Station'), (2, 'Waterflow'), (10, 'Supervisory'))
INSERT INTO ZoneTypesDescription SELECT PanelRevisionId, code, d FROM PanelRevisionInfo, v;
WITH v(d, cid, sa, sr) AS (VALUES
  ('Fire Alarm', '0110', 'FA', 'FH'), ('Supervisory', '0200', 'SS', 'SR'), ('Trouble', '0300', 'FT', 'FJ'),
  ('AC Loss', '0301', 'AT', 'AR'), ('Low Battery', '0302', 'YT', 'YR'))
INSERT INTO EventCodes SELECT PanelRevisionId, d, cid, sa, sr, '0', '0', '00', '00' FROM PanelRevisionInfo, v;
-- A 9600 holds as many event codes as its protocol file's NoOfEventCodes, a 9200 and a 9050 as many as
-- their panel objects (116, 122), which their event code packets read; the others report nothing.
WITH RECURSIVE n(i) AS (SELECT 6 UNION ALL SELECT i + 1 FROM n WHERE i < 122)
INSERT INTO EventCodes SELECT PanelRevisionId, 'Event code ' || i, '0000', '00', '00', '0', '0', '00', '00'
  FROM PanelRevisionInfo JOIN PanelInfo USING (PanelId), n WHERE i <= CASE PanelType WHEN '9600' THEN 111 WHEN '9200' THEN 116 ELSE 122 END;
-- The version 4.0 defaults (revisions 5 and 6) that the central station pages restore.
CREATE TABLE v4Event AS SELECT PanelRevisionId, Description, Contact_Id_Format, SIA_ACTIVE, SIA_RESTORAL FROM EventCodes
  WHERE PanelRevisionId IN (5, 6);
WITH v(n, d) AS (VALUES
  (1, 'AC Loss'), (2, 'Low Battery'), (3, 'Ground Fault'), (4, 'Loop Fault'))
INSERT INTO Faults SELECT PanelRevisionId, n, d FROM PanelRevisionInfo, v;
-- The texts the screens show, by number: every number up to the last is a row.
WITH RECURSIVE n(i) AS (SELECT 0 UNION ALL SELECT i + 1 FROM n WHERE i < 189) INSERT INTO Messages SELECT i, '' FROM n;
INSERT OR REPLACE INTO Messages VALUES (0, 'The configuration could not be loaded.'), (1, 'PS-Tools'), (2, 'Configuration Error'),
  (9, 'Please select a customer.'), (10, 'Export'),
  (11, 'Do you want to delete the customer record from the database?'), (12, 'Delete Customer'),
  (13, 'The customer has been deleted.'), (14, 'Delete Customer'),
  (15, 'The customer was not found and could not be deleted.'), (16, 'Delete Customer'),
  (17, 'An error occurred while deleting the customer.'), (18, 'Delete Customer'), (19, 'Configure'),
  (47, 'Please select a customer.'), (48, 'Compare Configurations'),
  (49, 'Please select a configuration of each customer.'), (50, 'Compare Configurations'),
  (51, 'Please select two configurations to compare.'), (52, 'Please select two different configurations.'),
  (56, 'The customer was not found in the customer table.'), (60, 'Select Configuration'),
  (88, 'Save Configuration'), (89, 'The configuration could not be loaded.'), (90, 'Load Configuration'),
  (91, 'The selected configuration could not be loaded.'), (92, 'Load Configuration'),
  (93, 'The NFPA forms of the configuration could not be loaded.'),
  (94, 'Please select a central station option.'), (96, 'Do you want to save the configuration?'),
  (97, 'The configuration has been saved.'), (98, 'A saved configuration already exists.'),
  (99, 'Do you want to replace it?'), (100, 'The configuration could not be saved.'),
  (129, 'Enter the central station phone number.'), (130, 'Select the communication format.'),
  (131, 'Enter the central station account code.'), (132, 'Select the test time interval.'),
  (133, 'Enter the test start time (HHMM).'), (134, 'Select the phone line used for this central station.'),
  (135, 'Edit the event codes reported to this central station.'), (136, 'The call-back telephone number,'),
  (138, 'the central station account number'), (140, 'and the event codes are user editable.'),
  (141, 'For the 198 point panel these values must meet the limits stated in the help file;'),
  (142, 'for the 636 point panel no limits apply.'), (143, 'Press F1 for help.'),
  (177, 'Select an item of the tree to see and edit its settings.'), (178, 'No uploaded data exists for this customer.'),
  (185, 'Select the test start time.'), (187, 'Simulation of the panel''s configuration.'),
  (188, 'Graphical simulation of the panel''s configuration.'), (189, 'The devices enabled in the configuration, to check before a download.');

-- The features of each revision, by category (the 9050 has two NACs): Value lists text:value;... (the
-- first is the default; a single value is a free entry).
CREATE TEMP TABLE N (c TEXT, n TEXT);
INSERT INTO N VALUES ('CentralStation', 'Central station Backup reporting'),
  ('CentralStation', 'Secondary Phone Line Supervision'), ('CentralStation', 'Communicator enabled'),
  ('CentralStation', 'Trouble Call Limit'), ('CentralStation', 'Reporting Style'),
  ('CentralStation', 'Central Station reporting enabled'), ('CentralStation', 'Panel Identification Number'),
  ('CentralStation', 'Number of Rings To answer Online'), ('CentralStation', 'Service Terminal 1 Number'),
  ('CentralStation', 'Service Terminal 2 Number'), ('PrimaryCentralStation', 'Phone number'),
  ('PrimaryCentralStation', 'communication format'), ('PrimaryCentralStation', 'Account code'),
  ('PrimaryCentralStation', 'Test time interval'), ('PrimaryCentralStation', 'Test start time'),
  ('PrimaryCentralStation', 'Phone Line 1'), ('PrimaryCentralStation', 'Beeper Number'),
  ('PrimaryCentralStation', 'Line Shared'), ('SecondaryCentralStation', 'Phone number'),
  ('SecondaryCentralStation', 'communication format'), ('SecondaryCentralStation', 'Account code'),
  ('SecondaryCentralStation', 'Test time interval'), ('SecondaryCentralStation', 'Test start time'),
  ('SecondaryCentralStation', 'Phone Line 2'), ('SecondaryCentralStation', 'Beeper Number'),
  ('SecondaryCentralStation', 'Line Shared'), ('ThirdCentralStation', 'Phone number'),
  ('ThirdCentralStation', 'communication format'), ('ThirdCentralStation', 'Account code'),
  ('ThirdCentralStation', 'Test time interval'), ('ThirdCentralStation', 'Test start time'),
  ('ThirdCentralStation', 'Phone Line 1'), ('ThirdCentralStation', 'Beeper Number'),
  ('ThirdCentralStation', 'Line Shared'), ('Relays', 'Relay 1 Type'), ('Relays', 'Relay 2 Type'),
  ('Relays', 'Relay 3 Type'), ('NAC1', 'NAC1Enable'), ('NAC1', 'NAC1SilenceInhibit'),
  ('NAC1', 'NAC1Silenceable'), ('NAC1', 'NAC1Type'), ('NAC1', 'NAC1AutoSilence'), ('NAC1', 'NAC1Coding'),
  ('NAC1', 'NAC1Zone1'), ('NAC1', 'NAC1Zone2'), ('NAC1', 'NAC1Zone3'), ('NAC1', 'NAC1Zone4'),
  ('NAC1', 'NAC1Zone5'), ('NAC1', 'NAC1SyncType'), ('NAC1', 'NAC1MNSOverride'), ('NAC1', 'NAC1MNSActivate'),
  ('NAC2', 'NAC2Enable'), ('NAC2', 'NAC2SilenceInhibit'), ('NAC2', 'NAC2Silenceable'), ('NAC2', 'NAC2Type'),
  ('NAC2', 'NAC2AutoSilence'), ('NAC2', 'NAC2Coding'), ('NAC2', 'NAC2Zone1'), ('NAC2', 'NAC2Zone2'),
  ('NAC2', 'NAC2Zone3'), ('NAC2', 'NAC2Zone4'), ('NAC2', 'NAC2Zone5'), ('NAC2', 'NAC2SyncType'),
  ('NAC2', 'NAC2MNSOverride'), ('NAC2', 'NAC2MNSActivate'), ('NAC3', 'NAC3Enable'),
  ('NAC3', 'NAC3SilenceInhibit'), ('NAC3', 'NAC3Silenceable'), ('NAC3', 'NAC3Type'),
  ('NAC3', 'NAC3AutoSilence'), ('NAC3', 'NAC3Coding'), ('NAC3', 'NAC3Zone1'), ('NAC3', 'NAC3Zone2'),
  ('NAC3', 'NAC3Zone3'), ('NAC3', 'NAC3Zone4'), ('NAC3', 'NAC3Zone5'), ('NAC3', 'NAC3SyncType'),
  ('NAC3', 'NAC3MNSOverride'), ('NAC3', 'NAC3MNSActivate'), ('NAC4', 'NAC4Enable'),
  ('NAC4', 'NAC4SilenceInhibit'), ('NAC4', 'NAC4Silenceable'), ('NAC4', 'NAC4Type'),
  ('NAC4', 'NAC4AutoSilence'), ('NAC4', 'NAC4Coding'), ('NAC4', 'NAC4Zone1'), ('NAC4', 'NAC4Zone2'),
  ('NAC4', 'NAC4Zone3'), ('NAC4', 'NAC4Zone4'), ('NAC4', 'NAC4Zone5'), ('NAC4', 'NAC4SyncType'),
  ('NAC4', 'NAC4MNSOverride'), ('NAC4', 'NAC4MNSActivate'), ('GeneralSystemSetting', 'PCPrinterInstalled'),
  ('GeneralSystemSetting', 'Canadian Option'), ('GeneralSystemSetting', 'Banner Display'),
  ('GeneralSystemSetting', 'Banner Text1'), ('GeneralSystemSetting', 'Banner Text2'),
  ('GeneralSystemSetting', 'Printer Baud'), ('GeneralSystemSetting', 'Trouble Reminder'),
  ('GeneralSystemSetting', 'Water Flow Device Silenceable'), ('GeneralSystemSetting', 'PAS Timer'),
  ('GeneralSystemSetting', 'PRE Signal Timer'), ('GeneralSystemSetting', 'Water Flow Retard Timer'),
  ('GeneralSystemSetting', 'ACLoss Delay'), ('GeneralSystemSetting', 'Clock Format'),
  ('GeneralSystemSetting', 'Day Light EnableDisable'),
  ('GeneralSystemSetting', 'Day Light Saving Start Month'),
  ('GeneralSystemSetting', 'Day Light Savings Start Week'),
  ('GeneralSystemSetting', 'Day Light Savings End Month'),
  ('GeneralSystemSetting', 'Day Light Savings End Week'), ('GeneralSystemSetting', 'Loop1Style'),
  ('GeneralSystemSetting', 'Loop2Style'), ('GeneralSystemSetting', 'Master Password'),
  ('GeneralSystemSetting', 'Programming Password'), ('GeneralSystemSetting', 'Loop1Protocol'),
  ('GeneralSystemSetting', 'Loop2Protocol'), ('GeneralSystemSetting', 'MNS Override'),
  ('Zones', 'Zone 97 PAS'), ('Zones', 'Zone 98 Pre'), ('Zones', 'Special Zone 99 -Two-Stage'),
  ('Zones', 'ZoneTypeDescription'), ('Zones', 'ZoneStatus'), ('Zones', 'ZoneMessage'),
  ('AdjectivesNouns', 'Adjectives'), ('AdjectivesNouns', 'Nouns'), ('OptionalModules', 'UDACT Installed'),
  ('OptionalModules', 'ACS Mode'), ('OptionalModules', 'Terminal Mode'), ('Annunciators', 'Installed'),
  ('Annunciators', 'Ann Bus Enabled'), ('Annunciators', 'Secondary Ann Bus Enabled'),
  ('ANN BUS Printer Options', 'Ann Serial Baud'), ('ANN BUS Printer Options', 'Ann Serial Bits'),
  ('ANN BUS Printer Options', 'Ann Parity Bits'), ('ANN BUS Printer Options', 'Ann Stop Bits'),
  ('ANN BUS Printer Options', 'Ann SPG Timer'), ('ANN BUS Printer Options', 'Ann Printer Supervision'),
  ('ANN BUS Printer Options', 'Ann Printer Options'), ('ANN 80 Options', 'Piezo Enable'),
  ('ANN 80 Options', 'Lock Enable'), ('ANN 80 Options', 'Ack Enable'), ('ANN 80 Options', 'Silence Enable'),
  ('ANN 80 Options', 'Reset Enable'), ('ANN 80 Options', 'Drill Enable'),
  ('ANN Global Settings', 'Primary Ann Address'), ('ANN Global Settings', 'Primary Ann Relay 1'),
  ('ANN Global Settings', 'Primary Ann Relay 2'), ('ANN Global Settings', 'Primary Ann Relay 3'),
  ('ANN Global Settings', 'Primary Ann Relay 4'), ('ANN Global Settings', 'Primary Ann Relay 5'),
  ('ANN Global Settings', 'Primary Ann Relay 6'), ('ANN Global Settings', 'Primary Ann Relay 7'),
  ('ANN Global Settings', 'Primary Ann Relay 8'), ('ANN Global Settings', 'Primary Ann Relay 9'),
  ('ANN Global Settings', 'Primary Ann Relay 10'), ('ANN Global Settings', 'Primary Ann IO Options'),
  ('ANN Global Settings', 'Primary Ann LED'), ('ANN Global Settings', 'Secondary Ann Address'),
  ('ANN Global Settings', 'Secondary Ann Relay 1'), ('ANN Global Settings', 'Secondary Ann Relay 2'),
  ('ANN Global Settings', 'Secondary Ann Relay 3'), ('ANN Global Settings', 'Secondary Ann Relay 4'),
  ('ANN Global Settings', 'Secondary Ann Relay 5'), ('ANN Global Settings', 'Secondary Ann Relay 6'),
  ('ANN Global Settings', 'Secondary Ann Relay 7'), ('ANN Global Settings', 'Secondary Ann Relay 8'),
  ('ANN Global Settings', 'Secondary Ann Relay 9'), ('ANN Global Settings', 'Secondary Ann Relay 10'),
  ('ANN Global Settings', 'Secondary Ann IO Options'), ('ANN Global Settings', 'Secondary Ann LED'),
  ('ANN LED Options', 'Lamp Test Enable'), ('ANN LED Options', 'Silence Button Enable'),
  ('ANN LED Options', 'Piezo Enable'), ('Lite Connect', 'LiteConnectEnable'),
  ('Lite Connect', 'NodeModeEnable'), ('Lite Connect', 'NodeModeAddress'), ('Lite Connect', 'ClassAEnable'),
  ('Lite Connect', 'HubModeEnabled'), ('Lite Connect', 'HubModeAddress'), ('Lite Connect', 'HubModePanelType'),
  ('Lite Connect', 'HubModeCentralStation1AccountNumber'),
  ('Lite Connect', 'HubModeCentralStation2AccountNumber'), ('Lite Connect', 'HubModeAddressEnable');
INSERT INTO FeatureCategory (FeatureCategoryName) SELECT c FROM N GROUP BY c ORDER BY MIN(rowid);
-- What an annunciator shows, as frmANNRelay codes it: io 1 the ANN-I/O points, io 0 the ANN-LED ones; v4 0 the
-- 50 point panel (revision 4), v4 1 the version 4.0 codes of revisions 5 and 6.
CREATE TEMP TABLE A (v4 INTEGER, io INTEGER, code INTEGER, d TEXT);
INSERT INTO A VALUES (0, 1, 0, 'Zone 0-19'), (0, 1, 1, 'Point 1-30'), (0, 1, 2, 'Point 31-50'),
  (0, 0, 0, 'Zone 0-9 ATS'), (0, 0, 1, 'Zone 10-19 ATS'), (0, 0, 2, 'Point 1-10 ATS'), (0, 0, 3, 'Point 11-20 ATS'),
  (0, 0, 4, 'Point 21-30 ATS'), (0, 0, 5, 'Point 31-40 ATS'), (0, 0, 6, 'Point 41-50 ATS'), (0, 0, 7, 'Zone 0-19 In Alarm'),
  (0, 0, 8, 'Point 1-30 In Alarm'), (0, 0, 9, 'Point 31-50 In Alarm'), (1, 1, 0, 'V4 Zone 0-29'), (1, 1, 1, 'V4 Zone 30-69'),
  (1, 1, 2, 'V4 Zone 70-99'), (1, 0, 74, 'V4 Zone 1-29'), (1, 0, 75, 'V4 Zone 30-59'), (1, 0, 76, 'V4 Zone 60-89'),
  (1, 0, 77, 'V4 Zone 90-99');
WITH RECURSIVE n(i) AS (SELECT 0 UNION ALL SELECT i + 1 FROM n WHERE i < 15),
  s(s, k, kind) AS (VALUES (1, 0, 'Detector'), (1, 1, 'Module'), (2, 0, 'Detector'), (2, 1, 'Module'))
INSERT INTO A SELECT 1, 0, i, 'ATS Zone ' || (i * 10) || '-' || (i * 10 + 9) FROM n WHERE i < 10
  UNION ALL SELECT 1, 0, 10 + (s - 1) * 32 + k * 16 + i, 'ATS Point/' || kind || ' L' || s || ' Point ' || (i * 10 + 1) || '-' || MIN(i * 10 + 10, 159) FROM n, s
  UNION ALL SELECT 1, 0, 78 + (s - 1) * 12 + k * 6 + i, 'V4 Point/' || kind || ' L' || s || ' Point ' || (i * 30 + 1) || '-' || MIN(i * 30 + 30, 159) FROM n, s WHERE i < 6
  UNION ALL SELECT 1, 1, 3 + (s - 1) * 10 + k * 5 + i, 'V4 Point ' || MAX(i * 40 - 9, 1) || '-' || MIN(i * 40 + 30, 159) || ' SLC' || s || ' ' || kind FROM n, s WHERE i < 5;
CREATE TEMP TABLE B AS SELECT * FROM A ORDER BY v4, io, code;
INSERT INTO Features (RevisionId, FeatureCategoryId, FeatureName, Value)
  SELECT PanelRevisionId, FeatureCategoryId, n, CASE
    WHEN n = 'Adjectives' THEN 'North;South;East;West;Upper;Lower;Front;Rear;Main;Second'
    WHEN n = 'Nouns' THEN 'Lobby;Hallway;Office;Stairway;Basement;Attic;Kitchen;Garage;Elevator;Corridor'
    WHEN n = 'ZoneTypeDescription' THEN 'Fire:8;Pull Station:1;Waterflow:2;Waterflow NS:3;Combo:4;Supervisory:10;AR Supervisory:11;Tamper:9;Process Mon:15;Medical Alert:12;Hazard Alert:13;Tornado Alert:14'
    WHEN n = 'communication format' THEN 'ADEMCO CONTACT ID:14;SIA DCS 20:1;SIA DCS 8:0'
    WHEN n = 'Test start time' THEN '0000'
    WHEN n = 'ZoneMessage' THEN ':0'
    WHEN n LIKE '% Ann Address' THEN 'None:0;Ann-80:1;Ann-I/O:2;Ann-S/PG:3;Ann-LED:4;Ann-Relay:5;'
      || CASE PanelId WHEN 3 THEN 'Ann-Audio:6' ELSE 'Ann-ACC:7;Ann-ECC:8' END
    WHEN n LIKE 'Phone Line %' THEN 'Touch Tone:0;Rotary 67/33:1;Rotary 60/40:2'
    WHEN n LIKE '% Ann Relay %' OR n LIKE 'Relay % Type' THEN 'Alarm:0;Trouble:1;Supervisory:2'
    WHEN n LIKE '% Ann IO Options' OR n LIKE '% Ann LED' THEN (SELECT group_concat(d || ':' || code, ';') FROM B
      WHERE v4 = (PanelRevisionId <> 4) AND io = (n LIKE '% Ann IO Options'))
    -- the DACT packet holds these at their full width: numbers of 20 digits, F where unused, codes of 4
    WHEN n LIKE '%Phone number%' OR n LIKE '%Beeper%' OR n LIKE 'Service Terminal%' THEN 'FFFFFFFFFFFFFFFFFFFF'
    WHEN n LIKE '%Account%' OR n LIKE '%Identification%' THEN '0000'
    WHEN n LIKE '%Password%' OR n LIKE 'Banner Text%' THEN ''
    WHEN n LIKE '%Enable%' OR n LIKE '%Installed%' OR n LIKE '%Silence%' OR n LIKE '%Inhibit%'
      OR n LIKE '%Option' OR n LIKE '%Reminder%' OR n LIKE '%Shared%' OR n LIKE '%Display%' OR n LIKE '%reporting%'
      OR n LIKE '%Supervision%' OR n LIKE '%MNS%' OR n LIKE '%Mode' OR n = 'ZoneStatus' OR n LIKE '%Zone 9%'
      THEN 'Disabled:0;Enabled:1'
    ELSE '0' END
  FROM PanelRevisionInfo, N JOIN FeatureCategory ON FeatureCategoryName = c
  WHERE NOT (PanelId = 3 AND c IN ('NAC3', 'NAC4')) ORDER BY PanelRevisionId, N.rowid;
DROP TABLE N;
DROP TABLE A;
DROP TABLE B;
