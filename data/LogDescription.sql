-- The host's log descriptions (007 AstBomReport): the saw cut pictures by angle signs and profile class.
CREATE TABLE SawCutBitmaps (AngleSign1 INTEGER, AngleSign2 INTEGER, ProfileTypeClass TEXT, WebFileName TEXT, FlangeFileName TEXT);
INSERT INTO SawCutBitmaps VALUES (0, 0, '#', 'SawWeb00.bmp', 'SawFlange00.bmp'), (1, 0, 'I', 'SawWebI10.bmp', 'SawFlangeI10.bmp');
