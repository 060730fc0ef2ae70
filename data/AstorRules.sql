-- The host's rules database: the rules' own tables.
CREATE TABLE EavesBraceData (
  SectionName TEXT PRIMARY KEY,
  EavesBeamThickness REAL, EavesBeamGaugeLine1 REAL, EavesBeamGaugeLine2 REAL, PackingPlateEndDist REAL,
  StiffenerBottomGap REAL, StiffenerLength REAL, FlangeHoleDist REAL, FlangeHolePitch REAL, FlangeBoltsDiameter REAL,
  PackingPlateHoleDia REAL, WebBoltsDiameter REAL, SetoutDistance REAL, BottomCleatThickness REAL, BottomCleatLength REAL,
  PpClassName TEXT, PpSectionName TEXT, StiffenerClassName TEXT, StiffenerSectionName TEXT,
  BottomCleatClassName TEXT, BottomCleatSectionName TEXT);
INSERT INTO EavesBraceData VALUES ('EB 232', 3, 40, 60, 20, 10, 180, 35, 50, 12, 18, 12, 25, 8, 120,
  'Flat', 'FL100x6', 'Angle', 'L80x60x8', 'Angle', 'L60x60x8');
