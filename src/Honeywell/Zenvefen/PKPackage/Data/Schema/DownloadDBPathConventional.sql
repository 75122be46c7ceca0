-- Conventional panels: the customers, their configurations, templates and uploaded data (SQLite).
CREATE TABLE Customer (lngCustomerID INTEGER PRIMARY KEY AUTOINCREMENT, strFirstName TEXT, strLastName TEXT,
  strStreet1 TEXT, strStreet2 TEXT, strCity TEXT, strState TEXT, strZipCode TEXT, strPhoneNumber TEXT,
  strInUse TEXT, strPanelType TEXT, strPanelPhoneNo TEXT, strPanelSecretCode TEXT);
CREATE TABLE Configuration (lngConfigurationID INTEGER PRIMARY KEY AUTOINCREMENT, lngCustomerID INTEGER,
  lngPanelRevisionID INTEGER, strConfigData LONGTEXT, strConfigType TEXT, dtmLastModified DATETIME,
  strPanelSecretCode TEXT, strProgrammingPassword TEXT, strMaintenancePassword TEXT,
  oleRecordOfCompletion OLEOBJECT, oleInspectionTesting OLEOBJECT);
CREATE TABLE Template (lngTemplateID INTEGER PRIMARY KEY AUTOINCREMENT, lngPanelRevisionID INTEGER,
  ysnFactoryDefaultFlg BIT, strTemplateName TEXT, strTemplateData LONGTEXT,
  oleTemplateRecordOfCompletion OLEOBJECT, oleTemplateInspectionTesting OLEOBJECT);
CREATE TABLE UploadedData (lngUploadedDataID INTEGER PRIMARY KEY AUTOINCREMENT, lngCustomerID INTEGER,
  lngPanelRevisionID INTEGER, lngUploadedTypeID INTEGER, strUploadedData LONGTEXT, dtmLastClearedDate TEXT,
  dtmUploadedDateTime TEXT);
CREATE TABLE ANNBUSDescription (intCustomerID INTEGER, strANNBUSModuleDescription LONGTEXT);
CREATE TABLE CustomizedData (lngCustomizedDataID INTEGER PRIMARY KEY AUTOINCREMENT, strCustomizedDataType TEXT,
  strCustomData TEXT, ysnSelected BIT);
CREATE TABLE ModemSettings (lngModemTypeID INTEGER PRIMARY KEY AUTOINCREMENT, strModemName TEXT,
  strModemInitializationString TEXT, ysnStandard BIT, ysnSelected BIT);
CREATE TABLE SerialPort (ID INTEGER PRIMARY KEY, strBaudRate TEXT, strDataBits TEXT, strParity TEXT,
  strStopBits TEXT, strPort TEXT);
CREATE TABLE AppSettings (strUserPassword TEXT, ysnToggleFlag BIT);
CREATE TABLE AppEventLog (lngEventID INTEGER PRIMARY KEY AUTOINCREMENT, strEvent TEXT, dtmDateTimeModified DATETIME);
-- Read by the upgrade at start: empty, no earlier version's upgrade is due.
CREATE TABLE VersionInfoConv (Version TEXT);

INSERT INTO ModemSettings (strModemName, strModemInitializationString, ysnStandard, ysnSelected) VALUES
  ('Standard Modem', 'AT&F', 1, 1),
  ('Hayes Compatible', 'ATZ', 1, 0);
INSERT INTO SerialPort (ID, strBaudRate, strDataBits, strParity, strStopBits, strPort) VALUES (1, '9600', '8', 'None', 'One', 'COM1');
INSERT INTO AppSettings (strUserPassword, ysnToggleFlag) VALUES ('', 0);
-- The factory default template, which the screens load as the built-in defaults.
INSERT INTO Template (lngPanelRevisionID, ysnFactoryDefaultFlg, strTemplateName) VALUES (1, 1, 'Factory Default');
