-- Rows of the tables of kozos_1a_tablak.sql, in both database files. No students.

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
