-- Addressable panels: the reference data the program reads (SQLite).
CREATE TABLE PanelInfo (PanelId INTEGER PRIMARY KEY, PanelType TEXT);
CREATE TABLE PanelRevisionInfo (PanelRevisionId INTEGER PRIMARY KEY, PanelId INTEGER, FirmwareVersion TEXT,
  RevisionText TEXT, AssemblyName TEXT);
CREATE TABLE FeatureCategory (FeatureCategoryId INTEGER PRIMARY KEY, FeatureCategoryName TEXT);
CREATE TABLE Features (FeatureId INTEGER PRIMARY KEY, RevisionId INTEGER, FeatureCategoryId INTEGER,
  FeatureName TEXT, Value MEMO);
CREATE TABLE DeviceTypes (PanelRevisionId INTEGER, DeviceTypeCode INTEGER, DeviceTypeDescription TEXT,
  DeviceType TEXT, Type TEXT, IsExists BIT);
CREATE TABLE ZoneTypesDescription (PanelRevisionId INTEGER, TypeCode INTEGER, Description TEXT);
CREATE TABLE FeaturesDiffDownload (FeatureID INTEGER, PanelFirmwareId INTEGER, FeatureCategoryId INTEGER,
  FeatureCategoryName TEXT, FeatureName TEXT, Value MEMO);
CREATE TABLE FeatureDiffUpload (FeatureID INTEGER, PanelFirmwareId INTEGER, FeatureCategoryId INTEGER,
  FeatureCategoryName TEXT, FeatureName TEXT, Value MEMO);
CREATE TABLE DeviceTypeDiffDownloaded (PanelFirmwareID INTEGER, DeviceTypeCode INTEGER, DeviceTypeDescription TEXT);
CREATE TABLE EventCodeDiffDownload (PanelRevisionID INTEGER, [Index] INTEGER);
CREATE TABLE EventCodes (PanelRevisionId INTEGER, Description TEXT, Contact_Id_Format TEXT, SIA_ACTIVE TEXT,
  SIA_RESTORAL TEXT, One_Char_Format_Active TEXT, One_Char_Format_Restoral TEXT, Two_Char_Format_Active TEXT,
  Two_Char_Format_Restoral TEXT);
CREATE TABLE Faults (PanelRevisionId INTEGER, FaultNumber INTEGER, FaultName TEXT);
CREATE TABLE UploadTypeMaster (UploadTypeId INTEGER PRIMARY KEY, UploadTypeDescription TEXT);
CREATE TABLE Messages (MessageId INTEGER PRIMARY KEY, Message_English TEXT);

INSERT INTO PanelInfo VALUES (1, '9600'), (2, '9200'), (3, '636');
INSERT INTO PanelRevisionInfo VALUES (5, 1, '1.0', '9600 Addressable', '9600'),
  (6, 2, '1.0', '9200 Addressable', '9200'), (4, 3, '1.0', '636 Addressable', '636');
