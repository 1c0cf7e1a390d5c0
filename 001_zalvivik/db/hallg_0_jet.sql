-- The student file has no database password; saved queries with parameters would go in __procedures.
CREATE TABLE __procedures (name TEXT PRIMARY KEY COLLATE NOCASE, params TEXT, body TEXT);
