-- def_Tablak: the dictionary of sheets and tables.
-- TablaSzerkezet: 1 sheet table (int_id, l_id, kapcs1), 2 data grid table (int_id, l_id, s_id, oNN; fixed,
-- or elastic when Bovitheto), 3 other per-sheet table (megjegyzes), 5 exported whole (mentve),
-- 6 intezmenyek, 7 never exported nor deleted (the print halves of the a04t04 tables).
-- ID order: mentve first (the TRN import reads inDs.Tables[1] as the sheet table, Tables[0] being the
-- always present mentve row), then the five sheet tables, then the data tables of each sheet type
-- (LapTipKod*100+n), so for every LapTipKod the sheet table has the lowest ID (AdatlapBeszuras forces
-- l_id 1 on sta1int before the data rows are inserted).
-- Fixed tables: rows s_id KezdoSor..Sorok are inserted with the sheet; KezdoSor and KezdoOszlop are 1
-- except for the three _ö tables, which show only the columns summed from their elastic table, and the
-- second print halves (FixOszlop = KezdoOszlop-1 then keeps the header width to the shown columns).
-- Row counts follow the row indexes Osszesitesek reads and writes: a01t24/a02t22/a03t26 34 (the
-- (int) sums over rows 1-34), a03t15 6 (s_id 1, 2, 4, 6 summed), a03t18 12, a04t01_ö 22, a04t02_ö 9,
-- a04t04 19, a04t05 19, a04t06 24, a04t08 25, a04t12 5, a04t13_ö 9 (KepzesSzintek rows 1-8),
-- a04t14/28..35 18 (row 18 written, rows 1-16 read by a04t37), a04t37 16.
-- Elastic tables (Bovitheto): s_id 1..Sorok-1 are inserted with the sheet as fixed rows (FixSor), data
-- rows follow; FixOszlop 1 (o01 stays on the left), SorSzamlalo shows the row counter.
-- Every layout column is non-NULL with the type the code casts to (NyomtatasiNagyitas float, the flags
-- bool, the rest int); the defaults are the plain layout. SorMagassag 17 is the row height Mono's
-- DataGrid draws, so the row labels stay level with the grid rows.
CREATE TABLE def_Tablak (
	ID INT NOT NULL PRIMARY KEY,
	TablaNev TEXT NOT NULL UNIQUE,
	TablaFelirat TEXT NOT NULL,
	LapTipKod INT NOT NULL DEFAULT 0,
	TablaSzerkezet INT NOT NULL,
	KezdoSor INT NOT NULL DEFAULT 1,
	KezdoOszlop INT NOT NULL DEFAULT 1,
	Sorok INT NOT NULL DEFAULT 0,
	Oszlopok INT NOT NULL DEFAULT 0,
	FixSor INT NOT NULL DEFAULT 0,
	FixOszlop INT NOT NULL DEFAULT 0,
	Bovitheto BIT NOT NULL DEFAULT 0,
	Irasvedett BIT NOT NULL DEFAULT 0,
	SorSzamlalo BIT NOT NULL DEFAULT 0,
	FixOszlopFejlec BIT NOT NULL DEFAULT 0,
	NyomtatasiPozicio INT NOT NULL DEFAULT 1,
	NyomtatasiNagyitas REAL NOT NULL DEFAULT 1,
	OszlopSzelesseg INT NOT NULL DEFAULT 50,
	SorMagassag INT NOT NULL DEFAULT 17,
	oldalGridOszlopSzelesseg INT NOT NULL DEFAULT 60,
	fejGridSorMagassag INT NOT NULL DEFAULT 30,
	OsszSorrend INT NOT NULL DEFAULT 0
);

-- Tables outside the sheets.
INSERT INTO def_Tablak (ID, TablaNev, TablaFelirat, TablaSzerkezet) VALUES
	(1, 'mentve', 'Mentés adatai', 5),
	(800, 'megjegyzes', 'Megjegyzések', 3),
	(900, 'intezmenyek', 'Intézmények', 6);

-- Sheet tables.
INSERT INTO def_Tablak (ID, TablaNev, TablaFelirat, LapTipKod, TablaSzerkezet) VALUES
	(10, 'sta1int', 'Intézmény', 1, 1),
	(20, 'sta2kar', 'Kar', 2, 1),
	(30, 'sta3kep', 'Képzési hely', 3, 1),
	(40, 'sta4tag', 'Tagozat', 4, 1),
	(50, 'sta4tagokl', 'Tagozat (okleveles)', 5, 1);

-- Fixed data tables (read-only ones are filled entirely by Osszesitesek).
INSERT INTO def_Tablak (ID, TablaNev, TablaFelirat, LapTipKod, TablaSzerkezet, Sorok, Oszlopok,
		KezdoOszlop, FixOszlop, Irasvedett, FixOszlopFejlec, OsszSorrend) VALUES
	(101, 'a01t24_e', 'a01t24_e (osztatlan képzés)', 1, 2, 34, 9, 1, 0, 1, 1, 10),
	(102, 'a01t24_u', 'a01t24_u (osztott képzés)', 1, 2, 34, 9, 1, 0, 1, 1, 11),
	(103, 'a01t24', 'a01t24', 1, 2, 34, 9, 1, 0, 1, 1, 12),
	(104, 'a01t25', 'a01t25', 1, 2, 4, 2, 1, 0, 1, 1, 20),
	(105, 'a01t34', 'a01t34', 1, 2, 1, 6, 1, 0, 1, 1, 21),
	(201, 'a02t22_e', 'a02t22_e (osztatlan képzés)', 2, 2, 34, 9, 1, 0, 1, 1, 10),
	(202, 'a02t22_u', 'a02t22_u (osztott képzés)', 2, 2, 34, 9, 1, 0, 1, 1, 11),
	(203, 'a02t22', 'a02t22', 2, 2, 34, 9, 1, 0, 1, 1, 12),
	(204, 'a02t23', 'a02t23', 2, 2, 4, 2, 1, 0, 1, 1, 20),
	(205, 'a02t36', 'a02t36', 2, 2, 1, 6, 1, 0, 1, 1, 21),
	(304, 'a03t15', 'a03t15', 3, 2, 6, 18, 1, 0, 0, 1, 20),
	(305, 'a03t16', 'a03t16', 3, 2, 5, 4, 1, 0, 0, 1, 21),
	(306, 'a03t38', 'a03t38', 3, 2, 1, 6, 1, 0, 0, 1, 22),
	(307, 'a03t39', 'a03t39', 3, 2, 6, 8, 1, 0, 0, 1, 23),
	(308, 'a03t18', 'a03t18', 3, 2, 12, 3, 1, 0, 0, 1, 30),
	(309, 'a03t27', 'a03t27', 3, 2, 4, 2, 1, 0, 1, 1, 31),
	(310, 'a03t26_e', 'a03t26_e (osztatlan képzés)', 3, 2, 34, 9, 1, 0, 1, 1, 40),
	(311, 'a03t26_u', 'a03t26_u (osztott képzés)', 3, 2, 34, 9, 1, 0, 1, 1, 41),
	(312, 'a03t26', 'a03t26', 3, 2, 34, 9, 1, 0, 1, 1, 42),
	(407, 'a04t01_ö', 'a04t01_ö (a04t01 összesítő)', 4, 2, 22, 27, 9, 8, 1, 1, 20),
	(408, 'a04t02_ö', 'a04t02_ö (a04t02 összesítő)', 4, 2, 9, 14, 4, 3, 1, 1, 21),
	(409, 'a04t04_e', 'a04t04_e (osztatlan képzés)', 4, 2, 19, 30, 1, 0, 0, 1, 30),
	(410, 'a04t04_u', 'a04t04_u (osztott képzés)', 4, 2, 19, 30, 1, 0, 0, 1, 31),
	(411, 'a04t04', 'a04t04', 4, 2, 19, 30, 1, 0, 1, 1, 32),
	(412, 'a04t05', 'a04t05', 4, 2, 19, 5, 1, 0, 0, 1, 33),
	(413, 'a04t06', 'a04t06', 4, 2, 24, 14, 1, 0, 0, 1, 34),
	(414, 'a04t08_e', 'a04t08_e (osztatlan képzés)', 4, 2, 25, 9, 1, 0, 0, 1, 40),
	(415, 'a04t08_u', 'a04t08_u (osztott képzés)', 4, 2, 25, 9, 1, 0, 0, 1, 41),
	(416, 'a04t08', 'a04t08', 4, 2, 25, 9, 1, 0, 1, 1, 42),
	(417, 'a04t09', 'a04t09', 4, 2, 5, 5, 1, 0, 0, 1, 43),
	(418, 'a04t11', 'a04t11', 4, 2, 10, 8, 1, 0, 0, 1, 44),
	(419, 'a04t12', 'a04t12', 4, 2, 5, 9, 1, 0, 0, 1, 45),
	(502, 'a04t13_ö', 'a04t13_ö (a04t13 összesítő)', 5, 2, 9, 13, 7, 6, 1, 1, 20),
	(503, 'a04t14', 'a04t14', 5, 2, 18, 4, 1, 0, 0, 1, 30),
	(504, 'a04t28', 'a04t28', 5, 2, 18, 8, 1, 0, 0, 1, 31),
	(505, 'a04t29', 'a04t29', 5, 2, 18, 8, 1, 0, 0, 1, 32),
	(506, 'a04t30', 'a04t30', 5, 2, 18, 2, 1, 0, 0, 1, 33),
	(507, 'a04t31', 'a04t31', 5, 2, 18, 3, 1, 0, 0, 1, 34),
	(508, 'a04t32', 'a04t32', 5, 2, 18, 2, 1, 0, 0, 1, 35),
	(509, 'a04t33', 'a04t33', 5, 2, 18, 4, 1, 0, 0, 1, 36),
	(510, 'a04t35', 'a04t35', 5, 2, 18, 4, 1, 0, 0, 1, 37),
	(511, 'a04t37', 'a04t37', 5, 2, 16, 16, 1, 0, 1, 1, 40);

-- Elastic data tables: their fixed rows are totals (s_id 1 of a03t17/19/20, a04t10, a04t40/41;
-- 1..3 of a04t03) and the weighted averages (s_id 2 of a03t17/19/20), see OsszesitesekFixGumisorok.
INSERT INTO def_Tablak (ID, TablaNev, TablaFelirat, LapTipKod, TablaSzerkezet, Sorok, Oszlopok, FixSor,
		FixOszlop, Bovitheto, SorSzamlalo, oldalGridOszlopSzelesseg, OsszSorrend) VALUES
	(301, 'a03t17', 'a03t17', 3, 2, 3, 10, 2, 1, 1, 1, 50, 10),
	(302, 'a03t19', 'a03t19', 3, 2, 3, 16, 2, 1, 1, 1, 50, 11),
	(303, 'a03t20', 'a03t20', 3, 2, 3, 10, 2, 1, 1, 1, 50, 12),
	(401, 'a04t01', 'a04t01', 4, 2, 1, 27, 0, 1, 1, 1, 50, 10),
	(402, 'a04t02', 'a04t02', 4, 2, 1, 14, 0, 1, 1, 1, 50, 11),
	(403, 'a04t03', 'a04t03', 4, 2, 6, 15, 5, 1, 1, 1, 50, 12),
	(404, 'a04t10', 'a04t10', 4, 2, 2, 5, 1, 1, 1, 1, 50, 13),
	(405, 'a04t40', 'a04t40', 4, 2, 2, 12, 1, 1, 1, 1, 50, 14),
	(406, 'a04t41', 'a04t41', 4, 2, 2, 12, 1, 1, 1, 1, 50, 15),
	(501, 'a04t13', 'a04t13', 5, 2, 1, 13, 0, 1, 1, 1, 50, 10);

-- The two print halves of each a04t04 table (views in wtb_2_1_adattablak.sql).
INSERT INTO def_Tablak (ID, TablaNev, TablaFelirat, LapTipKod, TablaSzerkezet, Sorok, Oszlopok,
		KezdoOszlop, FixOszlop, Irasvedett, FixOszlopFejlec) VALUES
	(951, 'a04t04a', 'a04t04 (1. rész)', 4, 7, 19, 15, 1, 0, 1, 1),
	(952, 'a04t04b', 'a04t04 (2. rész)', 4, 7, 19, 30, 16, 15, 1, 1),
	(953, 'a04t04_ea', 'a04t04_e (osztatlan képzés, 1. rész)', 4, 7, 19, 15, 1, 0, 1, 1),
	(954, 'a04t04_eb', 'a04t04_e (osztatlan képzés, 2. rész)', 4, 7, 19, 30, 16, 15, 1, 1),
	(955, 'a04t04_ua', 'a04t04_u (osztott képzés, 1. rész)', 4, 7, 19, 15, 1, 0, 1, 1),
	(956, 'a04t04_ub', 'a04t04_u (osztott képzés, 2. rész)', 4, 7, 19, 30, 16, 15, 1, 1);

-- Narrow fixed tables get a wider row label column, so that the window holds the button row (six
-- 80-pixel buttons with gaps, 510 pixels) under the grid.
UPDATE def_Tablak SET oldalGridOszlopSzelesseg = 480 - (Oszlopok - KezdoOszlop + 1) * OszlopSzelesseg
	WHERE TablaSzerkezet IN (2, 7) AND Bovitheto = 0 AND (Oszlopok - KezdoOszlop + 1) * OszlopSzelesseg < 420;

-- Wide tables print in landscape, the widest ones smaller.
UPDATE def_Tablak SET NyomtatasiPozicio = 2
	WHERE TablaSzerkezet IN (2, 7) AND Oszlopok - KezdoOszlop + 1 > 10;
UPDATE def_Tablak SET NyomtatasiNagyitas = 0.7
	WHERE TablaSzerkezet IN (2, 7) AND Oszlopok - KezdoOszlop + 1 > 16;
