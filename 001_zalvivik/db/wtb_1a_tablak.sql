-- zalvivik.wtb: program tables, reference (lookup) tables, sheet tables and student tables.
-- Column types follow the stand-in's rule (INT = Long, SMALLINT = Short, BIT = Yes/No, ...), so that
-- the values come back with the .NET types the code casts them to. Seed rows: wtb_1b_torzsadatok.sql;
-- the tables shared with the student file: kozos_1a_tablak.sql.

-- ---------------------------------------------------------------------------------------------
-- Program tables
-- ---------------------------------------------------------------------------------------------

-- Program settings: exactly one row (PrgParameterek reads Rows[0], saves it through AdatMentes).
CREATE TABLE Parameterek (
	TechnikaiID SMALLINT NOT NULL PRIMARY KEY,
	AutoVizsgalat BIT NOT NULL DEFAULT 1,
	AutMentes BIT NOT NULL DEFAULT 0,
	Eszkoztar BIT NOT NULL DEFAULT 1,
	szin_UrlapHatter TEXT(6) NOT NULL,
	szin_UrlapFelirat TEXT(6) NOT NULL,
	szin_FejlecHatter TEXT(6) NOT NULL,
	szin_CellaHatter TEXT(6) NOT NULL,
	szin_CellaOsszesito TEXT(6) NOT NULL,
	szin_CellaTiltott TEXT(6) NOT NULL,
	szin_GridAktSorHatter TEXT(6) NOT NULL,
	szin_GridAktSorFelirat TEXT(6) NOT NULL,
	Szin_GombHatter TEXT(6) NOT NULL,
	Szin_GombFelirat TEXT(6) NOT NULL,
	NyomtNagyitasSzazalek SMALLINT NOT NULL DEFAULT 100,
	teszt INT NOT NULL DEFAULT 0,
	ver_wtb TEXT(20)
);

-- Save/version record of the institution (one row, inserted with the sta1int sheet).
-- Tipus: kind of the last save, 1 = biztonsági mentés, 2 = trn, 3 = sta, 4 = okl (kod.cs).
CREATE TABLE mentve (
	int_id INT NOT NULL,
	ment_dat DATETIME,
	beiro TEXT(50),
	ver TEXT(20),
	ver_wtb TEXT(20),
	Tipus INT
);

-- Output of the checks (filled by ne_HibalistaMentes, emptied with "delete * from hibalista").
CREATE TABLE hibalista (
	HibaKod TEXT(10),
	Kritikus BIT NOT NULL DEFAULT 0,
	int_id INT,
	Lapok TEXT(255),
	MezoLista TEXT(255),
	ErintettTablak TEXT(255),
	HibaLeiras TEXT
);

-- Comments on cells (frm_Megjegyzes). cella = <table>sNNoNN.
CREATE TABLE megjegyzes (
	int_id INT NOT NULL,
	l_id INT NOT NULL,
	cella TEXT(50) NOT NULL,
	ertek TEXT(255),
	kieg TEXT(255)
);

-- ---------------------------------------------------------------------------------------------
-- Reference tables (the ones the student file has too are in kozos_1a_tablak.sql). Combo queries
-- read "Azonosito AS Ertek" into Cbx_int (INT) or Cbx_short (SMALLINT); -1 is the "not filled"
-- value of the student data.
-- ---------------------------------------------------------------------------------------------

-- Training levels; RovNev is the letter in Szakok.KepzesSzint.
CREATE TABLE KepzesSzintek (
	Azonosito INT NOT NULL PRIMARY KEY,
	RovNev TEXT(1) COLLATE NOCASE NOT NULL,
	Megnevezes TEXT(100) NOT NULL
);

-- Positions offered on sta1int (a01g02c02) and sta2kar (a02g02c02); the text is stored.
CREATE TABLE intvezbeosztasok (
	azonosito INT NOT NULL PRIMARY KEY,
	megnevezes TEXT(100) NOT NULL
);

CREATE TABLE karivezbeosztasok (
	azonosito INT NOT NULL PRIMARY KEY,
	megnevezes TEXT(100) NOT NULL
);

-- ---------------------------------------------------------------------------------------------
-- Sheet tables (def_Tablak.TablaSzerkezet = 1). l_id is global over the five tables, kapcs1 is
-- the parent sheet. tbl_StaAlap.AdatMentes writes '' into every NULL column, so only text
-- columns may be NULL.
-- ---------------------------------------------------------------------------------------------

CREATE TABLE sta1int (
	int_id INT NOT NULL,
	l_id INT NOT NULL,
	kapcs1 INT NOT NULL DEFAULT 0,
	a01g02c01 TEXT(255),
	a01g02c02 TEXT(255),
	a01g02c03 TEXT(255),
	a01g02c04 TEXT(255),
	a01g02c05 TEXT(255),
	a01g02c06 TEXT(255),
	Ellenorizve BIT NOT NULL DEFAULT 0,
	Hiba BIT NOT NULL DEFAULT 0,
	PRIMARY KEY (int_id, l_id)
);

CREATE TABLE sta2kar (
	int_id INT NOT NULL,
	l_id INT NOT NULL,
	kapcs1 INT NOT NULL DEFAULT 0,
	a02g01c01 INT NOT NULL DEFAULT 0,
	a02g02c01 TEXT(255),
	a02g02c02 TEXT(255),
	a02g02c03 TEXT(255),
	a02g02c04 TEXT(255),
	a02g02c05 TEXT(255),
	a02g02c06 TEXT(255),
	Ellenorizve BIT NOT NULL DEFAULT 0,
	Hiba BIT NOT NULL DEFAULT 0,
	PRIMARY KEY (int_id, l_id)
);

CREATE TABLE sta3kep (
	int_id INT NOT NULL,
	l_id INT NOT NULL,
	kapcs1 INT NOT NULL DEFAULT 0,
	a03g01c01 INT NOT NULL DEFAULT 0,
	a03g02c01 INT NOT NULL DEFAULT 0,
	a03g02c02 TEXT(255),
	a03g02c03 TEXT(255),
	a03g02c04 TEXT(255),
	a03g02c05 TEXT(255),
	a03g02c06 TEXT(255),
	a03g02c07 TEXT(255),
	a03g02c08 TEXT(255),
	a03g02c09 TEXT(255),
	a03g03c01 TEXT(255),
	a03g03c02 TEXT(255),
	a03g03c03 TEXT(255),
	a03g03c04 TEXT(255),
	a03g03c05 TEXT(255),
	a03g03c06 TEXT(255),
	Ellenorizve BIT NOT NULL DEFAULT 0,
	Hiba BIT NOT NULL DEFAULT 0,
	PRIMARY KEY (int_id, l_id)
);

CREATE TABLE sta4tag (
	int_id INT NOT NULL,
	l_id INT NOT NULL,
	kapcs1 INT NOT NULL DEFAULT 0,
	a04g01c01 INT NOT NULL DEFAULT 0,
	a04g01c02 INT NOT NULL DEFAULT 0,
	a04g02c01 INT NOT NULL DEFAULT 0,
	Ellenorizve BIT NOT NULL DEFAULT 0,
	Hiba BIT NOT NULL DEFAULT 0,
	PRIMARY KEY (int_id, l_id)
);

CREATE TABLE sta4tagokl (
	int_id INT NOT NULL,
	l_id INT NOT NULL,
	kapcs1 INT NOT NULL DEFAULT 0,
	a04g01c01 INT NOT NULL DEFAULT 0,
	a04g01c02 INT NOT NULL DEFAULT 0,
	a04g02c01 INT NOT NULL DEFAULT 0,
	Ellenorizve BIT NOT NULL DEFAULT 0,
	Hiba BIT NOT NULL DEFAULT 0,
	PRIMARY KEY (int_id, l_id)
);

-- Field rules of the controls on the five sheet forms, read through the view ne_tip_stamezok.
CREATE TABLE tip_stamezok (
	LapTipKod INT NOT NULL,
	VezElemNev TEXT(50) NOT NULL,
	Engedelyezett BIT NOT NULL DEFAULT 1,
	Kotelezo BIT NOT NULL DEFAULT 0,
	Tipus SMALLINT NOT NULL,
	MinErtek INT NOT NULL DEFAULT 0,
	MaxErtek INT NOT NULL DEFAULT 0,
	MezoLeiras TEXT(255) NOT NULL,
	PRIMARY KEY (LapTipKod, VezElemNev)
);

-- ---------------------------------------------------------------------------------------------
-- Student data (the tables themselves are in kozos_1a_tablak.sql, shared with the student file).
-- ---------------------------------------------------------------------------------------------

-- Field rules of the student forms. VezElemNev = control name <prefix>_<column>; UrlapNev joins
-- tip_HallgatoUrlapok.poz (ert = title of the form). Tipus 3 = Cbx_int where 0 means empty.
CREATE TABLE tip_Hallgatok (
	VezElemNev TEXT(50) NOT NULL PRIMARY KEY,
	UrlapNev INT NOT NULL,
	Engedelyezett BIT NOT NULL DEFAULT 1,
	Kotelezo BIT NOT NULL DEFAULT 0,
	Tipus SMALLINT NOT NULL,
	ValodiNev TEXT(255) NOT NULL
);

CREATE TABLE tip_HallgatoVegzettsegek (
	VezElemNev TEXT(50) NOT NULL PRIMARY KEY,
	UrlapNev INT NOT NULL,
	Engedelyezett BIT NOT NULL DEFAULT 1,
	Kotelezo BIT NOT NULL DEFAULT 0,
	Tipus SMALLINT NOT NULL,
	ValodiNev TEXT(255) NOT NULL
);

CREATE TABLE tip_HallgatoUrlapok (
	poz INT NOT NULL PRIMARY KEY,
	ert TEXT(100) NOT NULL
);

-- Checks run on an imported student file (Hallgatoi.ImportalasMuveletek). Tabla2 '-' = no lookup;
-- WhereFelt: rows matching it are errors; KotelezoFelt: when true, MezoNev1 must be filled
-- ('(0)' = never); KotelezoFeltInv: when the inverted condition holds, it must be empty.
CREATE TABLE Hallg_Ellenorzes (
	Tabla1 TEXT(50) NOT NULL,
	MezoNev1 TEXT(50) NOT NULL,
	Tabla2 TEXT(50) NOT NULL DEFAULT '-',
	MezoNev2 TEXT(50),
	WhereFelt TEXT(255),
	KotelezoFelt TEXT(255) NOT NULL,
	KotelezoFeltInv BIT NOT NULL DEFAULT 0,
	PRIMARY KEY (Tabla1, MezoNev1)
);
