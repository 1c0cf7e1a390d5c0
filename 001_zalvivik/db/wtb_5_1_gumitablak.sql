-- The ten elastic ("gumi", def_Tablak.Bovitheto) data tables, their display views ne_<table> and their
-- saved row queries ne_<table>_UjSor / ne_<table>_Modosit.
--
-- Tables: int_id, l_id, s_id, o01..oNN as the row dialogs (frm_<table>_k), HallgatoiOsszesito and
-- Osszesitesek write and read them; a04t01 and a04t13 also have sorparid (the s_id of the first row of
-- a row pair, SorTorles deletes and renumbers by it). Codes and counts are INT (Access Long); the
-- averages that OsszesitesekFixGumisorok writes into the fixed row s_id 2 are DOUBLE; names, address
-- parts and the flag texts ('t'/'-', 'igen'/'nem') are TEXT. Counts default to 0 (AdatlapBeszuras
-- inserts only int_id, l_id, s_id for the fixed rows; a03t19 clears o03/o04 of its s_id 2 to NULL).
-- Fixed rows (s_id 1..FixSor): totals in s_id 1 of a03t17/19/20, a04t10, a04t40/41 and s_id 1..3 of
-- a04t03 (rows above 5 are summed), the weighted average fee in s_id 2 of a03t17/19/20.
CREATE TABLE a03t17 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 TEXT, o02 TEXT, o03 INT DEFAULT 0, o04 INT DEFAULT 0, o05 INT DEFAULT 0, o06 DOUBLE DEFAULT 0,
	o07 TEXT, o08 TEXT, o09 TEXT, o10 TEXT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a03t19 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 TEXT, o02 TEXT, o03 INT DEFAULT 0, o04 INT DEFAULT 0, o05 INT DEFAULT 0, o06 INT DEFAULT 0,
	o07 INT DEFAULT 0, o08 DOUBLE DEFAULT 0, o09 INT DEFAULT 0, o10 INT DEFAULT 0, o11 INT DEFAULT 0,
	o12 DOUBLE DEFAULT 0, o13 TEXT, o14 TEXT, o15 TEXT, o16 TEXT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a03t20 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 TEXT, o02 TEXT, o03 INT DEFAULT 0, o04 INT DEFAULT 0, o05 INT DEFAULT 0, o06 DOUBLE DEFAULT 0,
	o07 TEXT, o08 TEXT, o09 TEXT, o10 TEXT,
	PRIMARY KEY (int_id, l_id, s_id));
-- o01 admitted from Sept. 2006 (Hallg_IgenNemTabla), o02 row of the pair (1/2), o03 KepzesTipusok,
-- o04 ProgramTipusok (1/2), o05 Szakok.Sorszam, o06 teacher programme 't'/'-', o07 KepzesSzintek.Azonosito,
-- o08 IdegenNyelvek, o09..o14 years I..VI, o15 total, o16..o27 "of which" counts.
CREATE TABLE a04t01 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 TEXT, o07 INT, o08 INT,
	o09 INT DEFAULT 0, o10 INT DEFAULT 0, o11 INT DEFAULT 0, o12 INT DEFAULT 0, o13 INT DEFAULT 0,
	o14 INT DEFAULT 0, o15 INT DEFAULT 0, o16 INT DEFAULT 0, o17 INT DEFAULT 0, o18 INT DEFAULT 0,
	o19 INT DEFAULT 0, o20 INT DEFAULT 0, o21 INT DEFAULT 0, o22 INT DEFAULT 0, o23 INT DEFAULT 0,
	o24 INT DEFAULT 0, o25 INT DEFAULT 0, o26 INT DEFAULT 0, o27 INT DEFAULT 0,
	sorparid INT DEFAULT 0,
	PRIMARY KEY (int_id, l_id, s_id));
-- o01 field of science (Szakok.Sorszam), o02 PHDfinanszirozasModok (read with a strict (int) cast),
-- o03 admitted from Sept. 2006 (Hallg_IgenNemTabla), o04..o06 years, o07 total, o08..o14 counts.
CREATE TABLE a04t02 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT,
	o04 INT DEFAULT 0, o05 INT DEFAULT 0, o06 INT DEFAULT 0, o07 INT DEFAULT 0, o08 INT DEFAULT 0,
	o09 INT DEFAULT 0, o10 INT DEFAULT 0, o11 INT DEFAULT 0, o12 INT DEFAULT 0, o13 INT DEFAULT 0,
	o14 INT DEFAULT 0,
	PRIMARY KEY (int_id, l_id, s_id));
-- o01 admitted from Sept. 2006 (Hallg_IgenNemTabla 0/1, compared with false/true by the totals),
-- o02 Orszagok.OECDkod (strict (int) cast), o03..o10 levels, o11 total, o12..o15 counts.
CREATE TABLE a04t03 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT,
	o03 INT DEFAULT 0, o04 INT DEFAULT 0, o05 INT DEFAULT 0, o06 INT DEFAULT 0, o07 INT DEFAULT 0,
	o08 INT DEFAULT 0, o09 INT DEFAULT 0, o10 INT DEFAULT 0, o11 INT DEFAULT 0, o12 INT DEFAULT 0,
	o13 INT DEFAULT 0, o14 INT DEFAULT 0, o15 INT DEFAULT 0,
	PRIMARY KEY (int_id, l_id, s_id));
-- o01 IdegenNyelvek, o02 first language learners, o03 second, o04 total, o05 teachers.
CREATE TABLE a04t10 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT DEFAULT 0, o03 INT DEFAULT 0, o04 INT DEFAULT 0, o05 INT DEFAULT 0,
	PRIMARY KEY (int_id, l_id, s_id));
-- o01 = s_id of the row, o02 row of the pair (1/2), o03 degree (Szakok.Sorszam), o04 KepzesSzintek.Azonosito,
-- o05 recognised 'igen'/'nem', o06 teacher programme 't'/'-', o07 final exam, o08 total, o09..o13 counts.
CREATE TABLE a04t13 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 TEXT, o06 TEXT,
	o07 INT DEFAULT 0, o08 INT DEFAULT 0, o09 INT DEFAULT 0, o10 INT DEFAULT 0, o11 INT DEFAULT 0,
	o12 INT DEFAULT 0, o13 INT DEFAULT 0,
	sorparid INT DEFAULT 0,
	PRIMARY KEY (int_id, l_id, s_id));
-- o01 Orszagok.OECDkod (strict (int) cast; a04t40: place of residence, a04t41: of previous studies),
-- o02..o09 levels, o10 total, o11 women, o12 not Hungarian citizens.
CREATE TABLE a04t40 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT,
	o02 INT DEFAULT 0, o03 INT DEFAULT 0, o04 INT DEFAULT 0, o05 INT DEFAULT 0, o06 INT DEFAULT 0,
	o07 INT DEFAULT 0, o08 INT DEFAULT 0, o09 INT DEFAULT 0, o10 INT DEFAULT 0, o11 INT DEFAULT 0,
	o12 INT DEFAULT 0,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t41 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT,
	o02 INT DEFAULT 0, o03 INT DEFAULT 0, o04 INT DEFAULT 0, o05 INT DEFAULT 0, o06 INT DEFAULT 0,
	o07 INT DEFAULT 0, o08 INT DEFAULT 0, o09 INT DEFAULT 0, o10 INT DEFAULT 0, o11 INT DEFAULT 0,
	o12 INT DEFAULT 0,
	PRIMARY KEY (int_id, l_id, s_id));

-- Display views: int_id, l_id, s_id first (the grid reads the current row's ItemArray[0..2]), then
-- o01..oNN under the table's own column names with the codes replaced by their names (a code without
-- a name, e.g. -1 or the empty codes of the fixed rows, shows empty). tbl_GumiTabla selects
-- o<KezdoOszlop>..o<Oszlopok> from them; the print sends "select *" to the report.
CREATE VIEW ne_a03t17 AS
SELECT t.int_id, t.l_id, t.s_id, t.o01, t.o02, t.o03, t.o04, t.o05, t.o06, t.o07, t.o08, t.o09, t.o10
FROM a03t17 AS t;

CREATE VIEW ne_a03t19 AS
SELECT t.int_id, t.l_id, t.s_id, t.o01, t.o02, t.o03, t.o04, t.o05, t.o06, t.o07, t.o08, t.o09, t.o10,
	t.o11, t.o12, t.o13, t.o14, t.o15, t.o16
FROM a03t19 AS t;

CREATE VIEW ne_a03t20 AS
SELECT t.int_id, t.l_id, t.s_id, t.o01, t.o02, t.o03, t.o04, t.o05, t.o06, t.o07, t.o08, t.o09, t.o10
FROM a03t20 AS t;

CREATE VIEW ne_a04t01 AS
SELECT t.int_id, t.l_id, t.s_id, ig.Megnevezes AS o01, t.o02, kt.Megnevezes AS o03, pt.Megnevezes AS o04,
	sz.Szak AS o05, t.o06, ksz.RovNev AS o07, ny.Megnevezes AS o08, t.o09, t.o10, t.o11, t.o12, t.o13,
	t.o14, t.o15, t.o16, t.o17, t.o18, t.o19, t.o20, t.o21, t.o22, t.o23, t.o24, t.o25, t.o26, t.o27,
	t.sorparid
FROM a04t01 AS t
	LEFT JOIN Hallg_IgenNemTabla AS ig ON ig.Azonosito = t.o01
	LEFT JOIN KepzesTipusok AS kt ON kt.Azonosito = t.o03
	LEFT JOIN ProgramTipusok AS pt ON pt.Azonosito = t.o04
	LEFT JOIN Szakok AS sz ON sz.Sorszam = t.o05
	LEFT JOIN KepzesSzintek AS ksz ON ksz.Azonosito = t.o07
	LEFT JOIN IdegenNyelvek AS ny ON ny.Azonosito = t.o08;

CREATE VIEW ne_a04t02 AS
SELECT t.int_id, t.l_id, t.s_id, sz.Szak AS o01, ph.Megnevezes AS o02, ig.Megnevezes AS o03, t.o04, t.o05,
	t.o06, t.o07, t.o08, t.o09, t.o10, t.o11, t.o12, t.o13, t.o14
FROM a04t02 AS t
	LEFT JOIN Szakok AS sz ON sz.Sorszam = t.o01
	LEFT JOIN PHDfinanszirozasModok AS ph ON ph.Azonosito = t.o02
	LEFT JOIN Hallg_IgenNemTabla AS ig ON ig.Azonosito = t.o03;

CREATE VIEW ne_a04t03 AS
SELECT t.int_id, t.l_id, t.s_id, ig.Megnevezes AS o01, o.OrszagNev AS o02, t.o03, t.o04, t.o05, t.o06,
	t.o07, t.o08, t.o09, t.o10, t.o11, t.o12, t.o13, t.o14, t.o15
FROM a04t03 AS t
	LEFT JOIN Hallg_IgenNemTabla AS ig ON ig.Azonosito = t.o01
	LEFT JOIN Orszagok AS o ON o.OECDkod = t.o02;

CREATE VIEW ne_a04t10 AS
SELECT t.int_id, t.l_id, t.s_id, ny.Megnevezes AS o01, t.o02, t.o03, t.o04, t.o05
FROM a04t10 AS t
	LEFT JOIN IdegenNyelvek AS ny ON ny.Azonosito = t.o01;

CREATE VIEW ne_a04t13 AS
SELECT t.int_id, t.l_id, t.s_id, t.o01, t.o02, sz.Vegzettseg AS o03, ksz.RovNev AS o04, t.o05, t.o06,
	t.o07, t.o08, t.o09, t.o10, t.o11, t.o12, t.o13, t.sorparid
FROM a04t13 AS t
	LEFT JOIN Szakok AS sz ON sz.Sorszam = t.o03
	LEFT JOIN KepzesSzintek AS ksz ON ksz.Azonosito = t.o04;

CREATE VIEW ne_a04t40 AS
SELECT t.int_id, t.l_id, t.s_id, o.OrszagNev AS o01, t.o02, t.o03, t.o04, t.o05, t.o06, t.o07, t.o08,
	t.o09, t.o10, t.o11, t.o12
FROM a04t40 AS t
	LEFT JOIN Orszagok AS o ON o.OECDkod = t.o01;

CREATE VIEW ne_a04t41 AS
SELECT t.int_id, t.l_id, t.s_id, o.OrszagNev AS o01, t.o02, t.o03, t.o04, t.o05, t.o06, t.o07, t.o08,
	t.o09, t.o10, t.o11, t.o12
FROM a04t41 AS t
	LEFT JOIN Orszagok AS o ON o.OECDkod = t.o01;

-- Saved row queries, parameters in the order the dialogs add them (p1 int_id, p2 l_id, p3 s_id, then
-- the row's columns; string values are Text, the rest Long). _Modosit updates the row named by p1..p3.
INSERT INTO __procedures (name, params, body) VALUES
('ne_a03t17_UjSor',
 'p1 Long, p2 Long, p3 Long, p4 Text(255), p5 Text(255), p6 Long, p7 Long, p8 Long, p9 Long, p10 Text(255), p11 Text(255), p12 Text(255), p13 Text(255)',
 'INSERT INTO a03t17 (int_id, l_id, s_id, o01, o02, o03, o04, o05, o06, o07, o08, o09, o10) VALUES (p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13)'),
('ne_a03t17_Modosit',
 'p1 Long, p2 Long, p3 Long, p4 Text(255), p5 Text(255), p6 Long, p7 Long, p8 Long, p9 Long, p10 Text(255), p11 Text(255), p12 Text(255), p13 Text(255)',
 'UPDATE a03t17 SET o01 = p4, o02 = p5, o03 = p6, o04 = p7, o05 = p8, o06 = p9, o07 = p10, o08 = p11, o09 = p12, o10 = p13 WHERE int_id = p1 AND l_id = p2 AND s_id = p3'),
('ne_a03t20_UjSor',
 'p1 Long, p2 Long, p3 Long, p4 Text(255), p5 Text(255), p6 Long, p7 Long, p8 Long, p9 Long, p10 Text(255), p11 Text(255), p12 Text(255), p13 Text(255)',
 'INSERT INTO a03t20 (int_id, l_id, s_id, o01, o02, o03, o04, o05, o06, o07, o08, o09, o10) VALUES (p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13)'),
('ne_a03t20_Modosit',
 'p1 Long, p2 Long, p3 Long, p4 Text(255), p5 Text(255), p6 Long, p7 Long, p8 Long, p9 Long, p10 Text(255), p11 Text(255), p12 Text(255), p13 Text(255)',
 'UPDATE a03t20 SET o01 = p4, o02 = p5, o03 = p6, o04 = p7, o05 = p8, o06 = p9, o07 = p10, o08 = p11, o09 = p12, o10 = p13 WHERE int_id = p1 AND l_id = p2 AND s_id = p3'),
('ne_a03t19_UjSor',
 'p1 Long, p2 Long, p3 Long, p4 Text(255), p5 Text(255), p6 Long, p7 Long, p8 Long, p9 Long, p10 Long, p11 Long, p12 Long, p13 Long, p14 Long, p15 Long, p16 Text(255), p17 Text(255), p18 Text(255), p19 Text(255)',
 'INSERT INTO a03t19 (int_id, l_id, s_id, o01, o02, o03, o04, o05, o06, o07, o08, o09, o10, o11, o12, o13, o14, o15, o16) VALUES (p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18, p19)'),
('ne_a03t19_Modosit',
 'p1 Long, p2 Long, p3 Long, p4 Text(255), p5 Text(255), p6 Long, p7 Long, p8 Long, p9 Long, p10 Long, p11 Long, p12 Long, p13 Long, p14 Long, p15 Long, p16 Text(255), p17 Text(255), p18 Text(255), p19 Text(255)',
 'UPDATE a03t19 SET o01 = p4, o02 = p5, o03 = p6, o04 = p7, o05 = p8, o06 = p9, o07 = p10, o08 = p11, o09 = p12, o10 = p13, o11 = p14, o12 = p15, o13 = p16, o14 = p17, o15 = p18, o16 = p19 WHERE int_id = p1 AND l_id = p2 AND s_id = p3'),
('ne_a04t01_UjSor',
 'p1 Long, p2 Long, p3 Long, p4 Long, p5 Long, p6 Long, p7 Long, p8 Long, p9 Text(255), p10 Long, p11 Long, p12 Long, p13 Long, p14 Long, p15 Long, p16 Long, p17 Long, p18 Long, p19 Long, p20 Long, p21 Long, p22 Long, p23 Long, p24 Long, p25 Long, p26 Long, p27 Long, p28 Long, p29 Long, p30 Long, p31 Long',
 'INSERT INTO a04t01 (int_id, l_id, s_id, o01, o02, o03, o04, o05, o06, o07, o08, o09, o10, o11, o12, o13, o14, o15, o16, o17, o18, o19, o20, o21, o22, o23, o24, o25, o26, o27, sorparid) VALUES (p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18, p19, p20, p21, p22, p23, p24, p25, p26, p27, p28, p29, p30, p31)'),
('ne_a04t01_Modosit',
 'p1 Long, p2 Long, p3 Long, p4 Long, p5 Long, p6 Long, p7 Long, p8 Long, p9 Text(255), p10 Long, p11 Long, p12 Long, p13 Long, p14 Long, p15 Long, p16 Long, p17 Long, p18 Long, p19 Long, p20 Long, p21 Long, p22 Long, p23 Long, p24 Long, p25 Long, p26 Long, p27 Long, p28 Long, p29 Long, p30 Long, p31 Long',
 'UPDATE a04t01 SET o01 = p4, o02 = p5, o03 = p6, o04 = p7, o05 = p8, o06 = p9, o07 = p10, o08 = p11, o09 = p12, o10 = p13, o11 = p14, o12 = p15, o13 = p16, o14 = p17, o15 = p18, o16 = p19, o17 = p20, o18 = p21, o19 = p22, o20 = p23, o21 = p24, o22 = p25, o23 = p26, o24 = p27, o25 = p28, o26 = p29, o27 = p30, sorparid = p31 WHERE int_id = p1 AND l_id = p2 AND s_id = p3'),
('ne_a04t02_UjSor',
 'p1 Long, p2 Long, p3 Long, p4 Long, p5 Long, p6 Long, p7 Long, p8 Long, p9 Long, p10 Long, p11 Long, p12 Long, p13 Long, p14 Long, p15 Long, p16 Long, p17 Long',
 'INSERT INTO a04t02 (int_id, l_id, s_id, o01, o02, o03, o04, o05, o06, o07, o08, o09, o10, o11, o12, o13, o14) VALUES (p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17)'),
('ne_a04t02_Modosit',
 'p1 Long, p2 Long, p3 Long, p4 Long, p5 Long, p6 Long, p7 Long, p8 Long, p9 Long, p10 Long, p11 Long, p12 Long, p13 Long, p14 Long, p15 Long, p16 Long, p17 Long',
 'UPDATE a04t02 SET o01 = p4, o02 = p5, o03 = p6, o04 = p7, o05 = p8, o06 = p9, o07 = p10, o08 = p11, o09 = p12, o10 = p13, o11 = p14, o12 = p15, o13 = p16, o14 = p17 WHERE int_id = p1 AND l_id = p2 AND s_id = p3'),
('ne_a04t03_UjSor',
 'p1 Long, p2 Long, p3 Long, p4 Long, p5 Long, p6 Long, p7 Long, p8 Long, p9 Long, p10 Long, p11 Long, p12 Long, p13 Long, p14 Long, p15 Long, p16 Long, p17 Long, p18 Long',
 'INSERT INTO a04t03 (int_id, l_id, s_id, o01, o02, o03, o04, o05, o06, o07, o08, o09, o10, o11, o12, o13, o14, o15) VALUES (p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18)'),
('ne_a04t03_Modosit',
 'p1 Long, p2 Long, p3 Long, p4 Long, p5 Long, p6 Long, p7 Long, p8 Long, p9 Long, p10 Long, p11 Long, p12 Long, p13 Long, p14 Long, p15 Long, p16 Long, p17 Long, p18 Long',
 'UPDATE a04t03 SET o01 = p4, o02 = p5, o03 = p6, o04 = p7, o05 = p8, o06 = p9, o07 = p10, o08 = p11, o09 = p12, o10 = p13, o11 = p14, o12 = p15, o13 = p16, o14 = p17, o15 = p18 WHERE int_id = p1 AND l_id = p2 AND s_id = p3'),
('ne_a04t10_UjSor',
 'p1 Long, p2 Long, p3 Long, p4 Long, p5 Long, p6 Long, p7 Long, p8 Long',
 'INSERT INTO a04t10 (int_id, l_id, s_id, o01, o02, o03, o04, o05) VALUES (p1, p2, p3, p4, p5, p6, p7, p8)'),
('ne_a04t10_Modosit',
 'p1 Long, p2 Long, p3 Long, p4 Long, p5 Long, p6 Long, p7 Long, p8 Long',
 'UPDATE a04t10 SET o01 = p4, o02 = p5, o03 = p6, o04 = p7, o05 = p8 WHERE int_id = p1 AND l_id = p2 AND s_id = p3'),
('ne_a04t13_UjSor',
 'p1 Long, p2 Long, p3 Long, p4 Long, p5 Long, p6 Long, p7 Long, p8 Text(255), p9 Text(255), p10 Long, p11 Long, p12 Long, p13 Long, p14 Long, p15 Long, p16 Long, p17 Long',
 'INSERT INTO a04t13 (int_id, l_id, s_id, o01, o02, o03, o04, o05, o06, o07, o08, o09, o10, o11, o12, o13, sorparid) VALUES (p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17)'),
('ne_a04t13_Modosit',
 'p1 Long, p2 Long, p3 Long, p4 Long, p5 Long, p6 Long, p7 Long, p8 Text(255), p9 Text(255), p10 Long, p11 Long, p12 Long, p13 Long, p14 Long, p15 Long, p16 Long, p17 Long',
 'UPDATE a04t13 SET o01 = p4, o02 = p5, o03 = p6, o04 = p7, o05 = p8, o06 = p9, o07 = p10, o08 = p11, o09 = p12, o10 = p13, o11 = p14, o12 = p15, o13 = p16, sorparid = p17 WHERE int_id = p1 AND l_id = p2 AND s_id = p3'),
('ne_a04t40_UjSor',
 'p1 Long, p2 Long, p3 Long, p4 Long, p5 Long, p6 Long, p7 Long, p8 Long, p9 Long, p10 Long, p11 Long, p12 Long, p13 Long, p14 Long, p15 Long',
 'INSERT INTO a04t40 (int_id, l_id, s_id, o01, o02, o03, o04, o05, o06, o07, o08, o09, o10, o11, o12) VALUES (p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15)'),
('ne_a04t40_Modosit',
 'p1 Long, p2 Long, p3 Long, p4 Long, p5 Long, p6 Long, p7 Long, p8 Long, p9 Long, p10 Long, p11 Long, p12 Long, p13 Long, p14 Long, p15 Long',
 'UPDATE a04t40 SET o01 = p4, o02 = p5, o03 = p6, o04 = p7, o05 = p8, o06 = p9, o07 = p10, o08 = p11, o09 = p12, o10 = p13, o11 = p14, o12 = p15 WHERE int_id = p1 AND l_id = p2 AND s_id = p3'),
('ne_a04t41_UjSor',
 'p1 Long, p2 Long, p3 Long, p4 Long, p5 Long, p6 Long, p7 Long, p8 Long, p9 Long, p10 Long, p11 Long, p12 Long, p13 Long, p14 Long, p15 Long',
 'INSERT INTO a04t41 (int_id, l_id, s_id, o01, o02, o03, o04, o05, o06, o07, o08, o09, o10, o11, o12) VALUES (p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15)'),
('ne_a04t41_Modosit',
 'p1 Long, p2 Long, p3 Long, p4 Long, p5 Long, p6 Long, p7 Long, p8 Long, p9 Long, p10 Long, p11 Long, p12 Long, p13 Long, p14 Long, p15 Long',
 'UPDATE a04t41 SET o01 = p4, o02 = p5, o03 = p6, o04 = p7, o05 = p8, o06 = p9, o07 = p10, o08 = p11, o09 = p12, o10 = p13, o11 = p14, o12 = p15 WHERE int_id = p1 AND l_id = p2 AND s_id = p3');
