-- The host's system tables (007 AstBomReport): profile type classes.
CREATE TABLE ProfileTypeClassDefinition (TypeName TEXT PRIMARY KEY, ClassName TEXT);
INSERT INTO ProfileTypeClassDefinition VALUES ('HEA', 'I'), ('IPE', 'I'), ('UPN', 'U'), ('L', 'L'), ('FL', 'Flat');
