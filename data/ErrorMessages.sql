-- The host's messages and prompts (007 AstBomReport).
CREATE TABLE ErrorMessages (ErrorNumber INTEGER, ErrorClass TEXT, ErrorType TEXT, ErrorText TEXT, PRIMARY KEY (ErrorNumber, ErrorClass, ErrorType));
INSERT INTO ErrorMessages VALUES (27060, 'GUI', 'PRP', 'Save template'), (10235, 'UPS', 'PRP', 'false denotation');
