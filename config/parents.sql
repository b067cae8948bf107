-- Example source for the Parents job (ODBC): a SQLite file read through unixODBC's SQLite3 driver.
CREATE TABLE parents (id TEXT, name TEXT, surname TEXT, email TEXT, child TEXT);
INSERT INTO parents VALUES ('P3001', 'Julia', 'Smith', 'julia.smith@mail.example', 'Anna Smith');
INSERT INTO parents VALUES ('P3002', 'Karl', 'Ivanov', 'karl.ivanov@school.example', 'Boris Ivanov');
