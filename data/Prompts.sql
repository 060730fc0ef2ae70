-- The host's prompt database: the texts the user interface shows, by number.
CREATE TABLE Prompts (Number INTEGER PRIMARY KEY, Text TEXT);
INSERT INTO Prompts VALUES (41172, 'Bolt thread condition');
INSERT INTO Prompts VALUES (41203, 'Threads in the shear plane');
INSERT INTO Prompts VALUES (41204, 'No threads in the shear plane');
INSERT INTO Prompts VALUES (83905, 'Level');
