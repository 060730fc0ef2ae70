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
INSERT INTO XmlData VALUES (1, '<ActiveReportsLayout Version="3.1"><PageSettings LeftMargin="720" RightMargin="720" TopMargin="720" BottomMargin="720" PaperWidth="12240" PaperHeight="15840" Orientation="1" /><Sections><Section Type="ReportHeader" Name="ReportHeader" Height="360"><Control Type="AR.Label" Name="lblTitle" Left="0" Top="0" Width="4320" Height="360" Caption="Parts list" /></Section><Section Type="PageHeader" Name="PageHeader" Height="360"><Control Type="AR.Label" Name="lblNum" Left="0" Top="0" Width="1080" Height="288" Caption="Pos." /><Control Type="AR.Label" Name="lblName" Left="1080" Top="0" Width="2880" Height="288" Caption="Name" /><Control Type="AR.Label" Name="lblQuantity" Left="3960" Top="0" Width="1080" Height="288" Caption="Qty" /><Control Type="AR.Label" Name="lblWeight" Left="5040" Top="0" Width="1440" Height="288" Caption="Weight" /></Section><Section Type="Detail" Name="Detail" Height="288"><Control Type="AR.Field" Name="txtNum" DataField="INum" Left="0" Top="0" Width="1080" Height="288" Text="INum" /><Control Type="AR.Field" Name="txtName" DataField="IName" Left="1080" Top="0" Width="2880" Height="288" Text="IName" /><Control Type="AR.Field" Name="txtQuantity" DataField="IQuantity" Left="3960" Top="0" Width="1080" Height="288" Text="IQuantity" /><Control Type="AR.Field" Name="txtWeight" DataField="ITotalWeight" Left="5040" Top="0" Width="1440" Height="288" Text="ITotalWeight" /></Section><Section Type="PageFooter" Name="PageFooter" Height="288" /><Section Type="ReportFooter" Name="ReportFooter" Height="288"><Control Type="AR.Field" Name="txtTotal" DataField="//report/header/Weight" Left="5040" Top="0" Width="1440" Height="288" Text="Weight" /></Section></Sections><ReportType><Type>1</Type><StartLevel>1</StartLevel><Sorting><Sort key="INum" dir="UP" /></Sorting><MPSorting><Sort key="MNum" dir="UP" /></MPSorting><UnitLength type="3" repre="3" prec="3" /><UnitWeight type="1002" repre="1009" prec="111" /><VisibleItems>8191</VisibleItems><NodesD><Key>INum</Key><Key>IName</Key><Key>IQuantity</Key><Key>ITotalWeight</Key></NodesD></ReportType></ActiveReportsLayout>'), (3, '<ActiveReportsLayout Version="3.1"><PageSettings LeftMargin="720" RightMargin="720" TopMargin="720" BottomMargin="720" PaperWidth="12240" PaperHeight="15840" Orientation="1" /><Sections><Section Type="ReportHeader" Name="ReportHeader" Height="360"><Control Type="AR.Label" Name="lblTitle" Left="0" Top="0" Width="4320" Height="360" Caption="Parts list" /></Section><Section Type="PageHeader" Name="PageHeader" Height="360"><Control Type="AR.Label" Name="lblNum" Left="0" Top="0" Width="1080" Height="288" Caption="Pos." /><Control Type="AR.Label" Name="lblName" Left="1080" Top="0" Width="2880" Height="288" Caption="Name" /><Control Type="AR.Label" Name="lblQuantity" Left="3960" Top="0" Width="1080" Height="288" Caption="Qty" /><Control Type="AR.Label" Name="lblWeight" Left="5040" Top="0" Width="1440" Height="288" Caption="Weight" /></Section><Section Type="Detail" Name="Detail" Height="288"><Control Type="AR.Field" Name="txtNum" DataField="INum" Left="0" Top="0" Width="1080" Height="288" Text="INum" /><Control Type="AR.Field" Name="txtName" DataField="IName" Left="1080" Top="0" Width="2880" Height="288" Text="IName" /><Control Type="AR.Field" Name="txtQuantity" DataField="IQuantity" Left="3960" Top="0" Width="1080" Height="288" Text="IQuantity" /><Control Type="AR.Field" Name="txtWeight" DataField="ITotalWeight" Left="5040" Top="0" Width="1440" Height="288" Text="ITotalWeight" /></Section><Section Type="PageFooter" Name="PageFooter" Height="288" /><Section Type="ReportFooter" Name="ReportFooter" Height="288"><Control Type="AR.Field" Name="txtTotal" DataField="//report/header/Weight" Left="5040" Top="0" Width="1440" Height="288" Text="Weight" /></Section></Sections><ReportType><Type>1</Type><StartLevel>1</StartLevel><Sorting><Sort key="INum" dir="UP" /></Sorting><MPSorting><Sort key="MNum" dir="UP" /></MPSorting><UnitLength type="3" repre="3" prec="3" /><UnitWeight type="1002" repre="1009" prec="111" /><VisibleItems>8191</VisibleItems><NodesD><Key>INum</Key><Key>IName</Key><Key>IQuantity</Key><Key>ITotalWeight</Key></NodesD></ReportType></ActiveReportsLayout>'), (4, '<ActiveReportsLayout Version="3.1"><PageSettings LeftMargin="720" RightMargin="720" TopMargin="720" BottomMargin="720" PaperWidth="12240" PaperHeight="15840" Orientation="1" /><Sections><Section Type="PageHeader" Name="PageHeader" Height="360"><Control Type="AR.Label" Name="lblTitle" Left="0" Top="0" Width="4320" Height="360" Caption="Assembly list" /></Section><Section Type="GroupHeader" Name="GroupHeader1" Height="288" DataField="../MNum"><Control Type="AR.Field" Name="txtMNum" DataField="../MNum" Left="0" Top="0" Width="1080" Height="288" Text="MNum" /><Control Type="AR.Field" Name="txtMName" DataField="../MName" Left="1080" Top="0" Width="2880" Height="288" Text="MName" /><Control Type="AR.Field" Name="txtMQuantity" DataField="../MQuantity" Left="3960" Top="0" Width="1080" Height="288" Text="MQuantity" /></Section><Section Type="Detail" Name="Detail" Height="288"><Control Type="AR.Field" Name="txtNum" DataField="INum" Left="360" Top="0" Width="720" Height="288" Text="INum" /><Control Type="AR.Field" Name="txtName" DataField="IName" Left="1080" Top="0" Width="2880" Height="288" Text="IName" /><Control Type="AR.Field" Name="txtQuantity" DataField="IQuantity" Left="3960" Top="0" Width="1080" Height="288" Text="IQuantity" /></Section><Section Type="GroupFooter" Name="GroupFooter1" Height="288"><Control Type="AR.Field" Name="txtMWeight" DataField="../MTotalWeight" Left="5040" Top="0" Width="1440" Height="288" Text="MTotalWeight" /></Section></Sections><ReportType><Type>2</Type><StartLevel>2</StartLevel><Sorting><Sort key="INum" dir="UP" /></Sorting><MPSorting><Sort key="MNum" dir="UP" /></MPSorting><VisibleItems>3</VisibleItems></ReportType></ActiveReportsLayout>'), (2, '<DStV><Extension>nc1</Extension><Range>All</Range><Min>0</Min><Max>0</Max><Exploded>0</Exploded><Separator>32</Separator><Space>1</Space><ZPart></ZPart><Part /><Part /><Part /><Part /><Part /><Part /><Part /><Part /><Part /><Part /><Part /><Part /><Part /><Part /><Part /><Part /><Part /></DStV>');
INSERT INTO XmlData VALUES (10, '<ActiveReportsLayout Version="3.1"><Sections><Section Type="Detail" Name="Detail" Height="360"><Control Type="AR.Label" Name="lblTitle" Left="0" Top="0" Width="4320" Height="288" Caption="Old parts list" /></Section></Sections></ActiveReportsLayout>'), (11, '<ActiveReportsLayout Version="3.1"><Sections><Section Type="Detail" Name="Detail" Height="288"><Control Type="AR.Label" Name="lblNum" Left="0" Top="0" Width="1080" Height="288" Caption="Pos." /><Control Type="AR.Label" Name="lblName" Left="1080" Top="0" Width="2880" Height="288" Caption="Name" /><Control Type="AR.Label" Name="lblQuantity" Left="3960" Top="0" Width="1080" Height="288" Caption="Qty" /></Section></Sections></ActiveReportsLayout>'), (12, '<ActiveReportsLayout Version="3.1"><Sections><Section Type="Detail" Name="Detail" Height="288"><Control Type="AR.Field" Name="txtNum" DataField="INum" Left="0" Top="0" Width="1080" Height="288" Text="INum" /><Control Type="AR.Field" Name="txtName" DataField="IName" Left="1080" Top="0" Width="2880" Height="288" Text="IName" /><Control Type="AR.Field" Name="txtQuantity" DataField="IQuantity" Left="3960" Top="0" Width="1080" Height="288" Text="IQuantity" /></Section></Sections></ActiveReportsLayout>'), (13, '<ActiveReportsLayout Version="3.1"><Sections><Section Type="Detail" Name="Detail" Height="288"></Section></Sections></ActiveReportsLayout>'), (14, '<ActiveReportsLayout Version="3.1"><Sections><Section Type="Detail" Name="Detail" Height="288"><Control Type="AR.Field" Name="txtWeight" DataField="Weight" Left="3960" Top="0" Width="1440" Height="288" Text="Weight" /></Section></Sections></ActiveReportsLayout>'), (15, '<?xml version="1.0" ?><ReportType><Type>1</Type><StartLevel>1</StartLevel><NodesD><Key>INum</Key><Key>IName</Key><Key>IQuantity</Key></NodesD><VisibleItems>3</VisibleItems></ReportType>');
-- Template 5 is in the old format: its sections are separate sub-templates (XmlData 10-14).
INSERT INTO ReportTemplates VALUES (5, 'Old parts list', 1, 10, 11, 14, 13, 12, 15, 'Alte Stueckliste', 'Old parts list', 'Ancienne liste'),
  (1, 'Parts list', 1, -1, -1, -1, -1, -1, 1, 'Stueckliste', 'Parts list', 'Liste des pieces'),
  (2, 'DSTV NC', 2, -1, -1, -1, -1, -1, 2, 'DSTV NC', 'DSTV NC', 'DSTV NC'),
  (3, 'Drawing parts list', 3, -1, -1, -1, -1, -1, 3, 'Zeichnungsliste', 'Drawing parts list', 'Liste du dessin'),
  (4, 'Assembly list', 1, -1, -1, -1, -1, -1, 4, 'Baugruppenliste', 'Assembly list', 'Liste des assemblages');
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
  (1, 'Order', 'A', 20, 0, '%Number', 1, 1), (2, 'Drawing', 'A', 20, 0, '%File', 1, 1), (3, 'Phase', 'A', 10, 0, '', 1, 1), (4, 'Project', 'A', 20, 0, '%Name', 1, 1),
  (1, 'Position', 'A', 20, 0, '%IPNum', 2, 1), (2, 'Quantity', 'N', 8, 0, '%IQuantity', 2, 1), (3, 'Material', 'A', 20, 0, '%IMaterial', 2, 1), (4, 'Profile', 'A', 30, 0, '%IName', 2, 1),
  (1, 'Part', 'A', 20, 0, '', 3, 1), (2, 'Quantity', 'N', 8, 0, '', 3, 0), (3, 'Note', 'A', 20, 0, '', 3, 1), (4, 'Order', 'A', 20, 0, '', 3, 1),
  (1, 'Length', 'N', 10, 2, '%ILength', 4, 0), (2, 'Width', 'N', 10, 2, '%IWidth', 4, 0), (3, 'Height', 'N', 10, 2, '%IHeight', 4, 0), (4, 'Weight', 'N', 10, 3, '%IWeight', 4, 0),
  (1, 'Position', 'A', 20, 0, '%IPNum', 5, 1), (2, 'Diameter', 'N', 8, 2, '%IDiameter', 5, 0), (3, 'Quantity', 'N', 8, 0, '%IQuantity', 5, 0), (4, 'Order', 'A', 20, 0, '%IOrder', 5, 1),
  (1, 'Note', 'A', 40, 0, '', 6, 1), (2, 'Position', 'A', 20, 0, '%IPNum', 6, 1), (3, 'Quantity', 'N', 8, 0, '%IQuantity', 6, 1), (4, 'Order', 'A', 20, 0, '%IOrder', 6, 1),
  (1, 'Part', 'A', 20, 0, '%IPNum', 7, 1), (2, 'Quantity', 'N', 8, 0, '%IQuantity', 7, 1), (3, 'Name', 'A', 30, 0, '%IName', 7, 1), (4, 'Order', 'A', 20, 0, '', 7, 1);
CREATE TABLE ExtractExample ([Key] INTEGER PRIMARY KEY, Memo TEXT);
INSERT INTO ExtractExample VALUES (1, '<?xml version="1.0" encoding="utf-8"?>
<!-- A model extract as the host writes it: the header, the bolt sets, the selection and the assemblies with their main parts and parts. -->
<modelExtract>
  <header>
    <modelFilename>Hall.dwg</modelFilename>
    <updateIndex id="1" />
    <project><name>Hall</name><number>2026-17</number><client>Example client</client><designer>Design office</designer></project>
  </header>
  <boltSets>
    <boltSet key="M16" weight="0.25" explodable="1">
      <component class="Bolt" denotation="M16x60" weight="0.15" />
      <component class="Nut" denotation="M16" weight="0.05" />
      <component class="Washer" denotation="16" weight="0.05" />
    </boltSet>
  </boltSets>
  <selection><object id="b1" /><object id="b2" /></selection>
  <assembly name="Frame">
    <mainPart num="1" quantity="2" basePart="b1" x="0" y="0" z="0">
      <beam num="1" quantity="1">
        <part id="b1" name="HEA 200" class="HEA" dstvName="HEA200"><length>6000</length><weight>253.2</weight><paintArea>6.9</paintArea><material key="1" name="S235" /><sawLength>6005</sawLength></part>
      </beam>
      <plate num="11" quantity="2">
        <part id="p1" name="PL 10x200" class="Plate"><weight>3.1</weight><paintArea>0.08</paintArea><material key="1" name="S235" /><thickness>10</thickness><width>200</width><area1>0.04</area1><area2>0.04</area2><contourLength>800</contourLength></part>
      </plate>
      <boltPattern id="bp1" name="M16" class="Bolt" setKey="M16"><set key="M16" name="M16 set" /><standard key="1" name="ISO 4014" /><diameter>16</diameter><boltLength>60</boltLength><numBolts>4</numBolts></boltPattern>
    </mainPart>
    <mainPart num="2" quantity="1" basePart="b2" x="6000" y="0" z="0">
      <beam num="2" quantity="1">
        <part id="b2" name="IPE 300" class="IPE" dstvName="IPE300"><length>8000</length><weight>337.6</weight><paintArea>9.3</paintArea><material key="1" name="S235" /></part>
      </beam>
      <plate num="11" quantity="2">
        <part id="p2" name="PL 10x200" class="Plate"><weight>3.1</weight><paintArea>0.08</paintArea><material key="1" name="S235" /><thickness>10</thickness><width>200</width><area1>0.04</area1><area2>0.04</area2><contourLength>800</contourLength></part>
      </plate>
    </mainPart>
  </assembly>
</modelExtract>
');
