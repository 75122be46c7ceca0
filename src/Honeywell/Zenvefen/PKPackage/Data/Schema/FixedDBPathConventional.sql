-- Conventional panels: the reference data the program reads (SQLite).
CREATE TABLE Panel (lngPanelID INTEGER PRIMARY KEY, strPanelType TEXT, lngZones INTEGER, lngNACs INTEGER);
CREATE TABLE PanelRevision (lngPanelRevisionID INTEGER PRIMARY KEY, lngPanelID INTEGER, strAssemblyName TEXT,
  strpanelRevisiontext TEXT);
CREATE TABLE GlobalGroup (lngGroupID INTEGER PRIMARY KEY, strGroupDesc TEXT, lngRepeatationCount INTEGER);
CREATE TABLE Feature (lngFeatureID INTEGER PRIMARY KEY, strPanelFeatureDesc TEXT);
CREATE TABLE RevisionFeatureValuesUIControlMap (lngRevisionFeatureValueControlMapID INTEGER PRIMARY KEY,
  lngPanelRevisionID INTEGER, lngFeatureID INTEGER, lngGroupID INTEGER, strValueContent LONGTEXT, strValueDatatype TEXT,
  lngValueLength INTEGER, strStartRange TEXT, strEndRange TEXT, lngStartBit INTEGER, strValueContentFormat TEXT,
  lngSequenceNo INTEGER, lngUIControlID INTEGER, strUIControlDesc TEXT, strTooltips TEXT);
CREATE TABLE EventCodeFeatureMap (lngEventCodeFeatureMapID INTEGER PRIMARY KEY, lngPanelRevisionID INTEGER,
  lngFeatureID INTEGER, strEventCodeValue TEXT, lngEventCodeValueLength INTEGER, strStartRange TEXT,
  strEndRange TEXT, strEventType TEXT, strCommFormatValue TEXT);
CREATE TABLE UploadType (lngUploadTypeID INTEGER PRIMARY KEY, strUploadTypeDesc TEXT);
CREATE TABLE UploadInterpretation (lngUploadInterpretationID INTEGER PRIMARY KEY, lngUploadTypeID INTEGER,
  strValueDesc TEXT);
CREATE TABLE UploadType1 (lngID INTEGER PRIMARY KEY, strDescForPanelValues LONGTEXT);
CREATE TABLE Messages (intMessageId INTEGER PRIMARY KEY, strMessageEnglish TEXT);

INSERT INTO Panel VALUES (1, '5/10 Zones Conv.', 10, 4);
INSERT INTO PanelRevision VALUES (1, 1, 'Conventional', '5/10 Zones Conv.');
INSERT INTO UploadType VALUES (1, 'History1'), (2, 'History2'), (3, 'History3'), (4, 'History4'),
  (5, 'Walktest1'), (6, 'Walktest2'), (7, 'Walktest3'), (8, 'Walktest4');
INSERT INTO UploadType1 VALUES
  (1, 'NORTH;SOUTH;EAST;WEST;UPPER;LOWER;FRONT;REAR;MAIN;SECOND'),
  (2, 'LOBBY;HALLWAY;OFFICE;STAIRWAY;BASEMENT;ATTIC;KITCHEN;GARAGE;ELEVATOR;CORRIDOR');
-- The texts the screens show, by number: every number up to the last is a row.
WITH RECURSIVE n(i) AS (SELECT 0 UNION ALL SELECT i + 1 FROM n WHERE i < 742) INSERT INTO Messages SELECT i, '' FROM n;
INSERT OR REPLACE INTO Messages VALUES (2, 'Factory Default'), (5, 'Saved'), (10, 'The configuration could not be read from the database.'),
  (11, 'Configuration Error'), (12, 'Select Configuration'), (15, 'Next 10'), (16, 'Previous 10'),
  (17, 'The screen resolution is lower than 1024 x 768; some controls may not be visible.'),
  (19, 'Screen Resolution'), (27, 'Please select a customer to export.'), (31, 'Total number of customers:'),
  (32, 'Please select a customer.'), (35, 'C:\PS-Tools\DBBackUp'), (36, 'PSToolsBackup_'),
  (37, 'The database has been backed up to'), (38, 'Database Backup'),
  (39, 'The database path in the settings is not valid.'), (40, 'The database could not be backed up.'),
  (42, 'Import Customer'), (43, 'The account in the selected file will be imported.'),
  (44, 'Do you want to continue?'), (45, 'Import Customer'),
  (46, 'A customer with this name and phone number already exists with uploaded data.'),
  (47, 'Do you want to replace its configuration and uploaded data?'), (48, 'The customer was not imported.'),
  (49, 'Do you want to import this customer?'),
  (50, 'The customer was imported, but its configuration could not be saved.'),
  (51, 'The customer was imported.'), (52, 'The file to import could not be found.'),
  (54, 'The file to import is not valid.'), (55, 'Import Error'),
  (56, 'configuration does not exist for the selected customer.'), (57, 'Export Configuration'),
  (58, 'The configuration has been exported to'),
  (59, 'The configuration could not be exported: close the file and try again. '),
  (60, 'The configuration could not be exported.'),
  (61, 'The customer is in use on another computer and cannot be deleted.'), (62, 'Delete Customer'),
  (63, 'The customer could not be saved.'), (64, 'The customer has saved configurations or uploaded data.'),
  (65, 'Do you want to delete the customer with all its data?'),
  (70, 'The customer could not be deleted: a database error occurred.'),
  (71, 'The customer to delete was not found.'), (72, 'Do you want to delete the selected customer?'),
  (74, 'Do you want to duplicate the selected customer?'), (75, 'Duplicate Customer'),
  (76, 'The customer has been saved.'), (77, 'A customer with this name and phone number already exists.'),
  (78, 'The customer is opened read only on another computer.'), (79, 'Read Only'),
  (80, 'You are at the last page of customers.'), (81, 'Customers'),
  (82, 'The customer list could not be shown.'), (83, 'Customers'),
  (84, 'You are at the first page of customers.'), (85, 'Customers'), (87, 'Search Customer'),
  (88, 'No customer matches the search.'), (99, 'The entry holds characters that are not allowed here.'),
  (103, 'Please enter the customer''s first name.'), (104, 'New Customer'),
  (105, 'Do you want to save the new customer?'), (106, 'New Customer'),
  (107, 'The customer is in use on another computer.'),
  (108, 'Do you want to save the changes to the customer?'), (109, 'Update Customer'),
  (110, 'You have write access to the selected customer.'),
  (114, 'Do you want to exit the program?'),
  (115, 'Generating the report...'), (116, 'C:\PS-Tools\ReportsConventional\PDFs'),
  (117, 'The report could not be updated: close the open report files and try again.'),
  (118, 'PS-Tools Reports'), (119, 'The report could not be generated.'),
  (120, 'An error occurred while generating the report.'), (121, 'wants to use this customer.'),
  (122, 'The message could not be sent to'), (123, '; the computer may be offline.'), (124, 'Send Message'),
  (129, 'Please enter the old password.'), (130, 'Change Password'),
  (131, 'The new password must have at least 6 characters.'),
  (132, 'The new password and its confirmation do not match.'), (133, 'The old password is not correct.'),
  (137, 'The download password has been changed. Do you want to close the program now?'), (138, 'The first configuration could not be loaded.'),
  (139, 'Compare Configurations'), (140, 'The second configuration could not be loaded.'), (141, 'Config Data'),
  (142, '- Input Output Zone'), (143, 'Configuration'), (550, 'Phone Number'), (565, '5/10 Zones Conv.'),
  (732, 'Back Up Database'), (733, 'Database files (*.mdb)|*.mdb'), (734, 'Total number of customers:'),
  (736, 'Enter the customer''s last name.'), (737, 'Enter the first line of the street address.'),
  (738, 'Enter the second line of the street address.'), (739, 'Enter the ZIP code.'),
  (740, 'Enter the city.'), (741, 'Enter the state.'), (742, 'Enter the customer''s phone number.');

-- The panel's features, a row each: group, description, values (value:text;... the first is the
-- default; a single value is a free entry), data type, length and range. The map of revision 1 follows.
CREATE TEMP TABLE F (g TEXT, d TEXT, v TEXT, t TEXT, len INTEGER, lo TEXT, hi TEXT);
INSERT INTO F VALUES ('Input Output', 'Custom Noun', '', 'Text', 10, '', ''),
  ('Input Output', 'Custom Adjective', '', 'Text', 10, '', '');
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 10),
  k(s, v, t, len, lo, hi) AS (VALUES
  (' Function Select', '6:2-Wire Det;7:N O Contact;8:Fire;1:Pull Station;2:Waterflow;3:Waterflow NS;4:Combo;5:Combo AR Supervisory;9:Tamper;10:Supervisory;11:AR Supervisory;12:Medical Alert;13:Hazard Alert;14:Tornado Alert;15:Process Mon;16:Procmon AR;17:AC Loss Monitor;18:Ack Switch;19:Silence Switch;20:Drill Switch;21:Reset Switch;22:PAS Bypass Switch;23:Drill Switch AR', 'Numeric', 2, '1', '23'),
  (' enable/disable', '1:Enable;0:Disable', 'Numeric', 1, '0', '1'),
  (' immediate/pre-signal/pas/delay', '0:Immediate;1:Presignal;2:Positive Alarm Sequence;3:Delay', 'Numeric', 1, '0', '3'),
  (' detector verification', '0:Disable;1:Enable', 'Numeric', 1, '0', '1'),
  (' noun', '          ;LOBBY;HALLWAY;OFFICE;STAIRWAY;BASEMENT;ATTIC;KITCHEN;GARAGE;ELEVATOR;CORRIDOR', 'Text', 10, '', ''),
  (' adjective', '          ;NORTH;SOUTH;EAST;WEST;UPPER;LOWER;FRONT;REAR;MAIN;SECOND', 'Text', 10, '', ''),
  (' description', '', 'Text', 20, '', ''),
  (' Freeze Supervision', '0:No;1:Yes', 'Numeric', 1, '0', '1'),
  (' Message', '0:Msg Inactive;1:No Msg Inactive', 'Numeric', 3, '0', '1'))
INSERT INTO F SELECT 'IO Zones', 'IDC Zone ' || i || s, v, t, len, lo, hi FROM n, k;
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 4),
  k(p, s, v, len, hi) AS (VALUES
  ('Notification Appliance Circuit ', ' Enable', '1:Enable;0:Disable', 1, '1'),
  ('Notification Appliance Circuit ', ' Silence', '1:Silenceable;0:Non-Silenceable;2:Sync-Mute', 1, '2'),
  ('Silence Inhibit Notification Appliance Circuit ', '', '0:No Silence Inhibit;1:1 Minute Silence Inhibit', 1, '1'),
  ('Auto Silence Notification Appliance Circuit ', '', '0:No AutoSilence;5:5 Minutes;10:10 Minutes;15:15 Minutes;20:20 Minutes;30:30 Minutes', 2, '30'),
  ('Notification Appliance Circuit ', ' Coding', '0:Steady;1:March Time;2:Temporal;3:California;7:System Sensor;8:Wheelock;9:Gentex;10:Faraday;11:Amseco', 2, '11'))
INSERT INTO F SELECT 'IO NACs', p || i || s, v, 'Numeric', len, '0', hi FROM n, k;
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 3)
INSERT INTO F SELECT 'IO Relays', 'Programmable Relay ' || i, '0:Alarm;1:Trouble;2:Supervisory', 'Numeric', 1, '0', '2' FROM n;
-- Central station event codes, primary then secondary.
CREATE TEMP TABLE S (e TEXT);
INSERT INTO S VALUES ('GROUND_FAULT'), ('TELCO_LINE_1'), ('NO_BAT_FAULT'), ('LO_BAT_FAULT'), ('OPTION_CARD1_FAULT'),
  ('DRILL_ACTIVE'), ('AC_FAULT'), ('COMM_FAULT_1'), ('COMM_FAULT_2'), ('TOTAL_COMM_FAULT'), ('FUTURE1'), ('MEMORY_FAULT'),
  ('PWR_SUPPLY_SYNC_FAULT'), ('RESET_IN_SYS'), ('VOICE_EVAC_FAULT'), ('ACKNOWLEDGE'), ('OFF_NORMAL_MESSAGE'),
  ('SYSTEM_RESTORAL'), ('24_HOUR_TEST'), ('24_HOUR_ABNORMAL_TEST'), ('TELCO_LINE_2'), ('CHARGER_FAULT'), ('PRINTER_FAULT'), ('SBUS_FAULT');
CREATE TEMP TABLE U (e TEXT);
INSERT INTO U VALUES ('UPLOAD_SUCCESS'), ('DOWNLOAD_SUCCESS'), ('UPDOWN_FAILURE'), ('UPDOWN_REQUEST');
WITH c(w) AS (VALUES ('Primary'), ('Secondary')), r(x) AS (VALUES (''), (' RESTORAL')),
  z(i) AS (WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 10) SELECT i FROM n),
  zk(s) AS (VALUES ('_ALARM'), ('_DISABLE'), ('_FAULT'), ('_DIRTY')),
  nk(s) AS (VALUES ('_FAULT'), ('_DISABLE'))
INSERT INTO F SELECT g, d, '00000', 'Text', 5, '', '' FROM (
  SELECT 1 o, w, w || ' Central Station Zone Event Codes' g, w || ' # ZONE_' || i || s || x d FROM c, z, zk, r
  UNION ALL SELECT 2, w, w || ' Central Station NAC Event Codes', w || ' # NAC_' || i || s || x FROM c, z, nk, r WHERE i <= 4
  UNION ALL SELECT 3, w, w || ' Central Station System Event Codes', w || ' # ' || e || x FROM c, S, r
  UNION ALL SELECT 4, w, w || ' Central Station Upload Download Event Codes', w || ' # ' || e || x FROM c, U, r)
  ORDER BY w, o;
INSERT INTO F VALUES ('DACT', 'Dact Enabled', '1:Enable;0:Disable', 'Numeric', 1, '0', '1'),
  ('Central Station', 'Trouble Call Limiting', '0', 'Numeric', 2, '0', '99'),
  ('Central Station', 'Backup Reporting', '0:Backup Only;1:Both;2:First Available', 'Numeric', 1, '0', '2'),
  ('Central Station', 'Reporting Disabled', '1:Enable;0:Disable', 'Numeric', 1, '0', '1'),
  ('Central Station', 'Phone Line Two Supervision', '0:Enabled;2:Disabled', 'Numeric', 1, '0', '2');
WITH c(w) AS (VALUES ('Primary'), ('Secondary'))
INSERT INTO F SELECT g, d, v, t, len, lo, hi FROM (
  SELECT w, 1 o, w || ' Central Station Phone' g, w || ' Central Station Phone number' d, 'FFFFFFFFFFFFFFFFFFFF' v, 'Text' t, 20 len, '' lo, '' hi FROM c
  UNION ALL SELECT w, 2, w || ' Central Station Phone', w || ' Central Station Number Communication Format', '2:ADEMCO CONTACT ID;1:SIA DCS 20;0:SIA DCS 8', 'Numeric', 1, '0', '2' FROM c
  UNION ALL SELECT w, 3, w || ' Central Station Phone', w || ' Central Station Account Code', 'FFFF', 'Hex', 4, '0000', 'FFFF' FROM c
  UNION ALL SELECT w, 4, w || ' Central Station Phone', w || ' Central Station Number 24 Hour Test Time', '0000', 'Numeric', 4, '0000', '2359' FROM c
  UNION ALL SELECT w, 5, w || ' Central Station Phone', w || ' Central Station Number 24/12/8/6 Hour Test', '0:24 Hours;1:12 Hours;2:8 Hours;3:6 Hours', 'Numeric', 1, '0', '3' FROM c
  UNION ALL SELECT w, 6, w || ' Central Station Phone Line', 'Touch-tone/Rotary Select for ' || w || ' Phone', '2:Touch-tone;1:Rotary', 'Numeric', 1, '1', '2' FROM c
  UNION ALL SELECT w, 7, w || ' Central Station Phone Line', 'Make/Break ratio for ' || w || ' Phone', '4:67/33;3:62/38', 'Numeric', 1, '3', '4' FROM c)
  ORDER BY w, o;
INSERT INTO F VALUES ('Service Terminal', 'Ring Count on Primary Phone Line', '0', 'Numeric', 2, '0', '15'),
  ('Service Terminal', 'Service Terminal Number 1 Phone Number', '', 'Text', 20, '', ''),
  ('Service Terminal', 'Service Terminal Number 2 Phone Number', '', 'Text', 20, '', ''),
  ('Service Terminal', 'Panel Identification No', '0000', 'Hex', 4, '0000', 'FFFF'),
  ('Ann Bus', 'Ann-Bus Enabled', '0:Disable;1:Enable', 'Numeric', 1, '0', '1'),
  ('Ann Bus', 'ACC Zone All Call', '0:Disabled;1:Enabled', 'Numeric', 1, '0', '1'),
  ('Ann Bus', 'Secondary Ann-Bus Enabled', '0:Disable;1:Enable', 'Numeric', 1, '0', '1'),
  ('Ann Bus Address', 'Ann-Bus Module Type', '0:None;1:LCD Annunciator;2:LED Annunciator;3:Relay Module;4:Printer Module', 'Numeric', 1, '0', '4');
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 32)
INSERT INTO F SELECT 'Secondary Ann Bus Address', 'Secondary Ann-Bus Module Type' || i, '0:None;1:LCD Annunciator;2:LED Annunciator;3:Relay Module;4:Printer Module', 'Numeric', 1, '0', '4' FROM n;
INSERT INTO F VALUES ('80 Module', 'Ann-Bus LCD piezo enabled', '1:Enabled;0:Disabled', 'Numeric', 1, '0', '1'),
  ('80 Module', 'Ann-Bus LCD lock enabled', '1:Enabled;0:Disabled', 'Numeric', 1, '0', '1'),
  ('80 Module', 'Ann-Bus LCD ACK button enabled', '1:Enabled;0:Disabled', 'Numeric', 1, '0', '1'),
  ('80 Module', 'Ann-Bus LCD Silence button enabled', '1:Enabled;0:Disabled', 'Numeric', 1, '0', '1'),
  ('80 Module', 'Ann-Bus LCD Reset button enabled', '1:Enabled;0:Disabled', 'Numeric', 1, '0', '1'),
  ('80 Module', 'Ann-Bus LCD Drill button enabled', '1:Enabled;0:Disabled', 'Numeric', 1, '0', '1'),
  ('ANN IO LED', 'Ann-Bus I/O LED piezo enabled', '1:Enabled;0:Disabled', 'Numeric', 1, '0', '1'),
  ('Ann Bus Relays', 'Ann-Bus Relay Type', '0:Alarm;1:Trouble;2:Supervisory;6:Input Zone 1;7:Input Zone 2;8:Input Zone 3;9:Input Zone 4;10:Input Zone 5;11:Input Zone 6;12:Input Zone 7;13:Input Zone 8;14:Input Zone 9;15:Input Zone 10', 'Numeric', 2, '0', '15'),
  ('Ann Bus Printer', 'Ann-Bus Printer Port Type', '0:Parallel;1:Serial', 'Numeric', 1, '0', '1'),
  ('Ann Bus Printer', 'Ann-Bus Printer supervision', '0:No;1:Yes', 'Numeric', 1, '0', '1'),
  ('Ann Bus Printer', 'Ann-Bus Printer baud rate', '11:9600;8:2400;12:19200', 'Numeric', 2, '8', '12'),
  ('Ann Bus Printer', 'Ann-Bus Printer parity', '0:None;1:Even;2:Odd', 'Numeric', 1, '0', '2'),
  ('Ann Bus Printer', 'Ann-Bus Printer data bits', '3:8;2:7;1:6;0:5', 'Numeric', 1, '0', '3'),
  ('Ann Bus Printer', 'Ann-Bus Printer stop bits', '1:1;2:2;0:0.5', 'Numeric', 1, '0', '2'),
  ('Ann Bus Printer', 'Ann-Bus Printer offline timer', '60', 'Numeric', 3, '0', '255'),
  ('Clock Format', 'Clock Format', '0:12 Hour;1:24 Hour', 'Numeric', 1, '0', '1'),
  ('Banner', 'Banner Display', '1:Factory;0:User', 'Numeric', 1, '0', '1'),
  ('Banner', 'User Programmable Banner text', '', 'Text', 40, '', ''),
  ('Timers', 'Positive Alarm Sequence Delay Timer', '180', 'Numeric', 3, '0', '180'),
  ('Timers', 'Alarm Presignal Delay Timer', '60', 'Numeric', 3, '0', '180'),
  ('Timers', 'Waterflow Retard timer', '0', 'Numeric', 2, '0', '90'),
  ('Timers', 'AC Loss Reporting Delay', '2', 'Numeric', 2, '0', '24'),
  ('Day Light Savings', 'Daylight Savings Enable', '1:Enable;0:Disable', 'Numeric', 1, '0', '1'),
  ('Day Light Savings', 'Daylight Savings Start Month', '3:MARCH;4:APRIL;5:MAY', 'Numeric', 2, '1', '12'),
  ('Day Light Savings', 'Daylight Savings Start Week', '2:WEEK 2;1:WEEK 1;3:WEEK 3;4:WEEK 4;5:LAST WEEK', 'Numeric', 1, '1', '5'),
  ('Day Light Savings', 'Daylight Savings End Month', '11:NOVEMBER;9:SEPTEMBER;10:OCTOBER', 'Numeric', 2, '1', '12'),
  ('Day Light Savings', 'Daylight Savings End Week', '1:WEEK 1;2:WEEK 2;3:WEEK 3;4:WEEK 4;5:LAST WEEK', 'Numeric', 1, '1', '5'),
  ('Others', 'Trouble Reminder', '0:Disable;1:Enable', 'Numeric', 1, '0', '1'),
  ('Others', 'Charger', '1:Enable;0:Disable', 'Numeric', 1, '0', '1'),
  ('Others', 'Printer Supervisory', '0:Disabled;1:Enabled', 'Numeric', 1, '0', '1'),
  ('Others', 'Canadian Option', '0:Disable;1:Enable', 'Numeric', 1, '0', '1'),
  ('Others', 'Panel Firmware', '', 'Text', 10, '', '');

INSERT INTO GlobalGroup (strGroupDesc, lngRepeatationCount) SELECT g, CASE g WHEN 'Ann Bus Address' THEN 32
  WHEN 'Ann Bus Relays' THEN 10 ELSE 1 END FROM F GROUP BY g ORDER BY MIN(rowid);
INSERT INTO Feature (strPanelFeatureDesc) SELECT d FROM F ORDER BY rowid;
INSERT INTO RevisionFeatureValuesUIControlMap (lngPanelRevisionID, lngFeatureID, lngGroupID, strValueContent,
  strValueDatatype, lngValueLength, strStartRange, strEndRange, lngStartBit, strValueContentFormat, lngSequenceNo,
  lngUIControlID, strUIControlDesc, strTooltips)
  SELECT 1, Feature.lngFeatureID, lngGroupID, v, t, len, lo, hi, 0, '', F.rowid, CASE WHEN instr(v, ';') THEN 1 ELSE 2 END,
    CASE WHEN instr(v, ';') THEN 'ComboBox' ELSE 'TextBox' END, ''
  FROM F JOIN Feature ON strPanelFeatureDesc = d JOIN GlobalGroup ON strGroupDesc = g ORDER BY F.rowid;
-- Each communication format's event codes: ADEMCO CONTACT ID (2) has three digits, SIA five; all off.
INSERT INTO EventCodeFeatureMap (lngPanelRevisionID, lngFeatureID, strEventCodeValue, lngEventCodeValueLength,
  strStartRange, strEndRange, strEventType, strCommFormatValue)
  SELECT 1, lngFeatureID, CASE c.f WHEN '2' THEN '000' ELSE '00000' END, CASE c.f WHEN '2' THEN 3 ELSE 5 END, '', '',
    substr(d, 1, instr(d, ' ') - 1), c.f
  FROM F JOIN Feature ON strPanelFeatureDesc = d, (SELECT '0' f UNION ALL SELECT '1' UNION ALL SELECT '2') c
  WHERE d LIKE '% # %';
DROP TABLE F;
DROP TABLE S;
DROP TABLE U;
