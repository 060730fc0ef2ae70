-- The user's report templates (007 AstBomReport, location kUser) and token mappings.
-- Report tables, as every template location has them.
CREATE TABLE ReportCategories ([Key] INTEGER PRIMARY KEY, RunName TEXT COLLATE NOCASE);
CREATE TABLE ReportTypes ([Key] INTEGER PRIMARY KEY, RunName TEXT COLLATE NOCASE, Category INTEGER);
CREATE TABLE XmlData ([Key] INTEGER PRIMARY KEY, Xml TEXT);
CREATE TABLE ReportTemplates ([Key] INTEGER PRIMARY KEY, RunName TEXT COLLATE NOCASE, [Type] INTEGER,
  ReportHeader INTEGER DEFAULT -1, PageHeader INTEGER DEFAULT -1, ReportFooter INTEGER DEFAULT -1, PageFooter INTEGER DEFAULT -1,
  Data INTEGER DEFAULT -1, Xml INTEGER, Deutsch TEXT, English TEXT, Francais TEXT);
INSERT INTO ReportCategories VALUES (1, 'Lists'), (2, 'DSTV'), (3, 'Drawing');
INSERT INTO ReportTypes VALUES (1, 'Parts lists', 1);
CREATE TABLE TemplateMapping ([Key] INTEGER PRIMARY KEY, RunName TEXT, Kernel TEXT);
INSERT INTO TemplateMapping VALUES (1, '#Position', '%IPNum/%IName');
