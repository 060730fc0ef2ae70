-- The host's report templates (007 AstBomReport, location kAdvance) and the tables the templates draw on.
-- Report tables, as every template location has them.
CREATE TABLE ReportCategories ([Key] INTEGER PRIMARY KEY, RunName TEXT COLLATE NOCASE);
CREATE TABLE ReportTypes ([Key] INTEGER PRIMARY KEY, RunName TEXT COLLATE NOCASE, Category INTEGER);
CREATE TABLE XmlData ([Key] INTEGER PRIMARY KEY, Xml TEXT);
CREATE TABLE ReportTemplates ([Key] INTEGER PRIMARY KEY, RunName TEXT COLLATE NOCASE, [Type] INTEGER,
  ReportHeader INTEGER DEFAULT -1, PageHeader INTEGER DEFAULT -1, ReportFooter INTEGER DEFAULT -1, PageFooter INTEGER DEFAULT -1,
  Data INTEGER DEFAULT -1, Xml INTEGER, Deutsch TEXT, English TEXT, Francais TEXT);
INSERT INTO ReportCategories VALUES (1, 'Lists'), (2, 'DSTV'), (3, 'Drawing');
INSERT INTO ReportTypes VALUES (1, 'Parts lists', 1), (2, 'DSTV', 2), (3, 'Drawing lists', 3);
INSERT INTO XmlData VALUES (1, '<ActiveReportsLayout Version="3.1"><PageSettings LeftMargin="720" RightMargin="720" TopMargin="720" BottomMargin="720" PaperWidth="12240" PaperHeight="15840" Orientation="1" /><Sections><Section Type="ReportHeader" Name="ReportHeader" Height="360"><Control Type="AR.Label" Name="lblTitle" Left="0" Top="0" Width="4320" Height="360" Caption="Parts list" /></Section><Section Type="PageHeader" Name="PageHeader" Height="360"><Control Type="AR.Label" Name="lblNum" Left="0" Top="0" Width="1080" Height="288" Caption="Pos." /><Control Type="AR.Label" Name="lblName" Left="1080" Top="0" Width="2880" Height="288" Caption="Name" /><Control Type="AR.Label" Name="lblQuantity" Left="3960" Top="0" Width="1080" Height="288" Caption="Qty" /><Control Type="AR.Label" Name="lblWeight" Left="5040" Top="0" Width="1440" Height="288" Caption="Weight" /></Section><Section Type="Detail" Name="Detail" Height="288"><Control Type="AR.Field" Name="txtNum" DataField="INum" Left="0" Top="0" Width="1080" Height="288" Text="INum" /><Control Type="AR.Field" Name="txtName" DataField="IName" Left="1080" Top="0" Width="2880" Height="288" Text="IName" /><Control Type="AR.Field" Name="txtQuantity" DataField="IQuantity" Left="3960" Top="0" Width="1080" Height="288" Text="IQuantity" /><Control Type="AR.Field" Name="txtWeight" DataField="ITotalWeight" Left="5040" Top="0" Width="1440" Height="288" Text="ITotalWeight" /></Section><Section Type="PageFooter" Name="PageFooter" Height="288" /><Section Type="ReportFooter" Name="ReportFooter" Height="288"><Control Type="AR.Field" Name="txtTotal" DataField="//report/header/Weight" Left="5040" Top="0" Width="1440" Height="288" Text="Weight" /></Section></Sections><ReportType><Type>1</Type><StartLevel>1</StartLevel><Sorting><Sort key="INum" dir="UP" /></Sorting><MPSorting><Sort key="MNum" dir="UP" /></MPSorting><UnitLength type="3" repre="3" prec="3" /><UnitWeight type="1002" repre="1009" prec="111" /><VisibleItems>8191</VisibleItems><NodesD><Key>INum</Key><Key>IName</Key><Key>IQuantity</Key><Key>ITotalWeight</Key></NodesD></ReportType></ActiveReportsLayout>'), (2, '<DStV><Extension>nc1</Extension><Range>0</Range><Min>0</Min><Max>0</Max><Exploded>0</Exploded><Separator>32</Separator><Space>1</Space><ZPart></ZPart><Part><H1></H1><H2></H2><H3></H3><H4></H4></Part><Part><H1></H1><H2></H2><H3></H3><H4></H4></Part><Part><H1></H1><H2></H2><H3></H3><H4></H4></Part><Part><H1></H1><H2></H2><H3></H3><H4></H4></Part><Part><H1></H1><H2></H2><H3></H3><H4></H4></Part><Part><H1></H1><H2></H2><H3></H3><H4></H4></Part><Part><H1></H1><H2></H2><H3></H3><H4></H4></Part><Part><H1></H1><H2></H2><H3></H3><H4></H4></Part><Part><H1></H1><H2></H2><H3></H3><H4></H4></Part><Part><H1></H1><H2></H2><H3></H3><H4></H4></Part><Part><H1></H1><H2></H2><H3></H3><H4></H4></Part><Part><H1></H1><H2></H2><H3></H3><H4></H4></Part><Part><H1></H1><H2></H2><H3></H3><H4></H4></Part><Part><H1></H1><H2></H2><H3></H3><H4></H4></Part><Part><H1></H1><H2></H2><H3></H3><H4></H4></Part><Part><H1></H1><H2></H2><H3></H3><H4></H4></Part><Part><H1></H1><H2></H2><H3></H3><H4></H4></Part></DStV>');
INSERT INTO ReportTemplates VALUES (1, 'Parts list', 1, -1, -1, -1, -1, -1, 1, 'Stueckliste', 'Parts list', 'Liste des pieces'),
  (2, 'DSTV NC', 2, -1, -1, -1, -1, -1, 2, 'DSTV NC', 'DSTV NC', 'DSTV NC');
CREATE TABLE TemplateReportObjects ([Key] INTEGER PRIMARY KEY, RunName TEXT);
INSERT INTO TemplateReportObjects VALUES (1, 'Beam'), (2, 'Plate'), (3, 'Shop bolts'), (4, 'Site bolts'), (5, 'Connector'),
  (6, 'Bolt'), (7, 'Grating'), (8, 'Compound beam'), (9, 'Bent beam'), (10, 'Beam with saw cuts'), (11, 'Beam with holes'),
  (12, 'Article'), (13, 'Drawing'), (14, 'Nut'), (15, 'Washer'), (16, 'Detail'), (17, 'Other'),
  (18, 'Issued drawings'), (19, 'Main parts'), (20, 'Single parts'), (21, 'Not issued drawings'), (22, 'Overviews');
CREATE TABLE TemplateField ([Key] INTEGER, RunName TEXT, DataField TEXT, DStV INTEGER, Kernel TEXT);
INSERT INTO TemplateField VALUES (1, 'Position', 'INum', 1, 'IPNum'), (2, 'Name', 'IName', 0, NULL),
  (3, 'Quantity', 'IQuantity', 1, 'IQuantity'), (4, 'Total weight', 'ITotalWeight', 0, NULL);
CREATE TABLE TemplateFieldHeader ([Key] INTEGER, RunName TEXT, DataField TEXT, DStV INTEGER, Kernel TEXT);
INSERT INTO TemplateFieldHeader VALUES (1, 'Total weight', '//report/header/Weight', 0, NULL);
CREATE TABLE TemplateField_BomSpecific ([Key] INTEGER, RunName TEXT, DataField TEXT);
INSERT INTO TemplateField_BomSpecific VALUES (1, 'Main part', 'MNum');
CREATE TABLE TemplateFieldPicture ([Key] INTEGER, RunName TEXT, DataField TEXT);
INSERT INTO TemplateFieldPicture VALUES (1, 'Saw cut web', 'SawCutWeb'), (2, 'Saw cut flange', 'SawCutFlange');
CREATE TABLE TemplateFormatNumber ([Key] INTEGER PRIMARY KEY, DisplayText TEXT, OutputFormat TEXT);
INSERT INTO TemplateFormatNumber VALUES (1, '0.00', '0.00');
CREATE TABLE TemplateDStVObjects ([Key] INTEGER PRIMARY KEY, RunName TEXT, NameObject TEXT);
INSERT INTO TemplateDStVObjects VALUES (1, 'Beam', 'Beam'), (2, 'Plate', 'Plate'), (3, 'Shop bolts', 'BoltPattern'),
  (4, 'Site bolts', 'BoltPatternOnSite'), (5, 'Exploded bolts', 'ExplodedBolt'), (6, 'Connector', 'Connector');
CREATE TABLE TemplateDStVPart ([Key] INTEGER PRIMARY KEY, RunName TEXT);
INSERT INTO TemplateDStVPart VALUES (1, 'Header'), (2, 'H'), (3, 'Z'), (4, 'W'), (5, 'S'), (6, 'N'), (7, 'A');
CREATE TABLE TemplateDStVTag ([Key] INTEGER, RunName TEXT, [Type] TEXT, [Length] INTEGER, [Decimal] INTEGER, [Value] TEXT, Part INTEGER, Editable INTEGER);
INSERT INTO TemplateDStVTag VALUES
  (1, 'Order', 'A', 20, 0, '%IOrder', 1, 1), (2, 'Drawing', 'A', 20, 0, '%IDrawing', 1, 1), (3, 'Phase', 'A', 10, 0, '', 1, 1), (4, 'Position', 'A', 20, 0, '%IPNum', 1, 1),
  (1, 'Position', 'A', 20, 0, '%IPNum', 2, 1), (2, 'Quantity', 'N', 8, 0, '%IQuantity', 2, 1), (3, 'Material', 'A', 20, 0, '%IMaterial', 2, 1), (4, 'Profile', 'A', 30, 0, '%IName', 2, 1),
  (1, 'Part', 'A', 20, 0, '', 3, 1), (2, 'Quantity', 'N', 8, 0, '', 3, 0), (3, 'Note', 'A', 20, 0, '', 3, 1), (4, 'Order', 'A', 20, 0, '', 3, 1),
  (1, 'Length', 'N', 10, 2, '%ILength', 4, 0), (2, 'Width', 'N', 10, 2, '%IWidth', 4, 0), (3, 'Height', 'N', 10, 2, '%IHeight', 4, 0), (4, 'Weight', 'N', 10, 3, '%IWeight', 4, 0),
  (1, 'Diameter', 'N', 8, 2, '%IDiameter', 5, 0), (2, 'X', 'N', 10, 2, '', 5, 0), (3, 'Y', 'N', 10, 2, '', 5, 0), (4, 'Order', 'A', 20, 0, '%IOrder', 5, 1),
  (1, 'Note', 'A', 40, 0, '', 6, 1), (2, 'Position', 'A', 20, 0, '%IPNum', 6, 1), (3, 'Quantity', 'N', 8, 0, '%IQuantity', 6, 1), (4, 'Order', 'A', 20, 0, '%IOrder', 6, 1),
  (1, 'Part', 'A', 20, 0, '%IPNum', 7, 1), (2, 'Quantity', 'N', 8, 0, '%IQuantity', 7, 1), (3, 'Name', 'A', 30, 0, '%IName', 7, 1), (4, 'Order', 'A', 20, 0, '', 7, 1);
CREATE TABLE ExtractExample ([Key] INTEGER PRIMARY KEY, Memo TEXT);
