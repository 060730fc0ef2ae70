-- The model's project database (007 AstBomReport, location kProject): its templates, model extracts and reports.
-- Report tables, as every template location has them.
CREATE TABLE ReportCategories ([Key] INTEGER PRIMARY KEY, RunName TEXT COLLATE NOCASE);
CREATE TABLE ReportTypes ([Key] INTEGER PRIMARY KEY, RunName TEXT COLLATE NOCASE, Category INTEGER);
CREATE TABLE XmlData ([Key] INTEGER PRIMARY KEY, Xml TEXT);
CREATE TABLE ReportTemplates ([Key] INTEGER PRIMARY KEY, RunName TEXT COLLATE NOCASE, [Type] INTEGER,
  ReportHeader INTEGER DEFAULT -1, PageHeader INTEGER DEFAULT -1, ReportFooter INTEGER DEFAULT -1, PageFooter INTEGER DEFAULT -1,
  Data INTEGER DEFAULT -1, Xml INTEGER, Deutsch TEXT, English TEXT, Francais TEXT);
INSERT INTO ReportCategories VALUES (1, 'Lists'), (2, 'DSTV'), (3, 'Drawing');
CREATE TABLE ModelSelectionApplications ([Key] INTEGER PRIMARY KEY, RunName TEXT);
INSERT INTO ModelSelectionApplications VALUES (1, 'Whole model');
CREATE TABLE ModelExtracts ([Key] INTEGER PRIMARY KEY, Runname TEXT, FileName TEXT, SelectionApplication INTEGER, [Date] TIMESTAMP);
INSERT INTO ModelExtracts VALUES (1, 'Whole model', 'Extract1.xml', 1, '2026-12-01 10:00:00');
CREATE TABLE Reports ([Key] INTEGER PRIMARY KEY, RunName TEXT, ReportTemplate INTEGER, ModelExtract INTEGER, FileName TEXT, Status INTEGER, [Date] TIMESTAMP);
