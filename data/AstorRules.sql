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

-- The auto connection tables (001 AutoConnectionConfig).
CREATE TABLE AutoConnectionProfiles (Key INTEGER PRIMARY KEY, RunName TEXT, Owner TEXT);
CREATE TABLE AutoConnectionCategories (Key INTEGER PRIMARY KEY, RunName TEXT, Items INTEGER, Profile INTEGER);
CREATE TABLE AutoConnectionCategoriesItemsDesc (Key INTEGER, SubKey INTEGER, RunName TEXT, ConnectionZone INTEGER, ModelRolesSet INTEGER, PRIMARY KEY (Key, SubKey));
CREATE TABLE AutoConnectionConfig (Key INTEGER PRIMARY KEY, RunName TEXT, Category INTEGER, InputSet INTEGER, InputSetConds INTEGER, RuleInternalName TEXT, ObjectsOrderForJoints INTEGER, OwnerText TEXT);
CREATE TABLE AutoConnectionGeomConditions (Key INTEGER PRIMARY KEY, RunName TEXT, CondType INTEGER, RelativePosition INTEGER, MainMemberConnection INTEGER, StartAngle REAL, EndAngle REAL, OwnerText TEXT);
CREATE TABLE AutoConnectionInputObjectCondItems (Key INTEGER, SubKey INTEGER, ObjectSubKey1 INTEGER, ObjectSubKey2 INTEGER, Condition INTEGER, PRIMARY KEY (Key, SubKey));
CREATE TABLE AutoConnectionInputObjectCondSet (Key INTEGER PRIMARY KEY, RunName TEXT, OwnerText TEXT, Items INTEGER);
CREATE TABLE AutoConnectionInputObjects (Key INTEGER PRIMARY KEY, RunName TEXT, ObjectType INTEGER, ObjectSpecific TEXT);
CREATE TABLE AutoConnectionInputSet (Key INTEGER PRIMARY KEY, RunName TEXT, OwnerText TEXT, Items INTEGER,
  Item1 INTEGER, Item2 INTEGER, Item3 INTEGER, Item4 INTEGER, Item5 INTEGER, Item6 INTEGER, Item7 INTEGER);
CREATE TABLE AutoConnectionModelRoles (Key INTEGER PRIMARY KEY, RunName TEXT, Items INTEGER);
CREATE TABLE AutoConnectionModelRolesItems (Key INTEGER, SubKey INTEGER, ModelRole TEXT, PRIMARY KEY (Key, SubKey));
CREATE TABLE AutoConnectionObjectsOrderForJoints (Key INTEGER PRIMARY KEY, RunName TEXT, Obj1 INTEGER, Obj2 INTEGER, Obj3 INTEGER, ObjNr INTEGER);
CREATE TABLE AutoConnectionParamSetItems (Key INTEGER PRIMARY KEY, ConfigKey INTEGER, FilerVersion INTEGER, NameOnFiler TEXT, ParamType INTEGER, Value TEXT, Override INTEGER);
CREATE TABLE AutoConnectionCategoriesItems (Key INTEGER, SubKey INTEGER, RunName TEXT, Description INTEGER, PRIMARY KEY (Key, SubKey));
CREATE TABLE AutoConnectionRuleSettingsGeneral (Key INTEGER PRIMARY KEY, RuleInternalName TEXT, RuleParamKey INTEGER, OwnerText TEXT);
CREATE TABLE AutoConnectionRuleSettingsProfiles (Key INTEGER PRIMARY KEY, Profile INTEGER, RuleInternalName TEXT, RuleParamKey INTEGER, OwnerText TEXT);
CREATE TABLE AutoConnectionRuleSettingsCategories (Key INTEGER PRIMARY KEY, Category INTEGER, RuleInternalName TEXT, RuleParamKey INTEGER, OwnerText TEXT);
CREATE TABLE AutoConnectionRuleSettingsConfigurations (Key INTEGER PRIMARY KEY, RuleInternalName TEXT, RuleParamKey INTEGER, OwnerText TEXT,
  Category INTEGER, InputSet INTEGER, InputSetConds INTEGER);
INSERT INTO AutoConnectionProfiles VALUES (1, 'Standard', 'Advance');
INSERT INTO AutoConnectionCategories VALUES (1, 'Beam to column', 1, 1), (2, 'Beam to beam', 1, 1);
INSERT INTO AutoConnectionCategoriesItems VALUES (1, 1, 'Column flange', 1), (2, 1, 'Beam web', 1);
INSERT INTO AutoConnectionCategoriesItemsDesc VALUES (1, 1, 'Flange zone', 1, 1);
INSERT INTO AutoConnectionModelRoles VALUES (1, 'Columns', 1);
INSERT INTO AutoConnectionModelRolesItems VALUES (1, 1, 'Column');
INSERT INTO AutoConnectionInputObjects VALUES (1, 'Column', 0, ''), (2, 'Beam', 0, '');
INSERT INTO AutoConnectionInputSet VALUES (1, 'Column - beam', 'Advance', 2, 1, 2, NULL, NULL, NULL, NULL, NULL),
  (2, 'Beam - beam', 'Advance', 2, 2, 2, NULL, NULL, NULL, NULL, NULL);
INSERT INTO AutoConnectionGeomConditions VALUES (1, 'Perpendicular', 0, 0, 1, 80, 100, 'Advance');
INSERT INTO AutoConnectionInputObjectCondSet VALUES (1, 'Square to flange', 'Advance', 1);
INSERT INTO AutoConnectionInputObjectCondItems VALUES (1, 1, 1, 2, 1);
INSERT INTO AutoConnectionObjectsOrderForJoints VALUES (1, 'Main first', 1, 2, 0, 2);
INSERT INTO AutoConnectionConfig VALUES (1, 'End plate to flange', 1, 1, 1, 'EndPlate', 1, 'Advance'),
  (2, 'Cleat to web', 2, 2, 1, 'Cleat', 1, 'Advance');
INSERT INTO AutoConnectionParamSetItems VALUES (1, 1, 1, 'Thickness', 0, '15', 0), (2, 1, 1, 'BoltRows', 0, '3', 0),
  (3, 2, 1, 'Thickness', 0, '20', 0), (4, 2, 1, 'BoltRows', 0, '4', 0);
INSERT INTO AutoConnectionRuleSettingsGeneral VALUES (1, 'EndPlate', 1, 'Advance'), (2, 'Cleat', 1, 'Advance');
INSERT INTO AutoConnectionRuleSettingsProfiles VALUES (1, 1, 'EndPlate', 1, 'Advance');
INSERT INTO AutoConnectionRuleSettingsCategories VALUES (1, 1, 'EndPlate', 2, 'Advance');
INSERT INTO AutoConnectionRuleSettingsConfigurations VALUES (1, 'Cleat', 2, 'Advance', 2, 2, 1);
