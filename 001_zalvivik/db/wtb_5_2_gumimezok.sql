-- Field rules of the row dialogs of the elastic tables (frm_<table>_k), read through ne_tip_gumimezok by
-- Vizsgalatok.SegedUrlapTipFeltoltes: one row per checked control. VezElemNev names a Tbx_string,
-- Cbx_int, Cbx_short, Cbx_string_beir or Chk_bool inside a group box of the dialog.
-- Engedelyezett 0 makes the control read-only (totals the dialog computes, names filled by the programme
-- picker); Tipus as in Vizsgalatok.MezoEllenorzes: 15 whole number (no letters, no decimals; MinErtek..
-- MaxErtek, which also sets the digit count), 1 the same for the totals the dialog computes (shown in the
-- total colour), 3 text (length MinErtek..MaxErtek), 6 postcode, 17 choice (-1 = empty); Kotelezo refuses
-- an empty (or 0) value; MezoLeiras heads the message. VizsgCsoport: -1 always checked; the a04t01/a04t13
-- dialogs check only group 1 (the first row) when a single row is entered, all groups for a row pair.
CREATE TABLE tip_gumimezok (
	TablaNev TEXT NOT NULL,
	Sorrend INT NOT NULL,
	VezElemNev TEXT NOT NULL,
	Engedelyezett BIT NOT NULL DEFAULT 1,
	IdeiglTilt BIT NOT NULL DEFAULT 0,
	Kotelezo BIT NOT NULL DEFAULT 0,
	Tipus SMALLINT NOT NULL,
	MinErtek INT NOT NULL DEFAULT 0,
	MaxErtek INT NOT NULL DEFAULT 0,
	MezoLeiras TEXT NOT NULL,
	VizsgCsoport SMALLINT NOT NULL DEFAULT -1,
	PRIMARY KEY (TablaNev, VezElemNev)
);

CREATE VIEW ne_tip_gumimezok AS
SELECT TablaNev, VezElemNev, Engedelyezett, IdeiglTilt, Kotelezo, Tipus, MinErtek, MaxErtek, MezoLeiras,
	VizsgCsoport
FROM tip_gumimezok
ORDER BY TablaNev, Sorrend;

-- a03t17 (dormitories) and a03t20 (halls of residence): name, address, own students.
WITH tabla(TablaNev, nev) AS (VALUES ('a03t17', 'Diákotthon neve'), ('a03t20', 'Kollégium neve')),
mezo(Sorrend, VezElemNev, Engedelyezett, Kotelezo, Tipus, MinErtek, MaxErtek, MezoLeiras) AS (VALUES
	(1, 'tbx_o01', 1, 1, 3, 0, 255, NULL),
	(2, 'tbx_cim_irszam', 1, 1, 6, 4, 4, 'Irányítószám'),
	(3, 'cbx_cim_telepules', 1, 1, 3, 0, 100, 'Település'),
	(4, 'tbx_cim_utca', 1, 0, 3, 0, 100, 'Utca/tér/út'),
	(5, 'tbx_cim_hsz', 1, 0, 3, 0, 20, 'Házszám'),
	(6, 'tbx_o03', 1, 0, 15, 0, 99999, 'Saját hallgatók összesen'),
	(7, 'tbx_o04', 1, 0, 15, 0, 99999, 'Saját hallgatók: ebből nő'),
	(8, 'tbx_o05', 1, 0, 15, 0, 99999, 'Saját hallgatók: ebből külföldi'),
	(9, 'tbx_o06', 1, 0, 15, 0, 9999999, 'Átlagos térítési díj (Ft/fő)'))
INSERT INTO tip_gumimezok (TablaNev, Sorrend, VezElemNev, Engedelyezett, Kotelezo, Tipus, MinErtek, MaxErtek,
	MezoLeiras)
SELECT t.TablaNev, m.Sorrend, m.VezElemNev, m.Engedelyezett, m.Kotelezo, m.Tipus, m.MinErtek, m.MaxErtek,
	ifnull(m.MezoLeiras, t.nev)
FROM tabla AS t, mezo AS m;

-- a03t19 (halls of residence of the training site): o04 = own + other students, computed by the dialog.
INSERT INTO tip_gumimezok (TablaNev, Sorrend, VezElemNev, Engedelyezett, Kotelezo, Tipus, MinErtek, MaxErtek,
	MezoLeiras) VALUES
	('a03t19', 1, 'tbx_o01', 1, 1, 3, 0, 255, 'Kollégium neve'),
	('a03t19', 2, 'tbx_cim_irszam', 1, 1, 6, 4, 4, 'Irányítószám'),
	('a03t19', 3, 'cbx_cim_telepules', 1, 1, 3, 0, 100, 'Település'),
	('a03t19', 4, 'tbx_cim_utca', 1, 0, 3, 0, 100, 'Utca/tér/út'),
	('a03t19', 5, 'tbx_cim_hsz', 1, 0, 3, 0, 20, 'Házszám'),
	('a03t19', 6, 'tbx_o03', 1, 0, 15, 0, 99999, 'Igénybe vehető férőhelyek száma'),
	('a03t19', 7, 'tbx_o04', 0, 0, 1, 0, 999999, 'Kollégisták száma'),
	('a03t19', 8, 'tbx_o05', 1, 0, 15, 0, 99999, 'Saját hallgatók összesen'),
	('a03t19', 9, 'tbx_o06', 1, 0, 15, 0, 99999, 'Saját hallgatók: ebből nő'),
	('a03t19', 10, 'tbx_o07', 1, 0, 15, 0, 99999, 'Saját hallgatók: ebből külföldi'),
	('a03t19', 11, 'tbx_o08', 1, 0, 15, 0, 9999999, 'Saját hallgatók: átlagos térítési díj (Ft/fő)'),
	('a03t19', 12, 'tbx_o09', 1, 0, 15, 0, 99999, 'Más intézmény hallgatói összesen'),
	('a03t19', 13, 'tbx_o10', 1, 0, 15, 0, 99999, 'Más intézmény hallgatói: ebből nő'),
	('a03t19', 14, 'tbx_o11', 1, 0, 15, 0, 99999, 'Más intézmény hallgatói: ebből külföldi'),
	('a03t19', 15, 'tbx_o12', 1, 0, 15, 0, 9999999, 'Más intézmény hallgatói: átlagos térítési díj (Ft/fő)');

-- a04t01 (students by programme): the same controls for row 1 (s1, group 1) and row 2 (s2, group 2);
-- only the first row's choices are compulsory. o15 (total of the years) and o18 (continuing = total -
-- new - returning) are computed by the dialog, o05/o07 come from the programme picker.
WITH sor(s) AS (VALUES (1), (2)),
mezo(n, elotag, Engedelyezett, Kotelezo, Tipus, MinErtek, MaxErtek, MezoLeiras) AS (VALUES
	(1, 'cbx', 1, 1, 17, 0, 0, '2006. szept-től felvett'),
	(3, 'cbx', 1, 1, 17, 0, 0, 'Képzés típusa'),
	(5, 'tbx', 0, 1, 3, 0, 255, 'Szak neve'),
	(6, 'chk', 1, 0, 17, 0, 0, 'Tanári szak'),
	(7, 'tbx', 0, 0, 3, 0, 5, 'Képzés szintje'),
	(8, 'cbx', 1, 1, 17, 0, 0, 'Képzés nyelve'),
	(9, 'tbx', 1, 0, 15, 0, 99999, 'Évfolyam I.'),
	(10, 'tbx', 1, 0, 15, 0, 99999, 'Évfolyam II.'),
	(11, 'tbx', 1, 0, 15, 0, 99999, 'Évfolyam III.'),
	(12, 'tbx', 1, 0, 15, 0, 99999, 'Évfolyam IV.'),
	(13, 'tbx', 1, 0, 15, 0, 99999, 'Évfolyam V.'),
	(14, 'tbx', 1, 0, 15, 0, 99999, 'Évfolyam VI.'),
	(15, 'tbx', 0, 0, 1, 0, 999999, 'Évfolyam összesen'),
	(16, 'tbx', 1, 0, 15, 0, 99999, 'új belépő'),
	(17, 'tbx', 1, 0, 15, 0, 99999, 'visszalépő'),
	(18, 'tbx', 0, 0, 1, 0, 999999, 'folytató'),
	(19, 'tbx', 1, 0, 15, 0, 99999, 'nő'),
	(20, 'tbx', 1, 0, 15, 0, 99999, 'utolsó éves'),
	(21, 'tbx', 1, 0, 15, 0, 99999, 'első szakképzettség vagy oklevél'),
	(22, 'tbx', 1, 0, 15, 0, 99999, 'államilag támogatott'),
	(23, 'tbx', 1, 0, 15, 0, 99999, 'külföldi összes'),
	(24, 'tbx', 1, 0, 15, 0, 99999, 'ebből állandó lakos'),
	(25, 'tbx', 1, 0, 15, 0, 99999, 'I. évfolyamosból államilag támogatott'),
	(26, 'tbx', 1, 0, 15, 0, 99999, 'költségtérítéses képzésbe átsoroltak'),
	(27, 'tbx', 1, 0, 15, 0, 99999, 'államilag támogatott képzésbe átsoroltak'))
INSERT INTO tip_gumimezok (TablaNev, Sorrend, VezElemNev, Engedelyezett, Kotelezo, Tipus, MinErtek, MaxErtek,
	MezoLeiras, VizsgCsoport)
SELECT 'a04t01', s * 100 + n, elotag || '_s' || s || 'o' || substr('0' || n, -2), Engedelyezett,
	CASE WHEN s = 1 THEN Kotelezo ELSE 0 END, Tipus, MinErtek, MaxErtek, MezoLeiras || ' (s' || s || ')', s
FROM sor, mezo;

-- a04t02 (doctoral students by field of science): o07 (total) and o10 (continuing) computed by the dialog.
INSERT INTO tip_gumimezok (TablaNev, Sorrend, VezElemNev, Engedelyezett, Kotelezo, Tipus, MinErtek, MaxErtek,
	MezoLeiras) VALUES
	('a04t02', 1, 'tbx_o01', 0, 1, 3, 0, 255, 'Tudományág'),
	('a04t02', 2, 'cbx_o02', 1, 1, 17, 0, 0, 'Finanszírozás módja'),
	('a04t02', 3, 'cbx_o03', 1, 1, 17, 0, 0, '2006. szept-től felvett'),
	('a04t02', 4, 'tbx_o04', 1, 0, 15, 0, 99999, 'Évfolyam I.'),
	('a04t02', 5, 'tbx_o05', 1, 0, 15, 0, 99999, 'Évfolyam II.'),
	('a04t02', 6, 'tbx_o06', 1, 0, 15, 0, 99999, 'Évfolyam III.'),
	('a04t02', 7, 'tbx_o07', 0, 0, 1, 0, 999999, 'Évfolyam összesen'),
	('a04t02', 8, 'tbx_o08', 1, 0, 15, 0, 99999, 'új belépő'),
	('a04t02', 9, 'tbx_o09', 1, 0, 15, 0, 99999, 'visszalépő'),
	('a04t02', 10, 'tbx_o10', 0, 0, 1, 0, 999999, 'folytató'),
	('a04t02', 11, 'tbx_o11', 1, 0, 15, 0, 99999, 'nő'),
	('a04t02', 12, 'tbx_o12', 1, 0, 15, 0, 99999, 'utolsó éves'),
	('a04t02', 13, 'tbx_o13', 1, 0, 15, 0, 99999, 'külföldi összesen'),
	('a04t02', 14, 'tbx_o14', 1, 0, 15, 0, 99999, 'ebből állandó lakos');

-- a04t03 (foreign students by country), a04t40 (by country of residence), a04t41 (by country of previous
-- studies): the country, the students of the eight levels from column k on, their total (computed by the
-- dialog) and the "of which" counts; a04t03 also has the admission choice in o01.
WITH tabla(TablaNev, k) AS (VALUES ('a04t03', 3), ('a04t40', 2), ('a04t41', 2)),
mezo(n, MezoLeiras) AS (VALUES
	(0, 'Felsőfokú szakképzés'),
	(1, 'Főiskolai szintű képzés'),
	(2, 'Egyetemi szintű képzés'),
	(3, 'Alapképzés'),
	(4, 'Mesterképzés'),
	(5, 'Osztatlan képzés'),
	(6, 'Szakirányú továbbképzés'),
	(7, 'PHD, DLA képzés'))
INSERT INTO tip_gumimezok (TablaNev, Sorrend, VezElemNev, Engedelyezett, Kotelezo, Tipus, MinErtek, MaxErtek,
	MezoLeiras)
SELECT TablaNev, k + n, 'tbx_o' || substr('0' || (k + n), -2), 1, 0, 15, 0, 99999, MezoLeiras
FROM tabla, mezo;

INSERT INTO tip_gumimezok (TablaNev, Sorrend, VezElemNev, Engedelyezett, Kotelezo, Tipus, MinErtek, MaxErtek,
	MezoLeiras) VALUES
	('a04t03', 1, 'cbx_o01', 1, 1, 17, 0, 0, '2006. szept-től felvett'),
	('a04t03', 2, 'cbx_o02', 1, 1, 17, 0, 0, 'Országnév'),
	('a04t03', 11, 'tbx_o11', 0, 0, 1, 0, 999999, 'Összesen'),
	('a04t03', 12, 'tbx_o12', 1, 0, 15, 0, 99999, 'ebből nő'),
	('a04t03', 13, 'tbx_o13', 1, 0, 15, 0, 99999, 'ebből állandó lakos'),
	('a04t03', 14, 'tbx_o14', 1, 0, 15, 0, 99999, 'ebből államilag támogatott'),
	('a04t03', 15, 'tbx_o15', 1, 0, 15, 0, 99999, 'ebből miniszteri ösztöndíjas'),
	('a04t40', 1, 'cbx_o01', 1, 1, 17, 0, 0, 'Országnév'),
	('a04t40', 10, 'tbx_o10', 0, 0, 1, 0, 999999, 'Összesen'),
	('a04t40', 11, 'tbx_o11', 1, 0, 15, 0, 99999, 'ebből nő'),
	('a04t40', 12, 'tbx_o12', 1, 0, 15, 0, 99999, 'ebből nem magyar állampolgár'),
	('a04t41', 1, 'cbx_o01', 1, 1, 17, 0, 0, 'Országnév'),
	('a04t41', 10, 'tbx_o10', 0, 0, 1, 0, 999999, 'Összesen'),
	('a04t41', 11, 'tbx_o11', 1, 0, 15, 0, 99999, 'ebből nő'),
	('a04t41', 12, 'tbx_o12', 1, 0, 15, 0, 99999, 'ebből nem magyar állampolgár');

-- a04t10 (foreign language learners): o04 = first + second language learners, computed by the dialog.
INSERT INTO tip_gumimezok (TablaNev, Sorrend, VezElemNev, Engedelyezett, Kotelezo, Tipus, MinErtek, MaxErtek,
	MezoLeiras) VALUES
	('a04t10', 1, 'cbx_o01', 1, 1, 17, 0, 0, 'Idegen nyelv'),
	('a04t10', 2, 'tbx_o02', 1, 0, 15, 0, 99999, 'Első idegen nyelvet tanulók'),
	('a04t10', 3, 'tbx_o03', 1, 0, 15, 0, 99999, 'Második idegen nyelvet tanulók'),
	('a04t10', 4, 'tbx_o04', 0, 0, 1, 0, 999999, 'Összes'),
	('a04t10', 5, 'tbx_o05', 1, 0, 15, 0, 99999, 'Oktatók száma');

-- a04t13 (graduates by degree): row 1 (s1, group 1) and row 2 (s2, group 2); o03/o04 come from the degree
-- picker, o13 (fee-paying = total - state-funded) is computed by the dialog.
WITH sor(s) AS (VALUES (1), (2)),
mezo(n, elotag, Engedelyezett, Kotelezo, Tipus, MinErtek, MaxErtek, MezoLeiras) AS (VALUES
	(3, 'tbx', 0, 1, 3, 0, 255, 'Végzettség neve'),
	(4, 'tbx', 0, 0, 3, 0, 5, 'Képzés szintje'),
	(5, 'chk', 1, 0, 17, 0, 0, 'Honosított'),
	(6, 'chk', 1, 0, 17, 0, 0, 'Tanár szak'),
	(7, 'tbx', 1, 0, 15, 0, 99999, 'Záróvizsgán megjelent'),
	(8, 'tbx', 1, 0, 15, 0, 99999, 'Oklevelet szerzett összesen'),
	(9, 'tbx', 1, 0, 15, 0, 99999, 'ebből nő'),
	(10, 'tbx', 1, 0, 15, 0, 99999, 'ebből külföldi'),
	(11, 'tbx', 1, 0, 15, 0, 99999, 'ebből első szakképzettség vagy oklevél'),
	(12, 'tbx', 1, 0, 15, 0, 99999, 'ebből államilag támogatott'),
	(13, 'tbx', 0, 0, 1, 0, 999999, 'ebből költségtérítéses'))
INSERT INTO tip_gumimezok (TablaNev, Sorrend, VezElemNev, Engedelyezett, Kotelezo, Tipus, MinErtek, MaxErtek,
	MezoLeiras, VizsgCsoport)
SELECT 'a04t13', s * 100 + n, elotag || '_s' || s || 'o' || substr('0' || n, -2), Engedelyezett,
	CASE WHEN s = 1 THEN Kotelezo ELSE 0 END, Tipus, MinErtek, MaxErtek, MezoLeiras || ' (s' || s || ')', s
FROM sor, mezo;
