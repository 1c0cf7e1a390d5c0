-- zalvivik.wtb: seed rows of the program and reference tables, and the field rules of the sheet
-- and student forms. Tables: wtb_1a_tablak.sql.

-- The code's own fallback row (PrgParameterek.Adatfeltolt): SystemColors.Control, WindowText,
-- LightBlue, White, ControlDark, ControlDark, Blue, White, Gray, Black. ver_wtb is the version
-- before the updater (which writes '8.0.5').
INSERT INTO Parameterek (TechnikaiID, AutoVizsgalat, AutMentes, Eszkoztar, szin_UrlapHatter, szin_UrlapFelirat,
	szin_FejlecHatter, szin_CellaHatter, szin_CellaOsszesito, szin_CellaTiltott, szin_GridAktSorHatter,
	szin_GridAktSorFelirat, Szin_GombHatter, Szin_GombFelirat, NyomtNagyitasSzazalek, teszt, ver_wtb)
VALUES (0, 1, 0, 1, 'ECE9D8', '000000', 'ADD8E6', 'FFFFFF', 'ACA899', 'ACA899', '0000FF', 'FFFFFF', '808080', '000000', 100, 0, '8.0.4');

-- Two institution trees: institution, two faculties, training sites under them.
INSERT INTO intezmenyek (Azonosito, Azonosito_OM, Tipus, Szint, Rovid_nev, Rnint, Rnkar, Fennt1, Fennt2, Fennt3, Tudter, Megye,
	Nev, Vezeto, Irsz, Szekhely, Kozterulet, Hazszam, Telefon_01, Telefon_02, Telefon_03, Fax, UtolagFelvett, OM_fin) VALUES
(30000, 'FI 62576', 'I', 'E', 'DE', 'DE', '', 'állam', 'OM', '-', '', 'HB', 'Debreceni Egyetem', 'Dr. Kovács János', '4032', 'Debrecen', 'Egyetem tér', '1.', '52/412-060', '', '', '52/416-490', 0, 6),
(30100, '-', 'K', 'E', 'DE-ÁJK', 'DE', 'ÁJK', 'állam', 'OM', '-', '', 'HB', 'Állam- és Jogtudományi Kar', 'Dr. Szabó Péter', '4028', 'Debrecen', 'Kassai út', '26.', '52/512-700', '', '', '', 0, 6),
(30101, '-', 'H', 'E', 'DE-ÁJK-sz', 'DE', 'ÁJK-sz', 'állam', 'OM', '-', '', 'HB', 'Állam- és Jogtudományi Kar, képzési hely székhelyen', '', '4028', 'Debrecen', 'Kassai út', '26.', '52/512-700', '52/512-701', '', '52/512-702', 0, 6),
(30102, '-', 'H', 'E', 'DE-ÁJK-ny', 'DE', 'ÁJK-ny', 'állam', 'OM', '-', '', 'SZSZB', 'Állam- és Jogtudományi Kar, nyíregyházi képzési hely', '', '4400', 'Nyíregyháza', 'Sóstói út', '31/b.', '42/599-400', '', '', '', 0, 6),
(30200, '-', 'K', 'E', 'DE-BTK', 'DE', 'BTK', 'állam', 'OM', '-', '', 'HB', 'Bölcsészettudományi Kar', 'Dr. Tóth Mária', '4032', 'Debrecen', 'Egyetem tér', '1.', '52/512-900', '', '', '', 0, 6),
(30201, '-', 'H', 'E', 'DE-BTK-sz', 'DE', 'BTK-sz', 'állam', 'OM', '-', '', 'HB', 'Bölcsészettudományi Kar, képzési hely székhelyen', '', '4032', 'Debrecen', 'Egyetem tér', '1.', '52/512-900', '', '', '52/512-901', 0, 6),
(40000, 'FI 10000', 'I', 'F', 'MF', 'MF', '', 'állam', 'OM', '-', '', 'BP', 'Minta Főiskola', 'Dr. Nagy Ilona', '1111', 'Budapest', 'Minta utca', '1.', '1/123-4567', '', '', '1/123-4568', 0, NULL),
(40100, '-', 'K', 'F', 'MF-GK', 'MF', 'GK', 'állam', 'OM', '-', '', 'BP', 'Gazdasági Kar', 'Dr. Kiss Ádám', '1111', 'Budapest', 'Minta utca', '1.', '1/123-4570', '', '', '', 0, NULL),
(40101, '-', 'H', 'F', 'MF-GK-sz', 'MF', 'GK-sz', 'állam', 'OM', '-', '', 'BP', 'Gazdasági Kar, képzési hely székhelyen', '', '1111', 'Budapest', 'Minta utca', '1.', '1/123-4570', '', '', '', 0, NULL),
(40102, '-', 'H', 'F', 'MF-GK-sze', 'MF', 'GK-sze', 'állam', 'OM', '-', '', 'CS', 'Gazdasági Kar, szegedi képzési hely', '', '6720', 'Szeged', 'Próba tér', '2.', '62/123-456', '', '', '', 0, NULL),
(40200, '-', 'K', 'F', 'MF-MK', 'MF', 'MK', 'állam', 'OM', '-', '', 'BP', 'Műszaki Kar', 'Dr. Fehér Gábor', '1117', 'Budapest', 'Minta utca', '5.', '1/123-4580', '', '', '', 0, NULL),
(40201, '-', 'H', 'F', 'MF-MK-sz', 'MF', 'MK-sz', 'állam', 'OM', '-', '', 'BP', 'Műszaki Kar, képzési hely székhelyen', '', '1117', 'Budapest', 'Minta utca', '5.', '1/123-4580', '', '', '', 0, NULL);

-- Training levels (Azonosito = a04t01.o07 / a04t13.o04): 8 and 9 are the levels that can not be
-- started before 2006 (frm_Hallgatoi_Szak), 5 and 6 occur only as degrees.
INSERT INTO KepzesSzintek (Azonosito, RovNev, Megnevezes) VALUES
(1, 'a', 'felsőfokú szakképzés'),
(2, 'f', 'főiskolai szintű képzés'),
(3, 'e', 'egyetemi szintű képzés'),
(4, 's', 'szakirányú továbbképzés'),
(5, 'p', 'doktori (PhD, DLA) képzés'),
(6, 'h', 'habilitáció'),
(7, 'b', 'alapképzés'),
(8, 'o', 'osztatlan képzés'),
(9, 'm', 'mesterképzés');

-- Programmes (SzakHiv), degrees (VegzHiv) and fields of science (level p), covering every level
-- and the TanarSzak values the code tests ('T', 'TK', 'V-TK', empty).
INSERT INTO Szakok (Sorszam, SzakHiv, KepzesSzint, Szak, TanarSzak, KepzesIdoOECD, VegzHiv, Vegzettseg) VALUES
(1, 1, 'a', 'gazdaságinformatikus', NULL, 2, 1, 'gazdaságinformatikus (felsőfokú szakképzés)'),
(2, 2, 'f', 'gazdálkodási', NULL, 4, 2, 'közgazdász (főiskolai)'),
(3, 3, 'e', 'történelem', 'TK', 5, 3, 'okleveles történész'),
(4, 4, 's', 'európai uniós szakjogász', NULL, 2, 4, 'európai uniós szakjogász'),
(5, 5, 'b', 'anglisztika', 'V-TK', 3, 5, 'anglisztika alapszakos bölcsész'),
(6, 6, 'b', 'gazdaságinformatikus', NULL, 3, 6, 'gazdaságinformatikus (BSc)'),
(7, 7, 'o', 'jogász', NULL, 5, 7, 'jogász'),
(8, 8, 'm', 'tanár - történelemtanár', 'T', 2, 8, 'okleveles történelemtanár'),
(9, 9, 'm', 'anglisztika', 'TK', 2, 9, 'okleveles anglisztika szakos bölcsész'),
(10, NULL, 'f', NULL, NULL, NULL, 10, 'óvodapedagógus'),
(11, 11, 'p', 'állam- és jogtudományok', NULL, 3, 11, 'PhD fokozat: állam- és jogtudományok'),
(12, 12, 'p', 'történelemtudományok', NULL, 3, 12, 'PhD fokozat: történelemtudományok'),
(13, NULL, 'h', NULL, NULL, NULL, 13, 'habilitáció: állam- és jogtudományok');

-- 0 = none (student data); 1..4 the tagozat of a sheet.
INSERT INTO Tagozatok (Azonosito, Megnevezes, RovidNev) VALUES
(0, '-', '-'),
(1, 'nappali', 'N'),
(2, 'levelező', 'L'),
(3, 'esti', 'E'),
(4, 'távoktatás', 'T');

INSERT INTO Orszagok (OECDkod, OrszagNev) VALUES
(-1, '-'),
(40, 'Ausztria'),
(156, 'Kína'),
(276, 'Németország'),
(348, 'Magyarország'),
(642, 'Románia'),
(688, 'Szerbia'),
(703, 'Szlovákia'),
(804, 'Ukrajna'),
(840, 'Amerikai Egyesült Államok');

INSERT INTO Telepulesek (KSHkod, Telepules_nev) VALUES
(-1, '-'),
(13578, 'Budapest'),
(15130, 'Debrecen'),
(17206, 'Nyíregyháza'),
(33367, 'Szeged'),
(30456, 'Miskolc'),
(19415, 'Pécs');

INSERT INTO Nemek (Azonosito, Neme) VALUES
(-1, '-'),
(1, 'férfi'),
(2, 'nő');

INSERT INTO IdegenNyelvek (Azonosito, Megnevezes, Kepzesi) VALUES
(-1, '-', 0),
(1, 'angol', 1),
(2, 'német', 1),
(3, 'francia', 1),
(4, 'olasz', 0),
(5, 'spanyol', 0),
(6, 'orosz', 0),
(7, 'latin', 0),
(18, 'magyar', 1);

INSERT INTO KepzesTipusok (Azonosito, Megnevezes) VALUES
(-1, '-'),
(1, 'egyszakos képzés'),
(2, 'kétszakos képzés'),
(3, 'párhuzamos képzés'),
(4, 'közös képzés');

INSERT INTO ProgramTipusok (Azonosito, Megnevezes) VALUES
(-1, '-'),
(1, 'alapképzés'),
(2, 'kiegészítő alapképzés');

INSERT INTO PHDfinanszirozasModok (Azonosito, Megnevezes) VALUES
(-1, '-'),
(1, 'államilag finanszírozott'),
(2, 'költségtérítéses'),
(3, 'egyéb finanszírozású');

INSERT INTO Hallg_IgenNemTabla (Azonosito, Megnevezes) VALUES
(-1, '-'),
(0, 'Nem'),
(1, 'Igen');

INSERT INTO Hallg_ElovegzSzintek (Azonosito, Megnevezes) VALUES
(-1, '-'),
(1, 'érettségi'),
(2, 'felsőfokú szakképzés'),
(3, 'felsőfokú végzettség');

INSERT INTO Hallg_ElovegzMunkarendek (Azonosito, Megnevezes) VALUES
(-1, '-'),
(1, 'nappali'),
(2, 'levelező'),
(3, 'esti'),
(4, 'távoktatás');

INSERT INTO Hallg_Arvasag (Azonosito, Megnevezes) VALUES
(-1, '-'),
(0, 'nem árva'),
(1, 'félárva'),
(2, 'árva');

INSERT INTO Hallg_UjBelepo (Azonosito, Megnevezes) VALUES
(-1, '-'),
(1, 'új belépő'),
(2, 'visszalépő'),
(3, 'folytató');

INSERT INTO intvezbeosztasok (azonosito, megnevezes) VALUES
(1, 'rektor'),
(2, 'rektorhelyettes'),
(3, 'főigazgató'),
(4, 'gazdasági főigazgató'),
(5, 'főtitkár');

INSERT INTO karivezbeosztasok (azonosito, megnevezes) VALUES
(1, 'dékán'),
(2, 'dékánhelyettes'),
(3, 'igazgató'),
(4, 'kari hivatalvezető');

-- Rules of the controls on the sheet forms (ne_tip_stamezok; Vizsgalatok.MezoEllenorzes):
-- Tipus 3 = text (MinErtek/MaxErtek = length), 4 = phone, 6 = postcode, 17 = lookup (-1 = empty).
-- The address of the training site (a03g02c02..c05) is copied from intezmenyek and not editable.
INSERT INTO tip_stamezok (LapTipKod, VezElemNev, Engedelyezett, Kotelezo, Tipus, MinErtek, MaxErtek, MezoLeiras) VALUES
(1, 'tbx_a01g02c01', 1, 0, 3, 0, 255, 'a01g02c01 - az intézmény felelős vezetőjének neve'),
(1, 'cbx_a01g02c02', 1, 0, 3, 0, 255, 'a01g02c02 - az intézmény felelős vezetőjének beosztása'),
(1, 'tbx_a01g02c03', 1, 0, 4, 0, 255, 'a01g02c03 - az intézmény felelős vezetőjének telefonszáma'),
(1, 'tbx_a01g02c04', 1, 0, 3, 0, 255, 'a01g02c04 - a gazdasági vezető neve'),
(1, 'tbx_a01g02c05', 1, 0, 3, 0, 255, 'a01g02c05 - a gazdasági vezető beosztása'),
(1, 'tbx_a01g02c06', 1, 0, 4, 0, 255, 'a01g02c06 - a gazdasági vezető telefonszáma'),
(2, 'tbx_a02g02c01', 1, 0, 3, 0, 255, 'a02g02c01 - a kar felelős vezetőjének neve'),
(2, 'cbx_a02g02c02', 1, 0, 3, 0, 255, 'a02g02c02 - a kar felelős vezetőjének beosztása'),
(2, 'tbx_a02g02c03', 1, 0, 4, 0, 255, 'a02g02c03 - a kar felelős vezetőjének telefonszáma'),
(2, 'tbx_a02g02c04', 1, 0, 3, 0, 255, 'a02g02c04 - a kitöltő neve'),
(2, 'tbx_a02g02c05', 1, 0, 3, 0, 255, 'a02g02c05 - a kitöltő beosztása'),
(2, 'tbx_a02g02c06', 1, 0, 4, 0, 255, 'a02g02c06 - a kitöltő telefonszáma'),
(3, 'tbx_a03g02c02', 0, 0, 6, 0, 9999, 'a03g02c02 - a képzési hely irányítószáma'),
(3, 'tbx_a03g02c03', 0, 0, 3, 0, 255, 'a03g02c03 - a képzési hely települése'),
(3, 'tbx_a03g02c04', 0, 0, 3, 0, 255, 'a03g02c04 - a képzési hely címe (utca/tér/út)'),
(3, 'tbx_a03g02c05', 0, 0, 3, 0, 255, 'a03g02c05 - a képzési hely házszáma'),
(3, 'tbx_a03g02c06', 1, 0, 4, 0, 255, 'a03g02c06 - a képzési hely telefonszáma (1)'),
(3, 'tbx_a03g02c07', 1, 0, 4, 0, 255, 'a03g02c07 - a képzési hely telefonszáma (2)'),
(3, 'tbx_a03g02c08', 1, 0, 4, 0, 255, 'a03g02c08 - a képzési hely telefonszáma (3)'),
(3, 'tbx_a03g02c09', 1, 0, 4, 0, 255, 'a03g02c09 - a képzési hely telefaxszáma'),
(3, 'tbx_a03g03c01', 1, 0, 3, 0, 255, 'a03g03c01 - a képzési hely felelős vezetőjének neve'),
(3, 'tbx_a03g03c02', 1, 0, 3, 0, 255, 'a03g03c02 - a képzési hely felelős vezetőjének beosztása'),
(3, 'tbx_a03g03c03', 1, 0, 4, 0, 255, 'a03g03c03 - a képzési hely felelős vezetőjének telefonszáma'),
(3, 'tbx_a03g03c04', 1, 0, 3, 0, 255, 'a03g03c04 - a kitöltő neve'),
(3, 'tbx_a03g03c05', 1, 0, 3, 0, 255, 'a03g03c05 - a kitöltő beosztása'),
(3, 'tbx_a03g03c06', 1, 0, 4, 0, 255, 'a03g03c06 - a kitöltő telefonszáma'),
(4, 'cbx_a04g02c01', 1, 1, 17, 1, 4, 'a04g02c01 - tagozat'),
(4, 'tbx_a04g02c01', 0, 0, 3, 0, 255, 'a04g02c01 - tagozat'),
(5, 'tbx_a04g02c01', 0, 0, 3, 0, 255, 'a04g02c01 - tagozat');

-- Student forms (tip_Hallgatok / tip_HallgatoVegzettsegek joined on tip_HallgatoUrlapok.poz).
INSERT INTO tip_HallgatoUrlapok (poz, ert) VALUES
(1, 'Hallgatói adatok'),
(2, 'Szak/Tudományág'),
(3, 'Egyéb'),
(4, 'Végzettség');

-- Tipus: 1 = value chosen or entered (-1 = empty), 3 = Cbx_int whose empty value is 0 (tagozat).
INSERT INTO tip_Hallgatok (VezElemNev, UrlapNev, Engedelyezett, Kotelezo, Tipus, ValodiNev) VALUES
('tbx_HallgAzon', 1, 1, 0, 1, 'Hallgató egyéb azonosítója'),
('cbx_ElsoBeirEv', 1, 1, 1, 1, 'Első beiratkozás éve'),
('cbx_Neme', 1, 1, 1, 1, 'Hallgató neme'),
('cbx_SzulEv', 1, 1, 1, 1, 'Születési év'),
('cbx_KollegiumbanLako', 1, 1, 1, 1, 'Kollégiumban lakó'),
('cbx_HelybenLako', 1, 1, 1, 1, 'Helyben lakó'),
('cbx_FogyatekkalElo', 1, 1, 1, 1, 'Fogyatékossággal élő'),
('cbx_HatranyosHelyzetu', 1, 1, 1, 1, 'Hátrányos helyzetű'),
('cbx_GYES_GYED', 1, 1, 1, 1, 'GYES-en, GYED-en lévő'),
('cbx_ElsoDiploma', 1, 1, 1, 1, 'Első szakképzettség vagy oklevél'),
('cbx_ElovegzSzint', 1, 1, 1, 1, 'Elővégzettség szintje'),
('cbx_ElovegzMunkarend', 1, 1, 1, 1, 'Elővégzettség munkarendje'),
('cbx_MasikKaronIs', 1, 1, 1, 1, 'Intézményen belül más karon is tanul'),
('cbx_MasikIntbenIs', 1, 1, 1, 1, 'Más intézményben is tanul'),
('cbx_MasodikKozTanSzak', 1, 1, 1, 1, 'Második közismereti tanár szakos'),
('cbx_RendGyermek', 1, 1, 1, 1, 'Rendszeres gyermekvédelmi támogatásban részesül'),
('cbx_LakhatasiJogosult', 1, 1, 1, 1, 'Lakhatási támogatásra jogosult'),
('cbx_Kulfoldi1', 1, 1, 1, 1, 'Külföldi állampolgárság 1'),
('cbx_Kulfoldi2', 1, 1, 0, 1, 'Külföldi állampolgárság 2'),
('cbx_LakhelyOrszag', 1, 1, 1, 1, 'Hallgató lakhelye (ország)'),
('cbx_LakhelyTelepules', 1, 1, 1, 1, 'Hallgató lakhelye (település)'),
('cbx_ElovegzOrszag', 1, 1, 1, 1, 'Elővégzettség országa'),
('cbx_ElovegzEv', 1, 1, 1, 1, 'Elővégzettség éve'),
('cbx_KulfoldiMagyar', 1, 1, 1, 1, 'Külföldi magyar nemzetiségű'),
('cbx_KulfoldiCsakTanul', 1, 1, 1, 1, 'Csak tanulás céljából van az országban'),
('cbx_KulfoldiMiniszteriOsztondijas', 1, 1, 1, 1, 'Külföldi miniszteri ösztöndíjas'),
('cbx_VendegHallg', 1, 1, 1, 1, 'Vendéghallgatói jogviszony keretében résztanulmányokat folytat'),
('cbx_ReszismTanulm', 1, 1, 1, 1, 'Részismeretek megszerzése érdekében tanulmányokat folytat'),
('cbx_KulfoldResztanulm', 1, 1, 1, 1, 'Külföldön résztanulmányokat folytat'),
('cbx_IntResztanulmKulfoldi', 1, 1, 1, 1, 'Az intézményben résztanulmányokat folytató külföldi'),
('cbx_HalmozottanHatrHelyz', 1, 1, 1, 1, 'Halmozottan hátrányos helyzetű'),
('cbx_Arvasag', 1, 1, 1, 1, 'Árvaság'),
('cbx_CsaladFenntarto', 1, 1, 1, 1, 'Családfenntartó'),
('cbx_NagyCsalados', 1, 1, 1, 1, 'Nagycsaládos'),
('cbx_TagozatAzon', 2, 1, 1, 3, 'Tagozat (1. szak)'),
('cbx_Szak1_Ev', 2, 1, 1, 1, 'Szak felvételének éve (1. szak)'),
('cbx_Szak1_ProgramTipus', 2, 1, 0, 1, 'Program típus (1. szak)'),
('tbx_Szak1_SzakKod', 2, 1, 1, 1, 'Szak (1. szak)'),
('tbx_Szak1_TanarSzak', 2, 1, 1, 1, 'Tanár szak (1. szak)'),
('cbx_Szak1_KepzesNyelve', 2, 1, 1, 1, 'Képzés nyelve (1. szak)'),
('cbx_Szak1_Evfolyam', 2, 1, 1, 1, 'Évfolyam (1. szak)'),
('cbx_Szak1_UjbelepoISCED', 2, 1, 1, 1, 'Új belépő (1. szak)'),
('cbx_Szak1_UtolsoEves', 2, 1, 1, 1, 'Utolsó éves (1. szak)'),
('cbx_Szak1_AllamilagTamogatott', 2, 1, 1, 1, 'Államilag támogatott (1. szak)'),
('cbx_Szak1_TamogAtsorolt', 2, 1, 1, 1, 'Támogatás jellege idén változott (1. szak)'),
('cbx_Szak2_TagozatAzon', 2, 1, 1, 3, 'Tagozat (2. szak)'),
('cbx_Szak2_Ev', 2, 1, 1, 1, 'Szak felvételének éve (2. szak)'),
('cbx_Szak2_ProgramTipus', 2, 1, 0, 1, 'Program típus (2. szak)'),
('tbx_Szak2_SzakKod', 2, 1, 1, 1, 'Szak (2. szak)'),
('tbx_Szak2_TanarSzak', 2, 1, 1, 1, 'Tanár szak (2. szak)'),
('cbx_Szak2_KepzesNyelve', 2, 1, 1, 1, 'Képzés nyelve (2. szak)'),
('cbx_Szak2_Evfolyam', 2, 1, 1, 1, 'Évfolyam (2. szak)'),
('cbx_Szak2_UjBelepoISCED', 2, 1, 1, 1, 'Új belépő (2. szak)'),
('cbx_Szak2_UtolsoEves', 2, 1, 1, 1, 'Utolsó éves (2. szak)'),
('cbx_Szak2_AllamilagTamogatott', 2, 1, 1, 1, 'Államilag támogatott (2. szak)'),
('cbx_Szak2_TamogAtsorolt', 2, 1, 1, 1, 'Támogatás jellege idén változott (2. szak)'),
('cbx_Szak_KepzesTipus', 2, 1, 1, 1, 'Szak képzési típus'),
('tbx_Tud_AgKod', 2, 1, 1, 1, 'Tudományág'),
('cbx_Tud_Finanszirozas', 2, 1, 1, 1, 'Finanszírozás módja (tudományág)'),
('cbx_Tud_Ev', 2, 1, 1, 1, 'Tudományág felvételének éve'),
('cbx_Tud_Evfolyam', 2, 1, 1, 1, 'Évfolyam (tudományág)'),
('cbx_Tud_UjbelepoISCED', 2, 1, 1, 1, 'Új belépő (tudományág)'),
('cbx_Tud_UtolsoEves', 2, 1, 1, 1, 'Utolsó éves (tudományág)'),
('cbx_Nyelv_Idegen1', 3, 1, 0, 1, 'Első idegennyelv'),
('cbx_Nyelv_Idegen2', 3, 1, 0, 1, 'Második idegennyelv'),
('cbx_Tamog_TanulmOsztondij', 3, 1, 1, 1, 'Tanulmányi ösztöndíjban részesül'),
('cbx_Tamog_KoztarsOsztondij', 3, 1, 1, 1, 'Köztársasági ösztöndíjban részesül'),
('cbx_Tamog_RendSzocialis', 3, 1, 1, 1, 'Rendszeres szociális támogatásban részesül'),
('cbx_Tamog_TankonyvJegyzet', 3, 1, 1, 1, 'Alaptámogatásban részesül'),
('cbx_Tamog_LakhatasiTenyleges', 3, 1, 1, 1, 'Intézményi szakmai, tudományos és közéleti ösztöndíjban részesül'),
('cbx_Tamog_BursaHungarica', 3, 1, 1, 1, 'Bursa Hungarica ösztöndíjban részesül'),
('cbx_Tamog_Egyeb', 3, 1, 1, 1, 'Egyéb támogatásban részesül'),
('cbx_Tamog_Doktorandusz', 3, 1, 1, 1, 'Doktorandusz ösztöndíjban részesül'),
('cbx_Fiz_KoltsegTerites', 3, 1, 1, 1, 'Költségtérítést fizet'),
('cbx_Fiz_Egyeb', 3, 1, 1, 1, 'Egyéb díjat fizet');

INSERT INTO tip_HallgatoVegzettsegek (VezElemNev, UrlapNev, Engedelyezett, Kotelezo, Tipus, ValodiNev) VALUES
('cbx_Neme', 4, 1, 1, 1, 'Hallgató neme'),
('cbx_ElsoDiploma', 4, 1, 1, 1, 'Első szakképzettség vagy oklevél'),
('cbx_Kulfoldi1', 4, 1, 1, 1, 'Külföldi állampolgárság 1'),
('cbx_Kulfoldi2', 4, 1, 0, 1, 'Külföldi állampolgárság 2'),
('tbx_Vegz1_VegzKod', 4, 1, 1, 1, 'Végzettség (1.)'),
('cbx_Vegz1_ProgramTipus', 4, 1, 0, 1, 'Program típus (1. végzettség)'),
('cbx_Vegz1_Honositott', 4, 1, 1, 1, 'Honosított (1. végzettség)'),
('tbx_Vegz1_TanarSzak', 4, 1, 0, 1, 'Tanár szak (1. végzettség)'),
('cbx_Vegz1_ZVizsgMegjelent', 4, 1, 1, 1, 'Záróvizsgán megjelent (1. végzettség)'),
('cbx_Vegz1_OklSzerzett', 4, 1, 1, 1, 'Oklevelet, tudományos fokozatot, címet szerzett (1. végzettség)'),
('cbx_Vegz1_AllamilagTamogatott', 4, 1, 1, 1, 'Államilag támogatott (1. végzettség)'),
('tbx_Vegz2_VegzKod', 4, 1, 1, 1, 'Végzettség (2.)'),
('cbx_Vegz2_ProgramTipus', 4, 1, 0, 1, 'Program típus (2. végzettség)'),
('cbx_Vegz2_Honositott', 4, 1, 1, 1, 'Honosított (2. végzettség)'),
('tbx_Vegz2_TanarSzak', 4, 1, 0, 1, 'Tanár szak (2. végzettség)'),
('cbx_Vegz2_ZVizsgMegjelent', 4, 1, 1, 1, 'Záróvizsgán megjelent (2. végzettség)'),
('cbx_Vegz2_OklSzerzett', 4, 1, 1, 1, 'Oklevelet, tudományos fokozatot, címet szerzett (2. végzettség)'),
('cbx_Vegz2_AllamilagTamogatott', 4, 1, 1, 1, 'Államilag támogatott (2. végzettség)');

-- Import checks of the student data. The conditions name only columns of Tabla1 (and of Szakok
-- for the Honositott rows, which Hallgatoi.cs joins); ProgramTipus is required for the levels
-- f, e, b, o (programmes) and f, e (degrees), as the updater sets it.
INSERT INTO Hallg_Ellenorzes (Tabla1, MezoNev1, Tabla2, MezoNev2, WhereFelt, KotelezoFelt, KotelezoFeltInv) VALUES
('Hallgatok', 'KepzHelyAzon', 'intezmenyek', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'HallgAzon', '-', NULL, NULL, '(0)', 0),
('Hallgatok', 'ElsoBeirEv', '-', NULL, NULL, '(1=1)', 0),
('Hallgatok', 'Neme', 'Nemek', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'SzulEv', '-', NULL, NULL, '(1=1)', 0),
('Hallgatok', 'KollegiumbanLako', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'HelybenLako', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'FogyatekkalElo', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'HatranyosHelyzetu', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'GYES_GYED', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'ElsoDiploma', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'ElovegzSzint', 'Hallg_ElovegzSzintek', 'Azonosito', NULL, '(Kulfoldi1=348)', 1),
('Hallgatok', 'ElovegzMunkarend', 'Hallg_ElovegzMunkarendek', 'Azonosito', NULL, '(Kulfoldi1=348)', 1),
('Hallgatok', 'MasikKaronIs', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'MasikIntbenIs', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'MasodikKozTanSzak', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'RendGyermek', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'LakhatasiJogosult', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'Kulfoldi1', 'Orszagok', 'OECDkod', NULL, '(1=1)', 0),
('Hallgatok', 'Kulfoldi2', 'Orszagok', 'OECDkod', NULL, '(0)', 0),
('Hallgatok', 'LakhelyOrszag', 'Orszagok', 'OECDkod', NULL, '(1=1)', 0),
('Hallgatok', 'LakhelyTelepules', 'Telepulesek', 'KSHkod', NULL, '(LakhelyOrszag=348)', 1),
('Hallgatok', 'ElovegzOrszag', 'Orszagok', 'OECDkod', NULL, '(1=1)', 0),
('Hallgatok', 'ElovegzEv', '-', NULL, NULL, '(Kulfoldi1=348)', 1),
('Hallgatok', 'KulfoldiMagyar', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(Kulfoldi1<>348)', 1),
('Hallgatok', 'KulfoldiCsakTanul', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(Kulfoldi1<>348)', 1),
('Hallgatok', 'KulfoldiMiniszteriOsztondijas', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(Kulfoldi1<>348)', 1),
('Hallgatok', 'VendegHallg', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'ReszismTanulm', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'KulfoldResztanulm', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'IntResztanulmKulfoldi', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'HalmozottanHatrHelyz', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'Arvasag', 'Hallg_Arvasag', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'CsaladFenntarto', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'NagyCsalados', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'TagozatAzon', 'Tagozatok', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'szak1_Ev', '-', NULL, NULL, '(szak1_SzakKod<>-1)', 0),
('Hallgatok', 'szak1_ProgramTipus', 'ProgramTipusok', 'Azonosito', NULL, '(szak1_SzakKod<>-1 AND szak1_SzakKod IN (SELECT Sorszam FROM Szakok WHERE KepzesSzint IN (''f'',''e'',''b'',''o'')))', 0),
('Hallgatok', 'szak1_SzakKod', 'Szakok', 'Sorszam', 'SzakHiv IS NULL', '(0)', 0),
('Hallgatok', 'szak1_TanarSzak', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(szak1_SzakKod<>-1)', 0),
('Hallgatok', 'szak1_KepzesNyelve', 'IdegenNyelvek', 'Azonosito', NULL, '(szak1_SzakKod<>-1)', 0),
('Hallgatok', 'szak1_Evfolyam', '-', NULL, NULL, '(szak1_SzakKod<>-1)', 0),
('Hallgatok', 'szak1_UjbelepoISCED', 'Hallg_UjBelepo', 'Azonosito', NULL, '(szak1_SzakKod<>-1)', 0),
('Hallgatok', 'szak1_UtolsoEves', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(szak1_SzakKod<>-1)', 0),
('Hallgatok', 'szak1_AllamilagTamogatott', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(szak1_SzakKod<>-1)', 0),
('Hallgatok', 'szak1_TamogAtsorolt', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(szak1_SzakKod<>-1)', 0),
('Hallgatok', 'szak2_TagozatAzon', 'Tagozatok', 'Azonosito', NULL, '(szak2_SzakKod<>-1)', 0),
('Hallgatok', 'szak2_Ev', '-', NULL, NULL, '(szak2_SzakKod<>-1)', 0),
('Hallgatok', 'szak2_ProgramTipus', 'ProgramTipusok', 'Azonosito', NULL, '(szak2_SzakKod<>-1 AND szak2_SzakKod IN (SELECT Sorszam FROM Szakok WHERE KepzesSzint IN (''f'',''e'',''b'',''o'')))', 0),
('Hallgatok', 'szak2_SzakKod', 'Szakok', 'Sorszam', 'SzakHiv IS NULL', '(szak_KepzesTipus>1)', 0),
('Hallgatok', 'szak2_TanarSzak', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(szak2_SzakKod<>-1)', 0),
('Hallgatok', 'szak2_KepzesNyelve', 'IdegenNyelvek', 'Azonosito', NULL, '(szak2_SzakKod<>-1)', 0),
('Hallgatok', 'szak2_Evfolyam', '-', NULL, NULL, '(szak2_SzakKod<>-1)', 0),
('Hallgatok', 'szak2_UjbelepoISCED', 'Hallg_UjBelepo', 'Azonosito', NULL, '(szak2_SzakKod<>-1)', 0),
('Hallgatok', 'szak2_UtolsoEves', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(szak2_SzakKod<>-1)', 0),
('Hallgatok', 'szak2_AllamilagTamogatott', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(szak2_SzakKod<>-1)', 0),
('Hallgatok', 'szak2_TamogAtsorolt', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(szak2_SzakKod<>-1)', 0),
('Hallgatok', 'szak_KepzesTipus', 'KepzesTipusok', 'Azonosito', NULL, '(szak1_SzakKod<>-1)', 0),
('Hallgatok', 'tud_AgKod', 'Szakok', 'Sorszam', 'UCASE(KepzesSzint)<>''P''', '(0)', 0),
('Hallgatok', 'tud_Finanszirozas', 'PHDfinanszirozasModok', 'Azonosito', NULL, '(tud_AgKod<>-1)', 0),
('Hallgatok', 'tud_Ev', '-', NULL, NULL, '(tud_AgKod<>-1)', 0),
('Hallgatok', 'tud_Evfolyam', '-', NULL, NULL, '(tud_AgKod<>-1)', 0),
('Hallgatok', 'tud_UjbelepoISCED', 'Hallg_UjBelepo', 'Azonosito', NULL, '(tud_AgKod<>-1)', 0),
('Hallgatok', 'tud_UtolsoEves', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(tud_AgKod<>-1)', 0),
('Hallgatok', 'nyelv_Idegen1', 'IdegenNyelvek', 'Azonosito', NULL, '(0)', 0),
('Hallgatok', 'nyelv_Idegen2', 'IdegenNyelvek', 'Azonosito', NULL, '(0)', 0),
('Hallgatok', 'tamog_TanulmOsztondij', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'tamog_KoztarsOsztondij', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'tamog_RendSzocialis', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'tamog_TankonyvJegyzet', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'tamog_LakhatasiTenyleges', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'tamog_BursaHungarica', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'tamog_Egyeb', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'tamog_Doktorandusz', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(tud_AgKod<>-1)', 0),
('Hallgatok', 'fiz_KoltsegTerites', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('Hallgatok', 'fiz_Egyeb', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('HallgatoVegzettsegek', 'KepzHelyAzon', 'intezmenyek', 'Azonosito', NULL, '(1=1)', 0),
('HallgatoVegzettsegek', 'Neme', 'Nemek', 'Azonosito', NULL, '(1=1)', 0),
('HallgatoVegzettsegek', 'SzulEv', '-', NULL, NULL, '(1=1)', 0),
('HallgatoVegzettsegek', 'ElsoDiploma', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(1=1)', 0),
('HallgatoVegzettsegek', 'Kulfoldi1', 'Orszagok', 'OECDkod', NULL, '(1=1)', 0),
('HallgatoVegzettsegek', 'Kulfoldi2', 'Orszagok', 'OECDkod', NULL, '(0)', 0),
('HallgatoVegzettsegek', 'vegz1_TagozatAzon', 'Tagozatok', 'Azonosito', NULL, '(vegz1_VegzKod<>-1)', 0),
('HallgatoVegzettsegek', 'vegz1_ProgramTipus', 'ProgramTipusok', 'Azonosito', NULL, '(vegz1_VegzKod<>-1 AND vegz1_VegzKod IN (SELECT Sorszam FROM Szakok WHERE KepzesSzint IN (''f'',''e'')))', 0),
('HallgatoVegzettsegek', 'vegz1_VegzKod', 'Szakok', 'Sorszam', 'VegzHiv IS NULL', '(1=1)', 0),
('HallgatoVegzettsegek', 'vegz1_Honositott', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(vegz1_VegzKod<>-1 AND UCASE(KepzesSzint)=''P'')', 0),
('HallgatoVegzettsegek', 'vegz1_TanarSzak', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(vegz1_VegzKod<>-1)', 0),
('HallgatoVegzettsegek', 'vegz1_ZVizsgMegjelent', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(vegz1_VegzKod<>-1)', 0),
('HallgatoVegzettsegek', 'vegz1_OklSzerzett', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(vegz1_VegzKod<>-1)', 0),
('HallgatoVegzettsegek', 'vegz1_AllamilagTamogatott', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(vegz1_VegzKod<>-1)', 0),
('HallgatoVegzettsegek', 'vegz2_TagozatAzon', 'Tagozatok', 'Azonosito', NULL, '(vegz2_VegzKod<>-1)', 0),
('HallgatoVegzettsegek', 'vegz2_ProgramTipus', 'ProgramTipusok', 'Azonosito', NULL, '(vegz2_VegzKod<>-1 AND vegz2_VegzKod IN (SELECT Sorszam FROM Szakok WHERE KepzesSzint IN (''f'',''e'')))', 0),
('HallgatoVegzettsegek', 'vegz2_VegzKod', 'Szakok', 'Sorszam', 'VegzHiv IS NULL', '(0)', 0),
('HallgatoVegzettsegek', 'vegz2_Honositott', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(vegz2_VegzKod<>-1 AND UCASE(KepzesSzint)=''P'')', 0),
('HallgatoVegzettsegek', 'vegz2_TanarSzak', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(vegz2_VegzKod<>-1)', 0),
('HallgatoVegzettsegek', 'vegz2_ZVizsgMegjelent', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(vegz2_VegzKod<>-1)', 0),
('HallgatoVegzettsegek', 'vegz2_OklSzerzett', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(vegz2_VegzKod<>-1)', 0),
('HallgatoVegzettsegek', 'vegz2_AllamilagTamogatott', 'Hallg_IgenNemTabla', 'Azonosito', NULL, '(vegz2_VegzKod<>-1)', 0);
