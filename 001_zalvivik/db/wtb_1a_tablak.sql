-- zalvivik.wtb: program tables, reference (lookup) tables, sheet tables and student tables.
-- Column types follow the stand-in's rule (INT = Long, SMALLINT = Short, BIT = Yes/No, ...), so that
-- the values come back with the .NET types the code casts them to. Seed rows: wtb_1b_torzsadatok.sql.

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
-- Reference tables. Combo queries read "Azonosito AS Ertek" into Cbx_int (INT) or Cbx_short
-- (SMALLINT); -1 is the "not filled" value of the student data.
-- ---------------------------------------------------------------------------------------------

-- Institution tree: institution (Tipus 'I', id ...0000), faculty ('K', last 4 digits), training
-- site ('H', last 2 digits). Shown as 000-00-00.
CREATE TABLE intezmenyek (
	Azonosito INT NOT NULL PRIMARY KEY,
	Azonosito_OM TEXT(20),
	Tipus TEXT(1) COLLATE NOCASE,
	Szint TEXT(1),
	Rovid_nev TEXT(50),
	Rnint TEXT(20),
	Rnkar TEXT(20),
	Fennt1 TEXT(50),
	Fennt2 TEXT(50),
	Fennt3 TEXT(50),
	Tudter TEXT(50),
	Megye TEXT(10),
	Nev TEXT(255),
	Vezeto TEXT(100),
	Irsz TEXT(10),
	Szekhely TEXT(50),
	Kozterulet TEXT(100),
	Hazszam TEXT(20),
	Telefon_01 TEXT(50),
	Telefon_02 TEXT(50),
	Telefon_03 TEXT(50),
	Fax TEXT(50),
	UtolagFelvett BIT NOT NULL DEFAULT 0,
	OM_fin REAL
);

-- Programmes (SzakHiv not null), degrees (VegzHiv not null) and fields of science (level 'p').
CREATE TABLE Szakok (
	Sorszam INT NOT NULL PRIMARY KEY,
	SzakHiv INT,
	KepzesSzint TEXT(1) COLLATE NOCASE,
	Szak TEXT(255),
	TanarSzak TEXT(10) COLLATE NOCASE,
	KepzesIdoOECD INT,
	VegzHiv INT,
	Vegzettseg TEXT(255)
);

-- Training levels; RovNev is the letter in Szakok.KepzesSzint.
CREATE TABLE KepzesSzintek (
	Azonosito INT NOT NULL PRIMARY KEY,
	RovNev TEXT(1) COLLATE NOCASE NOT NULL,
	Megnevezes TEXT(100) NOT NULL
);

-- Forms of attendance; 0 = none (student data), 1..4 the sheet tagozat (sta4tag.a04g02c01).
CREATE TABLE Tagozatok (
	Azonosito INT NOT NULL PRIMARY KEY,
	Megnevezes TEXT(50) NOT NULL,
	RovidNev TEXT(10) NOT NULL
);

CREATE TABLE Orszagok (
	OECDkod INT NOT NULL PRIMARY KEY,
	OrszagNev TEXT(100) NOT NULL
);

CREATE TABLE Telepulesek (
	KSHkod INT NOT NULL PRIMARY KEY,
	Telepules_nev TEXT(100) NOT NULL
);

CREATE TABLE Nemek (
	Azonosito INT NOT NULL PRIMARY KEY,
	Neme TEXT(20) NOT NULL
);

-- Kepzesi = may be the language of a programme.
CREATE TABLE IdegenNyelvek (
	Azonosito INT NOT NULL PRIMARY KEY,
	Megnevezes TEXT(50) NOT NULL,
	Kepzesi BIT NOT NULL DEFAULT 0
);

-- <=1 one programme, >1 two programmes.
CREATE TABLE KepzesTipusok (
	Azonosito INT NOT NULL PRIMARY KEY,
	Megnevezes TEXT(100) NOT NULL
);

CREATE TABLE ProgramTipusok (
	Azonosito INT NOT NULL PRIMARY KEY,
	Megnevezes TEXT(100) NOT NULL
);

CREATE TABLE PHDfinanszirozasModok (
	Azonosito INT NOT NULL PRIMARY KEY,
	Megnevezes TEXT(100) NOT NULL
);

CREATE TABLE Hallg_IgenNemTabla (
	Azonosito SMALLINT NOT NULL PRIMARY KEY,
	Megnevezes TEXT(20) NOT NULL
);

CREATE TABLE Hallg_ElovegzSzintek (
	Azonosito SMALLINT NOT NULL PRIMARY KEY,
	Megnevezes TEXT(100) NOT NULL
);

CREATE TABLE Hallg_ElovegzMunkarendek (
	Azonosito SMALLINT NOT NULL PRIMARY KEY,
	Megnevezes TEXT(50) NOT NULL
);

CREATE TABLE Hallg_Arvasag (
	Azonosito SMALLINT NOT NULL PRIMARY KEY,
	Megnevezes TEXT(50) NOT NULL
);

-- 1 új belépő, 2 visszalépő, 3 folytató (the three columns of a04t01/a04t02).
CREATE TABLE Hallg_UjBelepo (
	Azonosito SMALLINT NOT NULL PRIMARY KEY,
	Megnevezes TEXT(50) NOT NULL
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
-- Student data: the same columns, order and types as the updater's Hallgatok_Temp and
-- HallgatoVegzettsegek_Temp (Hallgatoi.SzerkezetEll compares them with the imported file).
-- ---------------------------------------------------------------------------------------------

CREATE TABLE Hallgatok (HallgID INT NOT NULL, Int_Id INT NOT NULL, KepzHelyAzon INT NULL, HallgAzon TEXT(50) NULL, ElsoBeirEv SMALLINT NULL, Neme INT NULL, SzulEv INT NULL, KollegiumbanLako SMALLINT NULL, HelybenLako SMALLINT NULL, FogyatekkalElo SMALLINT NULL, HatranyosHelyzetu SMALLINT NULL, GYES_GYED SMALLINT NULL, ElsoDiploma SMALLINT NULL, ElovegzSzint SMALLINT NULL, ElovegzMunkarend SMALLINT NULL, MasikKaronIs SMALLINT NULL, MasikIntbenIs SMALLINT NULL, MasodikKozTanSzak SMALLINT NULL, RendGyermek SMALLINT NULL, LakhatasiJogosult SMALLINT NULL, Kulfoldi1 INT NULL, Kulfoldi2 INT NULL, LakhelyOrszag INT NULL, LakhelyTelepules INT NULL, ElovegzOrszag INT NULL, ElovegzEv INT NULL, KulfoldiMagyar SMALLINT NULL, KulfoldiCsakTanul SMALLINT NULL, KulfoldiMiniszteriOsztondijas SMALLINT NULL, VendegHallg SMALLINT NULL, ReszismTanulm SMALLINT NULL, KulfoldResztanulm SMALLINT NULL, IntResztanulmKulfoldi SMALLINT NULL, HalmozottanHatrHelyz SMALLINT NULL, Arvasag SMALLINT NULL, CsaladFenntarto SMALLINT NULL, NagyCsalados SMALLINT NULL, TagozatAzon INT NULL, szak1_Ev SMALLINT NULL, szak1_ProgramTipus INT NULL, szak1_SzakKod INT NULL, szak1_TanarSzak SMALLINT NULL, szak1_KepzesNyelve INT NULL, szak1_Evfolyam SMALLINT NULL, szak1_UjbelepoISCED SMALLINT NULL, szak1_UtolsoEves SMALLINT NULL, szak1_AllamilagTamogatott SMALLINT NULL, szak1_TamogAtsorolt SMALLINT NULL, szak2_TagozatAzon INT NULL, szak2_Ev SMALLINT NULL, szak2_ProgramTipus INT NULL, szak2_SzakKod INT NULL, szak2_TanarSzak SMALLINT NULL, szak2_KepzesNyelve INT NULL, szak2_Evfolyam SMALLINT NULL, szak2_UjbelepoISCED SMALLINT NULL, szak2_UtolsoEves SMALLINT NULL, szak2_AllamilagTamogatott SMALLINT NULL, szak2_TamogAtsorolt SMALLINT NULL, szak_KepzesTipus INT NULL, tud_AgKod INT NULL, tud_Finanszirozas INT NULL, tud_Ev SMALLINT NULL, tud_Evfolyam SMALLINT NULL, tud_UjbelepoISCED SMALLINT NULL, tud_UtolsoEves SMALLINT NULL, nyelv_Idegen1 INT NULL, nyelv_Idegen2 INT NULL, tamog_TanulmOsztondij SMALLINT NULL, tamog_KoztarsOsztondij SMALLINT NULL, tamog_RendSzocialis SMALLINT NULL, tamog_TankonyvJegyzet SMALLINT NULL, tamog_LakhatasiTenyleges SMALLINT NULL, tamog_BursaHungarica SMALLINT NULL, tamog_Egyeb SMALLINT NULL, tamog_Doktorandusz SMALLINT NULL, fiz_KoltsegTerites SMALLINT NULL, fiz_Egyeb SMALLINT NULL, CONSTRAINT Hallgatok_PK PRIMARY KEY (HallgID, Int_Id));

CREATE TABLE HallgatoVegzettsegek (HallgID INT NOT NULL, Int_Id INT NOT NULL, KepzHelyAzon INT NULL, Neme INT NULL, SzulEv INT NULL, ElsoDiploma SMALLINT NULL, Kulfoldi1 INT NULL, Kulfoldi2 INT NULL, vegz1_TagozatAzon INT NULL, vegz1_ProgramTipus INT NULL, vegz1_VegzKod INT NULL, vegz1_Honositott SMALLINT NULL, vegz1_TanarSzak SMALLINT NULL, vegz1_ZVizsgMegjelent SMALLINT NULL, vegz1_OklSzerzett SMALLINT NULL, vegz1_AllamilagTamogatott SMALLINT NULL, vegz2_TagozatAzon INT NULL, vegz2_ProgramTipus INT NULL, vegz2_VegzKod INT NULL, vegz2_Honositott SMALLINT NULL, vegz2_TanarSzak SMALLINT NULL, vegz2_ZVizsgMegjelent SMALLINT NULL, vegz2_OklSzerzett SMALLINT NULL, vegz2_AllamilagTamogatott SMALLINT NULL, CONSTRAINT HallgatoVegzettsegek_PK PRIMARY KEY (HallgID, Int_Id));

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
