-- Tables of both zalvivik.wtb and fs08_hallgatoi.mdb (the student data file of the updater, no
-- database password, the kind of file the main program imports, Hallgatoi.cs): the student tables,
-- which the import compares column by column; intezmenyek and Szakok, which the updater updates in
-- both files (Bovito.cs); the lookups that Hallg_Ellenorzes.Tabla2 names (its checks join them in
-- the imported file).

-- Student data: the same columns, order and types as the updater's Hallgatok_Temp and
-- HallgatoVegzettsegek_Temp (Hallgatoi.SzerkezetEll compares them with the imported file).
CREATE TABLE Hallgatok (HallgID INT NOT NULL, Int_Id INT NOT NULL, KepzHelyAzon INT NULL, HallgAzon TEXT(50) NULL, ElsoBeirEv SMALLINT NULL, Neme INT NULL, SzulEv INT NULL, KollegiumbanLako SMALLINT NULL, HelybenLako SMALLINT NULL, FogyatekkalElo SMALLINT NULL, HatranyosHelyzetu SMALLINT NULL, GYES_GYED SMALLINT NULL, ElsoDiploma SMALLINT NULL, ElovegzSzint SMALLINT NULL, ElovegzMunkarend SMALLINT NULL, MasikKaronIs SMALLINT NULL, MasikIntbenIs SMALLINT NULL, MasodikKozTanSzak SMALLINT NULL, RendGyermek SMALLINT NULL, LakhatasiJogosult SMALLINT NULL, Kulfoldi1 INT NULL, Kulfoldi2 INT NULL, LakhelyOrszag INT NULL, LakhelyTelepules INT NULL, ElovegzOrszag INT NULL, ElovegzEv INT NULL, KulfoldiMagyar SMALLINT NULL, KulfoldiCsakTanul SMALLINT NULL, KulfoldiMiniszteriOsztondijas SMALLINT NULL, VendegHallg SMALLINT NULL, ReszismTanulm SMALLINT NULL, KulfoldResztanulm SMALLINT NULL, IntResztanulmKulfoldi SMALLINT NULL, HalmozottanHatrHelyz SMALLINT NULL, Arvasag SMALLINT NULL, CsaladFenntarto SMALLINT NULL, NagyCsalados SMALLINT NULL, TagozatAzon INT NULL, szak1_Ev SMALLINT NULL, szak1_ProgramTipus INT NULL, szak1_SzakKod INT NULL, szak1_TanarSzak SMALLINT NULL, szak1_KepzesNyelve INT NULL, szak1_Evfolyam SMALLINT NULL, szak1_UjbelepoISCED SMALLINT NULL, szak1_UtolsoEves SMALLINT NULL, szak1_AllamilagTamogatott SMALLINT NULL, szak1_TamogAtsorolt SMALLINT NULL, szak2_TagozatAzon INT NULL, szak2_Ev SMALLINT NULL, szak2_ProgramTipus INT NULL, szak2_SzakKod INT NULL, szak2_TanarSzak SMALLINT NULL, szak2_KepzesNyelve INT NULL, szak2_Evfolyam SMALLINT NULL, szak2_UjbelepoISCED SMALLINT NULL, szak2_UtolsoEves SMALLINT NULL, szak2_AllamilagTamogatott SMALLINT NULL, szak2_TamogAtsorolt SMALLINT NULL, szak_KepzesTipus INT NULL, tud_AgKod INT NULL, tud_Finanszirozas INT NULL, tud_Ev SMALLINT NULL, tud_Evfolyam SMALLINT NULL, tud_UjbelepoISCED SMALLINT NULL, tud_UtolsoEves SMALLINT NULL, nyelv_Idegen1 INT NULL, nyelv_Idegen2 INT NULL, tamog_TanulmOsztondij SMALLINT NULL, tamog_KoztarsOsztondij SMALLINT NULL, tamog_RendSzocialis SMALLINT NULL, tamog_TankonyvJegyzet SMALLINT NULL, tamog_LakhatasiTenyleges SMALLINT NULL, tamog_BursaHungarica SMALLINT NULL, tamog_Egyeb SMALLINT NULL, tamog_Doktorandusz SMALLINT NULL, fiz_KoltsegTerites SMALLINT NULL, fiz_Egyeb SMALLINT NULL, CONSTRAINT Hallgatok_PK PRIMARY KEY (HallgID, Int_Id));

CREATE TABLE HallgatoVegzettsegek (HallgID INT NOT NULL, Int_Id INT NOT NULL, KepzHelyAzon INT NULL, Neme INT NULL, SzulEv INT NULL, ElsoDiploma SMALLINT NULL, Kulfoldi1 INT NULL, Kulfoldi2 INT NULL, vegz1_TagozatAzon INT NULL, vegz1_ProgramTipus INT NULL, vegz1_VegzKod INT NULL, vegz1_Honositott SMALLINT NULL, vegz1_TanarSzak SMALLINT NULL, vegz1_ZVizsgMegjelent SMALLINT NULL, vegz1_OklSzerzett SMALLINT NULL, vegz1_AllamilagTamogatott SMALLINT NULL, vegz2_TagozatAzon INT NULL, vegz2_ProgramTipus INT NULL, vegz2_VegzKod INT NULL, vegz2_Honositott SMALLINT NULL, vegz2_TanarSzak SMALLINT NULL, vegz2_ZVizsgMegjelent SMALLINT NULL, vegz2_OklSzerzett SMALLINT NULL, vegz2_AllamilagTamogatott SMALLINT NULL, CONSTRAINT HallgatoVegzettsegek_PK PRIMARY KEY (HallgID, Int_Id));

-- Reference tables. Combo queries read "Azonosito AS Ertek" into Cbx_int (INT) or Cbx_short
-- (SMALLINT); -1 is the "not filled" value of the student data.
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
