-- Objects of the Jet stand-in (stubs/OleDb) inside the database file:
-- __jet holds the database password that a connection's "Jet OLEDB:Database Password" must match
-- (a file without a row takes any password); __procedures holds the saved queries with parameters
-- (name, declared parameters "pA Long, pB Text(50)", Access SQL body naming the parameters).
CREATE TABLE __jet (password TEXT);
INSERT INTO __jet (password) VALUES ('fs08wtb');
CREATE TABLE __procedures (name TEXT PRIMARY KEY COLLATE NOCASE, params TEXT, body TEXT);
