-- Addressable panels: the customers, their configurations, templates and uploaded data (SQLite).
CREATE TABLE CustomerInfo (CustomerId INTEGER PRIMARY KEY AUTOINCREMENT, FirstName TEXT, LastName TEXT,
  Address1 TEXT, Address2 TEXT, City TEXT, State TEXT, Zip TEXT, Phone TEXT, PanelSecretCode TEXT,
  PanelType TEXT, PanelPhoneNumber TEXT, strInUse TEXT, Contact TEXT, boolMigrationFlag BIT);
CREATE TABLE ConfigDetails (ConfigId INTEGER PRIMARY KEY AUTOINCREMENT, CustomerID INTEGER, PanelRevisionID INTEGER,
  ConfigType TEXT, SystemInfo OLEOBJECT, DeviceInfo OLEOBJECT, Loop1 OLEOBJECT, Loop2 OLEOBJECT,
  dtmLastModified DATETIME, RecordOfCompletion OLEOBJECT, InspectionTesting OLEOBJECT);
CREATE TABLE DeviceConfigDetails (ConfigId INTEGER, DeviceInfo OLEOBJECT);
CREATE TABLE Template (TemplateId INTEGER PRIMARY KEY AUTOINCREMENT, PanelRevisionId INTEGER, FactoryDefault TEXT,
  TemplateName TEXT, TemplateSystemData OLEOBJECT, TemplateDeviceInfo OLEOBJECT,
  TemplateRecordOfCompletion OLEOBJECT, TemplateInspectionTesting OLEOBJECT);
CREATE TABLE UploadInfo (UploadId INTEGER PRIMARY KEY AUTOINCREMENT, CustomerId INTEGER, UploadTypeId INTEGER,
  UploadInfo OLEOBJECT, dtmCleared DATETIME, dtmUploaded DATETIME);
CREATE TABLE AppSettings (ToggleFlag BIT, CommPort TEXT, CommMode TEXT);
CREATE TABLE ConnectionSettings (Id INTEGER PRIMARY KEY, Port TEXT);
CREATE TABLE UploadTypeMaster (UploadTypeId INTEGER PRIMARY KEY, UploadTypeDescription TEXT);
-- Empty: the upgrade at start (DatabaseUpgrade) then runs.
CREATE TABLE VersionInfoAddr (Version TEXT);

INSERT INTO AppSettings (ToggleFlag, CommPort, CommMode) VALUES (0, 'COM1', 'Serial');
INSERT INTO ConnectionSettings (Id, Port) VALUES (1, 'COM1');
INSERT INTO UploadTypeMaster VALUES (1, 'History'), (2, 'WalkTest'), (3, 'SystemStatus'), (4, 'PointStatus'),
  (5, 'DetectorSensitivity');
-- The factory default templates of revisions 5 and 6, which the upgrade at start (DatabaseUpgrade) builds anew.
INSERT INTO Template (PanelRevisionId, FactoryDefault, TemplateName) VALUES (5, 'Yes', 'Factory Default'),
  (6, 'Yes', 'Factory Default');
