-- Conventional panels: the reference data the program reads (SQLite).
CREATE TABLE Panel (lngPanelID INTEGER PRIMARY KEY, strPanelType TEXT, lngZones INTEGER, lngNACs INTEGER);
CREATE TABLE PanelRevision (lngPanelRevisionID INTEGER PRIMARY KEY, lngPanelID INTEGER, strAssemblyName TEXT,
  strpanelRevisiontext TEXT);
CREATE TABLE GlobalGroup (lngGroupID INTEGER PRIMARY KEY, strGroupDesc TEXT, lngRepeatationCount INTEGER);
CREATE TABLE Feature (lngFeatureID INTEGER PRIMARY KEY, strPanelFeatureDesc TEXT);
CREATE TABLE RevisionFeatureValuesUIControlMap (lngRevisionFeatureValueControlMapID INTEGER PRIMARY KEY,
  lngPanelRevisionID INTEGER, lngFeatureID INTEGER, lngGroupID INTEGER, strValueContent MEMO, strValueDatatype TEXT,
  lngValueLength INTEGER, strStartRange TEXT, strEndRange TEXT, lngStartBit INTEGER, strValueContentFormat TEXT,
  lngSequenceNo INTEGER, lngUIControlID INTEGER, strUIControlDesc TEXT, strTooltips TEXT);
CREATE TABLE EventCodeFeatureMap (lngEventCodeFeatureMapID INTEGER PRIMARY KEY, lngPanelRevisionID INTEGER,
  lngFeatureID INTEGER, strEventCodeValue TEXT, lngEventCodeValueLength INTEGER, strStartRange TEXT,
  strEndRange TEXT, strEventType TEXT, strCommFormatValue TEXT);
CREATE TABLE UploadType (lngUploadTypeID INTEGER PRIMARY KEY, strUploadTypeDesc TEXT);
CREATE TABLE UploadInterpretation (lngUploadInterpretationID INTEGER PRIMARY KEY, lngUploadTypeID INTEGER,
  strValueDesc TEXT);
CREATE TABLE UploadType1 (lngID INTEGER PRIMARY KEY, strDescForPanelValues MEMO);
CREATE TABLE Messages (intMessageId INTEGER PRIMARY KEY, strMessageEnglish TEXT);

INSERT INTO Panel VALUES (1, '5/10 Zones Conv.', 10, 4);
INSERT INTO PanelRevision VALUES (1, 1, 'Conventional', '5/10 Zones Conv.');
INSERT INTO UploadType VALUES (1, 'History1'), (2, 'History2'), (3, 'History3'), (4, 'History4'),
  (5, 'Walktest1'), (6, 'Walktest2'), (7, 'Walktest3'), (8, 'Walktest4');
