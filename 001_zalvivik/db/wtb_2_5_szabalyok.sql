-- def_CalcMezok: computed cells of the fixed grids (Osszesitesek.UrlapCalcMezok). Mezo is the target
-- 'sRRoCC'; Keplet a comma list of '+sRRoCC' / '-sRRoCC' / '/sRRoCC' (divide the value so far).
-- OszlopCalc false: computed live while typing and in the database pass; true: only in the database
-- pass (on opening the table, on checks). Evaluated in MezoSorrend order.
CREATE TABLE def_CalcMezok (
	TablaNev TEXT NOT NULL,
	Mezo TEXT NOT NULL,
	Keplet TEXT NOT NULL,
	OszlopCalc BIT NOT NULL DEFAULT 0,
	MezoSorrend INT NOT NULL DEFAULT 0,
	PRIMARY KEY (TablaNev, Mezo)
);

-- a03t15: row 6 is the total of rows 1, 2 and 4 (the rows the sheet totals a01t25/a02t23/a03t27 take).
WITH RECURSIVE szam(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM szam WHERE n < 18)
INSERT INTO def_CalcMezok (TablaNev, Mezo, Keplet, OszlopCalc, MezoSorrend)
SELECT 'a03t15', printf('s06o%02d', n), printf('+s01o%02d,+s02o%02d,+s04o%02d', n, n, n), 0, 1 FROM szam;

-- a03t16: o03 = o01 + o02 in every row, row 5 = rows 1..4, o04 = o02 / o01 (database pass only).
WITH RECURSIVE szam(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM szam WHERE n < 4)
INSERT INTO def_CalcMezok (TablaNev, Mezo, Keplet, OszlopCalc, MezoSorrend)
SELECT 'a03t16', printf('s%02do03', n), printf('+s%02do01,+s%02do02', n, n), 0, 1 FROM szam
UNION ALL
SELECT 'a03t16', printf('s05o%02d', n), printf('+s01o%02d,+s02o%02d,+s03o%02d,+s04o%02d', n, n, n, n), 0, 2
FROM szam WHERE n <= 2;
INSERT INTO def_CalcMezok (TablaNev, Mezo, Keplet, OszlopCalc, MezoSorrend)
	VALUES ('a03t16', 's05o03', '+s05o01,+s05o02', 0, 3);
WITH RECURSIVE szam(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM szam WHERE n < 5)
INSERT INTO def_CalcMezok (TablaNev, Mezo, Keplet, OszlopCalc, MezoSorrend)
SELECT 'a03t16', printf('s%02do04', n), printf('+s%02do02,/s%02do01', n, n), 1, 4 FROM szam;

-- a04t12: o01 is the total of o02..o09 in every row.
WITH RECURSIVE szam(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM szam WHERE n < 9),
sor(r) AS (SELECT 1 UNION ALL SELECT r + 1 FROM sor WHERE r < 5)
INSERT INTO def_CalcMezok (TablaNev, Mezo, Keplet, OszlopCalc, MezoSorrend)
SELECT 'a04t12', printf('s%02do01', r),
	(SELECT group_concat(printf('+s%02do%02d', r, n), ',') FROM szam WHERE n >= 2), 0, 1
FROM sor;

-- def_TablaKapcsolatok: tables that may not be open at the same time, because saving one recomputes
-- the other (the base table of an _e/_u pair; the _ö total of an elastic table).
CREATE TABLE def_TablaKapcsolatok (
	Tabla1 TEXT NOT NULL,
	Tabla2 TEXT NOT NULL,
	PRIMARY KEY (Tabla1, Tabla2)
);
INSERT INTO def_TablaKapcsolatok (Tabla1, Tabla2) VALUES
	('a01t24', 'a01t24_e'), ('a01t24', 'a01t24_u'),
	('a02t22', 'a02t22_e'), ('a02t22', 'a02t22_u'),
	('a03t26', 'a03t26_e'), ('a03t26', 'a03t26_u'),
	('a04t04', 'a04t04_e'), ('a04t04', 'a04t04_u'),
	('a04t08', 'a04t08_e'), ('a04t08', 'a04t08_u'),
	('a04t01', 'a04t01_ö'), ('a04t02', 'a04t02_ö'), ('a04t13', 'a04t13_ö');

-- def_OsszesitoMezok: totals stored as SQL (*I* institution, *L* sheet, *G* child sheets); read only by
-- Osszesitesek.OsszesitesSQLek, which nothing calls. No rows.
CREATE TABLE def_OsszesitoMezok (
	TablaNev TEXT,
	SQLForras TEXT,
	SQLCel TEXT,
	OsszSorrend INT,
	CsereGyerekLapKod BIT,
	LapTipKod INT,
	TablaSorrend INT
);

-- def_HdefGlob: checks stored as SQL (Ellenorzes/GlobHiba.cs). Each returns int_id, lapok, bal, jobb,
-- valami; the upper-case WHERE appears once and ends the statement, because a sheet check turns it
-- into "WHERE (...) and (<LapNev>.l_id=N)". Allitas: an assertion, no row is the error; otherwise
-- every row is an error. LapNev 'GLOB' runs only in the full check (Vizsgálat / Teljes). ValtY: the
-- check runs once per item, *y* / *yy* (two digits) replaced by it. Kritikus errors block the handover.
CREATE TABLE def_HdefGlob (
	ID TEXT NOT NULL PRIMARY KEY,
	LapNev TEXT,
	ErintettTablak TEXT,
	ValtY TEXT,
	ValtY2 TEXT,
	SQLParancs TEXT,
	Allitas BIT NOT NULL DEFAULT 0,
	Kritikus BIT NOT NULL DEFAULT 0,
	HibaUzenet TEXT,
	Verzio TINYINT
);
INSERT INTO def_HdefGlob (ID, LapNev, ErintettTablak, ValtY, ValtY2, SQLParancs, Allitas, Kritikus, HibaUzenet, Verzio) VALUES
-- every row of a03t15 whose o02 exceeds o01
	('0001', 'a03t15', 'a03t15', '', '',
	'SELECT a03t15.int_id, a03t15.l_id AS lapok, ''(15,''+CStr([a03t15].[s_id])+'',2)'' AS bal, ''(15,''+CStr([a03t15].[s_id])+'',1)'' AS jobb, '''' AS valami FROM a03t15 WHERE (a03t15.o02>a03t15.o01)',
	0, 1, 'Hiba! BAL értéke legfeljebb JOBB értéke legyen!', 1),
-- once per column o02..o05 of a03t39: no row may exceed its o01
	('0002', 'a03t39', 'a03t39', '2,3,4,5', '',
	'SELECT a03t39.int_id, a03t39.l_id AS lapok, ''(39,''+CStr([a03t39].[s_id])+'',*y*)'' AS bal, ''(39,''+CStr([a03t39].[s_id])+'',1)'' AS jobb, '''' AS valami FROM a03t39 WHERE (a03t39.o*yy*>a03t39.o01)',
	0, 0, 'Figyelmeztetés! BAL értéke nem lehet nagyobb JOBB értékénél.', 1),
-- assertion: the checked sheet (a row of LajstromUnion, named a03t16 for the sheet filter) has no a03t16
-- row whose o02 exceeds o01; the table and sheet checks find it (unfiltered, in the full check, any
-- sheet without such a row satisfies the assertion)
	('0003', 'a03t16', 'a03t16', '', '',
	'SELECT a03t16.int_id, a03t16.l_id AS lapok, '''' AS bal, '''' AS jobb, '''' AS valami FROM LajstromUnion AS a03t16 WHERE (NOT EXISTS (SELECT * FROM a03t16 AS t where t.int_id=a03t16.int_id AND t.l_id=a03t16.l_id AND t.o02>t.o01))',
	1, 1, 'Hiba! Az a03t16 táblában a 2. oszlop értéke egyik sorban sem lehet nagyobb az 1. oszlopénál.', 1),
-- global: a03t38 o01 may not exceed the a03t15 total (row 6, o01) of the same sheet
	('0004', 'GLOB', 'a03t38,a03t15', '', '',
	'SELECT a03t38.int_id, a03t38.l_id AS lapok, ''(38,1,1)'' AS bal, ''(15,6,1)'' AS jobb, CStr([a03t38].[o01]) AS valami FROM a03t38 INNER JOIN a03t15 ON (a03t38.int_id=a03t15.int_id) AND (a03t38.l_id=a03t15.l_id) WHERE (a03t38.s_id=1 AND a03t15.s_id=6 AND a03t38.o01>a03t15.o01)',
	0, 0, 'Figyelmeztetés! BAL értéke (VALAMI) nem lehet nagyobb JOBB értékénél.', 1);
