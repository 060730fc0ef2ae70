-- The host's default values (007 AstBomReport).
CREATE TABLE Default_STR ([Key] TEXT PRIMARY KEY, [Value] TEXT);
INSERT INTO Default_STR VALUES ('ODBC_OwnerKey', 'USR'), ('C40_MainpartMarkSeparator', ','), ('C300_TypeExtern', 'PL%Thick'), ('C0_DSTVDrawingNo', '1');
CREATE TABLE Default_INT ([Key] TEXT PRIMARY KEY, [Value] INTEGER);
INSERT INTO Default_INT VALUES ('C0_BOMSuppressLastZeros', 1);
