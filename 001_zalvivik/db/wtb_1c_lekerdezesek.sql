-- zalvivik.wtb: saved queries. A saved SELECT without parameters is a view; a saved query with
-- parameters (or an action query) is a row of __procedures, its parameters declared in the order
-- the callers add them. Columns the code casts strictly are plain column references of typed
-- columns (in every branch of a UNION), so they keep their types.

-- ---------------------------------------------------------------------------------------------
-- Register of sheets. Azonosito: institution (sta1int), faculty (sta2kar), training site
-- (sta3kep), tagozat (sta4tag, sta4tagokl). Nev_01: name of the unit, Nev_02: tagozat.
-- ---------------------------------------------------------------------------------------------

CREATE VIEW Lajstrom1 AS
SELECT s.int_id, s.l_id, s.kapcs1, 'sta1int' AS LapTipNev, ifnull(i.Nev, '') AS Nev_01, '' AS Nev_02,
	i.Rovid_nev, s.Ellenorizve, s.Hiba, s.int_id AS Azonosito
FROM sta1int s LEFT JOIN intezmenyek i ON i.Azonosito = s.int_id;

CREATE VIEW Lajstrom2 AS
SELECT s.int_id, s.l_id, s.kapcs1, 'sta2kar' AS LapTipNev, ifnull(i.Nev, '') AS Nev_01, '' AS Nev_02,
	i.Rovid_nev, s.Ellenorizve, s.Hiba, s.a02g01c01 AS Azonosito
FROM sta2kar s LEFT JOIN intezmenyek i ON i.Azonosito = s.a02g01c01;

CREATE VIEW Lajstrom3 AS
SELECT s.int_id, s.l_id, s.kapcs1, 'sta3kep' AS LapTipNev, ifnull(i.Nev, '') AS Nev_01, '' AS Nev_02,
	i.Rovid_nev, s.Ellenorizve, s.Hiba, s.a03g02c01 AS Azonosito
FROM sta3kep s LEFT JOIN intezmenyek i ON i.Azonosito = s.a03g02c01;

CREATE VIEW Lajstrom4 AS
SELECT s.int_id, s.l_id, s.kapcs1, 'sta4tag' AS LapTipNev, ifnull(i.Nev, '') AS Nev_01, ifnull(t.Megnevezes, '') AS Nev_02,
	i.Rovid_nev, s.Ellenorizve, s.Hiba, s.a04g02c01 AS Azonosito
FROM (sta4tag s LEFT JOIN intezmenyek i ON i.Azonosito = s.a04g01c02) LEFT JOIN Tagozatok t ON t.Azonosito = s.a04g02c01;

CREATE VIEW Lajstrom5 AS
SELECT s.int_id, s.l_id, s.kapcs1, 'sta4tagokl' AS LapTipNev, ifnull(i.Nev, '') AS Nev_01, ifnull(t.Megnevezes, '') AS Nev_02,
	i.Rovid_nev, s.Ellenorizve, s.Hiba, s.a04g02c01 AS Azonosito
FROM (sta4tagokl s LEFT JOIN intezmenyek i ON i.Azonosito = s.a04g01c02) LEFT JOIN Tagozatok t ON t.Azonosito = s.a04g02c01;

CREATE VIEW LajstromUnion AS
SELECT int_id, l_id, kapcs1, LapTipNev, Nev_01, Nev_02, Rovid_nev, Ellenorizve, Hiba, Azonosito FROM Lajstrom1
UNION ALL
SELECT int_id, l_id, kapcs1, LapTipNev, Nev_01, Nev_02, Rovid_nev, Ellenorizve, Hiba, Azonosito FROM Lajstrom2
UNION ALL
SELECT int_id, l_id, kapcs1, LapTipNev, Nev_01, Nev_02, Rovid_nev, Ellenorizve, Hiba, Azonosito FROM Lajstrom3
UNION ALL
SELECT int_id, l_id, kapcs1, LapTipNev, Nev_01, Nev_02, Rovid_nev, Ellenorizve, Hiba, Azonosito FROM Lajstrom4
UNION ALL
SELECT int_id, l_id, kapcs1, LapTipNev, Nev_01, Nev_02, Rovid_nev, Ellenorizve, Hiba, Azonosito FROM Lajstrom5;

-- One row per sheet, with its mark ('X') in the column of its sheet type.
CREATE VIEW LajstromKeresztTabla AS
SELECT int_id, l_id,
	CASE WHEN Nev_02 <> '' THEN Nev_01 || ' (' || Nev_02 || ')' ELSE Nev_01 END AS nev,
	Rovid_nev, kapcs1,
	CASE WHEN LapTipNev = 'sta1int' THEN 'X' ELSE '' END AS sta1int,
	CASE WHEN LapTipNev = 'sta2kar' THEN 'X' ELSE '' END AS sta2kar,
	CASE WHEN LapTipNev = 'sta3kep' THEN 'X' ELSE '' END AS sta3kep,
	CASE WHEN LapTipNev = 'sta4tag' THEN 'X' ELSE '' END AS sta4tag,
	CASE WHEN LapTipNev = 'sta4tagokl' THEN 'X' ELSE '' END AS sta4tagokl,
	Ellenorizve, Hiba
FROM LajstromUnion;

-- Register for printing (prt_lajstrom).
CREATE VIEW lajstrom_report AS
SELECT int_id, l_id, kapcs1, LapTipNev, Azonosito, Nev_01, Nev_02, Rovid_nev,
	CASE WHEN Ellenorizve THEN 'E' ELSE '' END AS Ell,
	CASE WHEN Hiba THEN 'H' ELSE '' END AS Hib
FROM LajstromUnion
ORDER BY l_id;

CREATE VIEW ne_LajstromMaxLapID AS
SELECT Max(l_id) AS MaxLapID FROM LajstromUnion;

-- ---------------------------------------------------------------------------------------------
-- Units that can get a new sheet (frm_IntValaszto): 1 institutions without a sheet, 2 faculties
-- of the institution, 3 training sites of faculties with a sheet, 4 training sites with a sta3kep
-- sheet (one sta4tag sheet per tagozat), 5 training sites with a sta4tag sheet.
-- ---------------------------------------------------------------------------------------------

CREATE VIEW ne_BeszurhatoSTA1 AS
SELECT Azonosito, Azonosito_OM, Szint, Rovid_nev, Nev FROM intezmenyek
WHERE Tipus = 'I' AND Azonosito NOT IN (SELECT int_id FROM sta1int)
ORDER BY Azonosito;

CREATE VIEW ne_BeszurhatoSTA2 AS
SELECT Azonosito, Azonosito_OM, Szint, Rovid_nev, Nev FROM intezmenyek
WHERE Tipus = 'K' AND Azonosito - Azonosito % 10000 IN (SELECT int_id FROM sta1int)
	AND Azonosito NOT IN (SELECT a02g01c01 FROM sta2kar)
ORDER BY Azonosito;

CREATE VIEW ne_BeszurhatoSTA3 AS
SELECT Azonosito, Azonosito_OM, Szint, Rovid_nev, Nev FROM intezmenyek
WHERE Tipus = 'H' AND Azonosito - Azonosito % 100 IN (SELECT a02g01c01 FROM sta2kar)
	AND Azonosito NOT IN (SELECT a03g02c01 FROM sta3kep)
ORDER BY Azonosito;

CREATE VIEW ne_BeszurhatoSTA4 AS
SELECT Azonosito, Azonosito_OM, Szint, Rovid_nev, Nev FROM intezmenyek
WHERE Tipus = 'H' AND Azonosito IN (SELECT a03g02c01 FROM sta3kep)
ORDER BY Azonosito;

CREATE VIEW ne_BeszurhatoSTA5 AS
SELECT Azonosito, Azonosito_OM, Szint, Rovid_nev, Nev FROM intezmenyek
WHERE Tipus = 'H' AND Azonosito IN (SELECT a04g01c02 FROM sta4tag)
ORDER BY Azonosito;

-- Derived columns of a new sheet (AdatlapMuveletek.AdatlapBeszuras, parameter: its l_id).
-- sta1int gets the head and phone of the institution, sta3kep its faculty and the address of the
-- training site, sta4tag/sta4tagokl the faculty of the parent sheet. sta1int's l_id is always 1.
INSERT INTO __procedures (name, params, body) VALUES
('ne_sta1intUPDATE', 'lapkod Long',
'UPDATE sta1int SET
	a01g02c01 = (SELECT Vezeto FROM intezmenyek WHERE intezmenyek.Azonosito = sta1int.int_id),
	a01g02c03 = (SELECT Telefon_01 FROM intezmenyek WHERE intezmenyek.Azonosito = sta1int.int_id)
WHERE l_id = lapkod OR l_id = 1'),
('ne_sta3kepUPDATE', 'lapkod Long',
'UPDATE sta3kep SET
	a03g01c01 = ifnull((SELECT sta2kar.a02g01c01 FROM sta2kar WHERE sta2kar.int_id = sta3kep.int_id AND sta2kar.l_id = sta3kep.kapcs1), a03g02c01 - a03g02c01 % 100),
	a03g02c02 = (SELECT Irsz FROM intezmenyek WHERE intezmenyek.Azonosito = sta3kep.a03g02c01),
	a03g02c03 = (SELECT Szekhely FROM intezmenyek WHERE intezmenyek.Azonosito = sta3kep.a03g02c01),
	a03g02c04 = (SELECT Kozterulet FROM intezmenyek WHERE intezmenyek.Azonosito = sta3kep.a03g02c01),
	a03g02c05 = (SELECT Hazszam FROM intezmenyek WHERE intezmenyek.Azonosito = sta3kep.a03g02c01),
	a03g02c06 = (SELECT Telefon_01 FROM intezmenyek WHERE intezmenyek.Azonosito = sta3kep.a03g02c01),
	a03g02c07 = (SELECT Telefon_02 FROM intezmenyek WHERE intezmenyek.Azonosito = sta3kep.a03g02c01),
	a03g02c08 = (SELECT Telefon_03 FROM intezmenyek WHERE intezmenyek.Azonosito = sta3kep.a03g02c01),
	a03g02c09 = (SELECT Fax FROM intezmenyek WHERE intezmenyek.Azonosito = sta3kep.a03g02c01)
WHERE l_id = lapkod'),
('ne_sta4tagUPDATE', 'lapkod Long',
'UPDATE sta4tag SET
	a04g01c01 = ifnull((SELECT sta3kep.a03g01c01 FROM sta3kep WHERE sta3kep.int_id = sta4tag.int_id AND sta3kep.l_id = sta4tag.kapcs1), a04g01c02 - a04g01c02 % 100)
WHERE l_id = lapkod'),
('ne_sta4tagoklUPDATE', 'lapkod Long',
'UPDATE sta4tagokl SET
	a04g01c01 = ifnull((SELECT sta4tag.a04g01c01 FROM sta4tag WHERE sta4tag.int_id = sta4tagokl.int_id AND sta4tag.l_id = sta4tagokl.kapcs1), a04g01c02 - a04g01c02 % 100)
WHERE l_id = lapkod');

-- Save date (DB.MentveTablaFrissites, after mentve.ver/ver_wtb are written).
INSERT INTO __procedures (name, params, body) VALUES
('ne_MentveDatumFrissites', '', 'UPDATE mentve SET ment_dat = datetime(''now'', ''localtime'')');

-- ---------------------------------------------------------------------------------------------
-- Error list
-- ---------------------------------------------------------------------------------------------

INSERT INTO __procedures (name, params, body) VALUES
('ne_HibalistaMentes', 'pHibaKod Text(10), pKritikus Bit, pint_id Long, pLapok Text(255), pMezoLista Text(255), pErintettTablak Text(255), pHibaLeiras Memo',
'INSERT INTO hibalista (HibaKod, Kritikus, int_id, Lapok, MezoLista, ErintettTablak, HibaLeiras) VALUES (pHibaKod, pKritikus, pint_id, pLapok, pMezoLista, pErintettTablak, pHibaLeiras)');

-- frm_HibaLista reads column 0 as int_id and column 2 as the sheet.
CREATE VIEW ne_HibaLista AS
SELECT int_id, HibaKod, Lapok, ErintettTablak, MezoLista, Kritikus, HibaLeiras
FROM hibalista
ORDER BY Kritikus DESC, HibaKod, Lapok;

-- Error list for printing (prt_hibalista), with the sheet type and name.
CREATE VIEW ne_HibaListaNyomtatas AS
SELECT h.int_id, h.HibaKod, CASE WHEN h.Kritikus THEN 'igen' ELSE 'nem' END AS Kritikus, h.Lapok,
	ifnull(u.LapTipNev, '') AS LapTipNev, ifnull(u.Nev_01, '') AS LapNev, h.ErintettTablak, h.MezoLista, h.HibaLeiras
FROM hibalista h LEFT JOIN LajstromUnion u ON u.l_id = h.Lapok
ORDER BY h.Kritikus DESC, h.HibaKod, h.Lapok;

-- ---------------------------------------------------------------------------------------------
-- Training levels
-- ---------------------------------------------------------------------------------------------

-- The seven levels of the student tables in the column order of the total tables
-- (a, f, e, b, o, m, s).
CREATE VIEW ne_KepzSzintSorrend AS
SELECT Azonosito, RovNev, Megnevezes,
	CASE RovNev WHEN 'a' THEN 1 WHEN 'f' THEN 2 WHEN 'e' THEN 3 WHEN 'b' THEN 4 WHEN 'o' THEN 5 WHEN 'm' THEN 6 WHEN 's' THEN 7 END AS TablaOszlopKod
FROM KepzesSzintek
WHERE RovNev IN ('a', 'f', 'e', 'b', 'o', 'm', 's');

-- Levels for frm_SzakValaszto: those whose letter is in szintek and that have a programme
-- (szakE 1), a degree (2) or a field of science (3), after '-' (-1, every level: the picker always
-- adds '-' to szintek, and its name search filters by level unless the level is -1).
INSERT INTO __procedures (name, params, body) VALUES
('ne_KepzesSzintLista', 'szakE Long, szintek Text(255)',
'SELECT KepzesSzintek.Azonosito AS Ertek, KepzesSzintek.Megnevezes AS Szoveg
FROM KepzesSzintek
WHERE instr(upper(szintek), upper(KepzesSzintek.RovNev)) > 0
	AND EXISTS (SELECT 1 FROM Szakok WHERE Szakok.KepzesSzint = KepzesSzintek.RovNev
		AND ((szakE = 1 AND Szakok.SzakHiv IS NOT NULL) OR (szakE = 2 AND Szakok.VegzHiv IS NOT NULL) OR szakE = 3))
UNION ALL SELECT -1, ''-'' WHERE instr(szintek, ''-'') > 0
ORDER BY 1');

-- ---------------------------------------------------------------------------------------------
-- Field rules of the sheet forms (tbl_StaAlap.TipusFeltoltes)
-- ---------------------------------------------------------------------------------------------

CREATE VIEW ne_tip_stamezok AS
SELECT LapTipKod, VezElemNev, Engedelyezett, Kotelezo, Tipus, MinErtek, MaxErtek, MezoLeiras
FROM tip_stamezok;

-- ---------------------------------------------------------------------------------------------
-- Student data: import (one parameter per column of the imported table, in column order)
-- ---------------------------------------------------------------------------------------------

INSERT INTO __procedures (name, params, body) VALUES
('ne_Hallgatok_Import',
'pHallgID Long, pInt_id Long, pKepzHelyAzon Long, pHallgAzon Text(50), pElsoBeirEv Short, pNeme Long, pSzulEv Long, pKollegiumbanLako Short, pHelybenLako Short, pFogyatekkalElo Short, pHatranyosHelyzetu Short, pGYES_GYED Short, pElsoDiploma Short, pElovegzSzint Short, pElovegzMunkarend Short, pMasikKaronIs Short, pMasikIntbenIs Short, pMasodikKozTanSzak Short, pRendGyermek Short, pLakhatasiJogosult Short, pKulfoldi1 Long, pKulfoldi2 Long, pLakhelyOrszag Long, pLakhelyTelepules Long, pElovegzOrszag Long, pElovegzEv Long, pKulfoldiMagyar Short, pKulfoldiCsakTanul Short, pKulfoldiMiniszteriOsztondijas Short, pVendegHallg Short, pReszismTanulm Short, pKulfoldResztanulm Short, pIntResztanulmKulfoldi Short, pHalmozottanHatrHelyz Short, pArvasag Short, pCsaladFenntarto Short, pNagyCsalados Short, pTagozatAzon Long, pszak1_Ev Short, pszak1_ProgramTipus Long, pszak1_SzakKod Long, pszak1_TanarSzak Short, pszak1_KepzesNyelve Long, pszak1_Evfolyam Short, pszak1_UjbelepoISCED Short, pszak1_UtolsoEves Short, pszak1_AllamilagTamogatott Short, pszak1_TamogAtsorolt Short, pszak2_TagozatAzon Long, pszak2_Ev Short, pszak2_ProgramTipus Long, pszak2_SzakKod Long, pszak2_TanarSzak Short, pszak2_KepzesNyelve Long, pszak2_Evfolyam Short, pszak2_UjbelepoISCED Short, pszak2_UtolsoEves Short, pszak2_AllamilagTamogatott Short, pszak2_TamogAtsorolt Short, pszak_KepzesTipus Long, ptud_AgKod Long, ptud_Finanszirozas Long, ptud_Ev Short, ptud_Evfolyam Short, ptud_UjbelepoISCED Short, ptud_UtolsoEves Short, pnyelv_Idegen1 Long, pnyelv_Idegen2 Long, ptamog_TanulmOsztondij Short, ptamog_KoztarsOsztondij Short, ptamog_RendSzocialis Short, ptamog_TankonyvJegyzet Short, ptamog_LakhatasiTenyleges Short, ptamog_BursaHungarica Short, ptamog_Egyeb Short, ptamog_Doktorandusz Short, pfiz_KoltsegTerites Short, pfiz_Egyeb Short',
'INSERT INTO Hallgatok (HallgID, Int_id, KepzHelyAzon, HallgAzon, ElsoBeirEv, Neme, SzulEv, KollegiumbanLako, HelybenLako, FogyatekkalElo, HatranyosHelyzetu, GYES_GYED, ElsoDiploma, ElovegzSzint, ElovegzMunkarend, MasikKaronIs, MasikIntbenIs, MasodikKozTanSzak, RendGyermek, LakhatasiJogosult, Kulfoldi1, Kulfoldi2, LakhelyOrszag, LakhelyTelepules, ElovegzOrszag, ElovegzEv, KulfoldiMagyar, KulfoldiCsakTanul, KulfoldiMiniszteriOsztondijas, VendegHallg, ReszismTanulm, KulfoldResztanulm, IntResztanulmKulfoldi, HalmozottanHatrHelyz, Arvasag, CsaladFenntarto, NagyCsalados, TagozatAzon, szak1_Ev, szak1_ProgramTipus, szak1_SzakKod, szak1_TanarSzak, szak1_KepzesNyelve, szak1_Evfolyam, szak1_UjbelepoISCED, szak1_UtolsoEves, szak1_AllamilagTamogatott, szak1_TamogAtsorolt, szak2_TagozatAzon, szak2_Ev, szak2_ProgramTipus, szak2_SzakKod, szak2_TanarSzak, szak2_KepzesNyelve, szak2_Evfolyam, szak2_UjbelepoISCED, szak2_UtolsoEves, szak2_AllamilagTamogatott, szak2_TamogAtsorolt, szak_KepzesTipus, tud_AgKod, tud_Finanszirozas, tud_Ev, tud_Evfolyam, tud_UjbelepoISCED, tud_UtolsoEves, nyelv_Idegen1, nyelv_Idegen2, tamog_TanulmOsztondij, tamog_KoztarsOsztondij, tamog_RendSzocialis, tamog_TankonyvJegyzet, tamog_LakhatasiTenyleges, tamog_BursaHungarica, tamog_Egyeb, tamog_Doktorandusz, fiz_KoltsegTerites, fiz_Egyeb) VALUES (pHallgID, pInt_id, pKepzHelyAzon, pHallgAzon, pElsoBeirEv, pNeme, pSzulEv, pKollegiumbanLako, pHelybenLako, pFogyatekkalElo, pHatranyosHelyzetu, pGYES_GYED, pElsoDiploma, pElovegzSzint, pElovegzMunkarend, pMasikKaronIs, pMasikIntbenIs, pMasodikKozTanSzak, pRendGyermek, pLakhatasiJogosult, pKulfoldi1, pKulfoldi2, pLakhelyOrszag, pLakhelyTelepules, pElovegzOrszag, pElovegzEv, pKulfoldiMagyar, pKulfoldiCsakTanul, pKulfoldiMiniszteriOsztondijas, pVendegHallg, pReszismTanulm, pKulfoldResztanulm, pIntResztanulmKulfoldi, pHalmozottanHatrHelyz, pArvasag, pCsaladFenntarto, pNagyCsalados, pTagozatAzon, pszak1_Ev, pszak1_ProgramTipus, pszak1_SzakKod, pszak1_TanarSzak, pszak1_KepzesNyelve, pszak1_Evfolyam, pszak1_UjbelepoISCED, pszak1_UtolsoEves, pszak1_AllamilagTamogatott, pszak1_TamogAtsorolt, pszak2_TagozatAzon, pszak2_Ev, pszak2_ProgramTipus, pszak2_SzakKod, pszak2_TanarSzak, pszak2_KepzesNyelve, pszak2_Evfolyam, pszak2_UjbelepoISCED, pszak2_UtolsoEves, pszak2_AllamilagTamogatott, pszak2_TamogAtsorolt, pszak_KepzesTipus, ptud_AgKod, ptud_Finanszirozas, ptud_Ev, ptud_Evfolyam, ptud_UjbelepoISCED, ptud_UtolsoEves, pnyelv_Idegen1, pnyelv_Idegen2, ptamog_TanulmOsztondij, ptamog_KoztarsOsztondij, ptamog_RendSzocialis, ptamog_TankonyvJegyzet, ptamog_LakhatasiTenyleges, ptamog_BursaHungarica, ptamog_Egyeb, ptamog_Doktorandusz, pfiz_KoltsegTerites, pfiz_Egyeb)'),
('ne_HallgatoVegzettsegek_Import',
'pHallgID Long, pInt_id Long, pKepzHelyAzon Long, pNeme Long, pSzulEv Long, pElsoDiploma Short, pKulfoldi1 Long, pKulfoldi2 Long, pvegz1_TagozatAzon Long, pvegz1_ProgramTipus Long, pvegz1_VegzKod Long, pvegz1_Honositott Short, pvegz1_TanarSzak Short, pvegz1_ZVizsgMegjelent Short, pvegz1_OklSzerzett Short, pvegz1_AllamilagTamogatott Short, pvegz2_TagozatAzon Long, pvegz2_ProgramTipus Long, pvegz2_VegzKod Long, pvegz2_Honositott Short, pvegz2_TanarSzak Short, pvegz2_ZVizsgMegjelent Short, pvegz2_OklSzerzett Short, pvegz2_AllamilagTamogatott Short',
'INSERT INTO HallgatoVegzettsegek (HallgID, Int_id, KepzHelyAzon, Neme, SzulEv, ElsoDiploma, Kulfoldi1, Kulfoldi2, vegz1_TagozatAzon, vegz1_ProgramTipus, vegz1_VegzKod, vegz1_Honositott, vegz1_TanarSzak, vegz1_ZVizsgMegjelent, vegz1_OklSzerzett, vegz1_AllamilagTamogatott, vegz2_TagozatAzon, vegz2_ProgramTipus, vegz2_VegzKod, vegz2_Honositott, vegz2_TanarSzak, vegz2_ZVizsgMegjelent, vegz2_OklSzerzett, vegz2_AllamilagTamogatott) VALUES (pHallgID, pInt_id, pKepzHelyAzon, pNeme, pSzulEv, pElsoDiploma, pKulfoldi1, pKulfoldi2, pvegz1_TagozatAzon, pvegz1_ProgramTipus, pvegz1_VegzKod, pvegz1_Honositott, pvegz1_TanarSzak, pvegz1_ZVizsgMegjelent, pvegz1_OklSzerzett, pvegz1_AllamilagTamogatott, pvegz2_TagozatAzon, pvegz2_ProgramTipus, pvegz2_VegzKod, pvegz2_Honositott, pvegz2_TanarSzak, pvegz2_ZVizsgMegjelent, pvegz2_OklSzerzett, pvegz2_AllamilagTamogatott)');

-- ---------------------------------------------------------------------------------------------
-- Student data: totals into the elastic tables (HallgatoiOssz / HallgatoiOsszesito).
-- A student belongs to the sta4tag sheet of his training site and tagozat (TagozatAzon); a graduate
-- to the sta4tagokl sheet of his training site and vegz1_TagozatAzon. "ElsoBeirEv" is the
-- "2006.szept-től felvett" flag (first enrolment in 2006 or later). 348 = Magyarország.
-- Every count is a SUM over the group's rows, so it is never NULL.
-- ---------------------------------------------------------------------------------------------

-- (training site, tagozat) pairs of the student data without a sheet: Tipus '' = students
-- (sta4tag), 'okleveles' = graduates (sta4tagokl).
CREATE VIEW ne_HallgatoiEllenorzes AS
SELECT h.KepzHelyAzon, h.TagozatAzon AS Tagozat, '' AS Tipus
FROM Hallgatok h
WHERE NOT EXISTS (SELECT 1 FROM sta4tag t WHERE t.int_id = h.Int_Id AND t.a04g01c02 = h.KepzHelyAzon AND t.a04g02c01 = h.TagozatAzon)
GROUP BY h.KepzHelyAzon, h.TagozatAzon
UNION ALL
SELECT v.KepzHelyAzon, v.vegz1_TagozatAzon AS Tagozat, 'okleveles' AS Tipus
FROM HallgatoVegzettsegek v
WHERE NOT EXISTS (SELECT 1 FROM sta4tagokl o WHERE o.int_id = v.Int_Id AND o.a04g01c02 = v.KepzHelyAzon AND o.a04g02c01 = v.vegz1_TagozatAzon)
GROUP BY v.KepzHelyAzon, v.vegz1_TagozatAzon;

-- Sheets that student data fills: sta4tag sheets with students, sta4tagokl sheets with graduates.
CREATE VIEW ne_Hallgatoi_FrissithetoLapok AS
SELECT t.int_id, t.l_id FROM sta4tag t
WHERE EXISTS (SELECT 1 FROM Hallgatok h WHERE h.Int_Id = t.int_id AND h.KepzHelyAzon = t.a04g01c02 AND h.TagozatAzon = t.a04g02c01)
UNION ALL
SELECT o.int_id, o.l_id FROM sta4tagokl o
WHERE EXISTS (SELECT 1 FROM HallgatoVegzettsegek v WHERE v.Int_Id = o.int_id AND v.KepzHelyAzon = o.a04g01c02 AND v.vegz1_TagozatAzon = o.a04g02c01);

-- a04t01: students of a programme (row 1) and of its pair (row 2, when szak2_SzakKod > 0).
CREATE VIEW ne_Hallgatoi_a04t01 AS
SELECT t.l_id,
	CASE WHEN h.ElsoBeirEv >= 2006 THEN 1 ELSE 0 END AS ElsoBeirEv,
	h.szak_KepzesTipus AS Szak_KepzesTipus,
	h.szak1_ProgramTipus,
	h.szak1_SzakKod,
	CASE WHEN h.szak1_TanarSzak = 1 THEN 't' ELSE '-' END AS szak1_TanarSzak,
	ifnull(k1.Azonosito, -1) AS szakok_1_KepzesSzint,
	h.szak1_KepzesNyelve AS szak1_KepzesNyelv,
	Sum(h.szak1_Evfolyam = 1) AS szak1_evfolyam1,
	Sum(h.szak1_Evfolyam = 2) AS szak1_evfolyam2,
	Sum(h.szak1_Evfolyam = 3) AS szak1_evfolyam3,
	Sum(h.szak1_Evfolyam = 4) AS szak1_evfolyam4,
	Sum(h.szak1_Evfolyam = 5) AS szak1_evfolyam5,
	Sum(h.szak1_Evfolyam = 6) AS szak1_evfolyam6,
	Count(*) AS szak1_evfolyamossz,
	Sum(h.szak1_UjbelepoISCED = 1) AS szak1_ujbelepo,
	Sum(h.szak1_UjbelepoISCED = 2) AS szak1_visszalepo,
	Sum(h.szak1_UjbelepoISCED = 3) AS szak1_folytato,
	Sum(h.Neme = 2) AS no,
	Sum(h.szak1_UtolsoEves = 1) AS szak1_utolsoeves,
	Sum(h.ElsoDiploma = 1) AS elsodiploma,
	Sum(h.szak1_AllamilagTamogatott = 1) AS szak1_allamilagtamogatott,
	Sum(h.Kulfoldi1 NOT IN (348, -1)) AS kulfoldiOsszesen,
	Sum(h.Kulfoldi1 NOT IN (348, -1) AND h.LakhelyOrszag = 348) AS kulfoldiAllando,
	Sum(h.szak1_Evfolyam = 1 AND h.szak1_AllamilagTamogatott = 1) AS szak1_elsoEvfAllamilagFin,
	Sum(h.szak1_TamogAtsorolt = 1 AND h.szak1_AllamilagTamogatott = 0) AS szak1_tamogAtsoroltKoltsTer,
	Sum(h.szak1_TamogAtsorolt = 1 AND h.szak1_AllamilagTamogatott = 1) AS szak1_tamogAtsoroltAllami,
	h.szak2_ProgramTipus,
	h.szak2_SzakKod,
	CASE WHEN h.szak2_TanarSzak = 1 THEN 't' ELSE '-' END AS szak2_TanarSzak,
	ifnull(k2.Azonosito, -1) AS szakok_2_KepzesSzint,
	h.szak2_KepzesNyelve AS szak2_KepzesNyelv,
	Sum(h.szak2_Evfolyam = 1) AS szak2_evfolyam1,
	Sum(h.szak2_Evfolyam = 2) AS szak2_evfolyam2,
	Sum(h.szak2_Evfolyam = 3) AS szak2_evfolyam3,
	Sum(h.szak2_Evfolyam = 4) AS szak2_evfolyam4,
	Sum(h.szak2_Evfolyam = 5) AS szak2_evfolyam5,
	Sum(h.szak2_Evfolyam = 6) AS szak2_evfolyam6,
	Count(*) AS szak2_evfolyamossz,
	Sum(h.szak2_UjbelepoISCED = 1) AS szak2_ujbelepo,
	Sum(h.szak2_UjbelepoISCED = 2) AS szak2_visszalepo,
	Sum(h.szak2_UjbelepoISCED = 3) AS szak2_folytato,
	Sum(h.szak2_UtolsoEves = 1) AS szak2_utolsoeves,
	Sum(h.szak2_AllamilagTamogatott = 1) AS szak2_allamilagtamogatott,
	Sum(h.szak2_Evfolyam = 1 AND h.szak2_AllamilagTamogatott = 1) AS szak2_elsoEvfAllamilagFin,
	Sum(h.szak2_TamogAtsorolt = 1 AND h.szak2_AllamilagTamogatott = 0) AS szak2_tamogAtsoroltKoltsTer,
	Sum(h.szak2_TamogAtsorolt = 1 AND h.szak2_AllamilagTamogatott = 1) AS szak2_tamogAtsoroltAllami
FROM ((((Hallgatok h INNER JOIN sta4tag t ON t.int_id = h.Int_Id AND t.a04g01c02 = h.KepzHelyAzon AND t.a04g02c01 = h.TagozatAzon)
	LEFT JOIN Szakok s1 ON s1.Sorszam = h.szak1_SzakKod) LEFT JOIN KepzesSzintek k1 ON k1.RovNev = s1.KepzesSzint)
	LEFT JOIN Szakok s2 ON s2.Sorszam = h.szak2_SzakKod) LEFT JOIN KepzesSzintek k2 ON k2.RovNev = s2.KepzesSzint
WHERE h.szak1_SzakKod <> -1
GROUP BY t.l_id, CASE WHEN h.ElsoBeirEv >= 2006 THEN 1 ELSE 0 END, h.szak_KepzesTipus,
	h.szak1_ProgramTipus, h.szak1_SzakKod, h.szak1_TanarSzak, k1.Azonosito, h.szak1_KepzesNyelve,
	h.szak2_ProgramTipus, h.szak2_SzakKod, h.szak2_TanarSzak, k2.Azonosito, h.szak2_KepzesNyelve;

-- a04t02: doctoral students by field of science and financing.
CREATE VIEW ne_Hallgatoi_a04t02 AS
SELECT t.l_id,
	h.tud_AgKod,
	h.tud_Finanszirozas,
	CASE WHEN h.ElsoBeirEv >= 2006 THEN 1 ELSE 0 END AS ElsoBeirEv,
	Sum(h.tud_Evfolyam = 1) AS tud_evfolyam1,
	Sum(h.tud_Evfolyam = 2) AS tud_evfolyam2,
	Sum(h.tud_Evfolyam = 3) AS tud_evfolyam3,
	Count(*) AS tud_evfolyamossz,
	Sum(h.tud_UjbelepoISCED = 1) AS tud_ujbelepo,
	Sum(h.tud_UjbelepoISCED = 2) AS tud_visszalepo,
	Sum(h.tud_UjbelepoISCED = 3) AS tud_folytato,
	Sum(h.Neme = 2) AS no,
	Sum(h.tud_UtolsoEves = 1) AS tud_utolsoeves,
	Sum(h.Kulfoldi1 NOT IN (348, -1)) AS kulfoldiOsszesen,
	Sum(h.Kulfoldi1 NOT IN (348, -1) AND h.LakhelyOrszag = 348) AS kulfoldiAllando
FROM Hallgatok h INNER JOIN sta4tag t ON t.int_id = h.Int_Id AND t.a04g01c02 = h.KepzHelyAzon AND t.a04g02c01 = h.TagozatAzon
WHERE h.tud_AgKod <> -1
GROUP BY t.l_id, h.tud_AgKod, h.tud_Finanszirozas, CASE WHEN h.ElsoBeirEv >= 2006 THEN 1 ELSE 0 END;

-- a04t03: foreign students by citizenship and level.
CREATE VIEW ne_Hallgatoi_a04t03 AS
SELECT t.l_id,
	CASE WHEN h.ElsoBeirEv >= 2006 THEN 1 ELSE 0 END AS ElsoBeirEv,
	h.Kulfoldi1,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 'a') AS Hallg_Felsofoku,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 'f') AS Hallg_Foiskolai,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 'e') AS Hallg_Egyetemi,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 'b') AS Hallg_AlapKepzes,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 'm') AS Hallg_MesterKepzes,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 'o') AS Hallg_Osztatlan,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 's') AS Hallg_Szakiranyu,
	Sum(h.tud_AgKod <> -1) AS Hallg_PHD,
	Count(*) AS Hallg_Ossz,
	Sum(h.Neme = 2) AS no,
	Sum(h.LakhelyOrszag = 348) AS Hallg_KulfoldiAllando,
	Sum(h.szak1_AllamilagTamogatott = 1 OR (h.tud_AgKod <> -1 AND h.tud_Finanszirozas = 1)) AS Hallg_AllamilagTamogatott,
	Sum(h.KulfoldiMiniszteriOsztondijas = 1) AS Hallg_Miniszteri
FROM (Hallgatok h INNER JOIN sta4tag t ON t.int_id = h.Int_Id AND t.a04g01c02 = h.KepzHelyAzon AND t.a04g02c01 = h.TagozatAzon)
	LEFT JOIN Szakok s1 ON s1.Sorszam = h.szak1_SzakKod
WHERE h.Kulfoldi1 NOT IN (348, -1)
GROUP BY t.l_id, CASE WHEN h.ElsoBeirEv >= 2006 THEN 1 ELSE 0 END, h.Kulfoldi1;

-- a04t10: students learning a foreign language (first / second foreign language).
CREATE VIEW ne_Hallgatoi_a04t10 AS
SELECT t.l_id,
	n.Azonosito,
	Sum(h.nyelv_Idegen1 = n.Azonosito) AS nyelv_Idegen1,
	Sum(h.nyelv_Idegen2 = n.Azonosito) AS nyelv_Idegen2,
	Sum(h.nyelv_Idegen1 = n.Azonosito) + Sum(h.nyelv_Idegen2 = n.Azonosito) AS nyelv_Ossz,
	0 AS Oktato
FROM (Hallgatok h INNER JOIN sta4tag t ON t.int_id = h.Int_Id AND t.a04g01c02 = h.KepzHelyAzon AND t.a04g02c01 = h.TagozatAzon)
	INNER JOIN IdegenNyelvek n ON n.Azonosito = h.nyelv_Idegen1 OR n.Azonosito = h.nyelv_Idegen2
WHERE n.Azonosito <> -1
GROUP BY t.l_id, n.Azonosito;

-- a04t13: graduates by degree (row 1) and degree pair (row 2, when vegz2_VegzKod > 0); the
-- "ebből" columns count those who obtained the (first) degree.
CREATE VIEW ne_Hallgatoi_a04t13 AS
SELECT o.l_id,
	v.vegz1_VegzKod,
	ifnull(k1.Azonosito, -1) AS szakok_1_KepzesSzint,
	CASE WHEN v.vegz1_Honositott = 1 THEN 'igen' ELSE 'nem' END AS vegz1_Honositott,
	CASE WHEN v.vegz1_TanarSzak = 1 THEN 't' ELSE '-' END AS vegz1_TanarSzak,
	Sum(v.vegz1_ZVizsgMegjelent = 1) AS vegz1_zVizsgMegjelent,
	Sum(v.vegz1_OklSzerzett = 1) AS vegz1_osszesen,
	Sum(v.vegz1_OklSzerzett = 1 AND v.Neme = 2) AS no,
	Sum(v.vegz1_OklSzerzett = 1 AND v.Kulfoldi1 NOT IN (348, -1)) AS kulfoldi,
	Sum(v.vegz1_OklSzerzett = 1 AND v.ElsoDiploma = 1) AS elsoDiploma,
	Sum(v.vegz1_OklSzerzett = 1 AND v.vegz1_AllamilagTamogatott = 1) AS vegz1_allamilagTamogatott,
	Sum(v.vegz1_OklSzerzett = 1 AND v.vegz1_AllamilagTamogatott = 0) AS vegz1_koltsegTeriteses,
	v.vegz2_VegzKod,
	ifnull(k2.Azonosito, -1) AS szakok_2_KepzesSzint,
	CASE WHEN v.vegz2_Honositott = 1 THEN 'igen' ELSE 'nem' END AS vegz2_Honositott,
	CASE WHEN v.vegz2_TanarSzak = 1 THEN 't' ELSE '-' END AS vegz2_TanarSzak,
	Sum(v.vegz2_ZVizsgMegjelent = 1) AS vegz2_zVizsgMegjelent,
	Sum(v.vegz2_OklSzerzett = 1) AS vegz2_osszesen,
	Sum(v.vegz2_OklSzerzett = 1 AND v.vegz2_AllamilagTamogatott = 1) AS vegz2_allamilagTamogatott,
	Sum(v.vegz2_OklSzerzett = 1 AND v.vegz2_AllamilagTamogatott = 0) AS vegz2_koltsegTeriteses
FROM ((((HallgatoVegzettsegek v INNER JOIN sta4tagokl o ON o.int_id = v.Int_Id AND o.a04g01c02 = v.KepzHelyAzon AND o.a04g02c01 = v.vegz1_TagozatAzon)
	LEFT JOIN Szakok s1 ON s1.Sorszam = v.vegz1_VegzKod) LEFT JOIN KepzesSzintek k1 ON k1.RovNev = s1.KepzesSzint)
	LEFT JOIN Szakok s2 ON s2.Sorszam = v.vegz2_VegzKod) LEFT JOIN KepzesSzintek k2 ON k2.RovNev = s2.KepzesSzint
WHERE v.vegz1_VegzKod <> -1
GROUP BY o.l_id, v.vegz1_VegzKod, k1.Azonosito, v.vegz1_Honositott, v.vegz1_TanarSzak,
	v.vegz2_VegzKod, k2.Azonosito, v.vegz2_Honositott, v.vegz2_TanarSzak;

-- a04t40: students living abroad, by country of residence and level.
CREATE VIEW ne_Hallgatoi_a04t40 AS
SELECT t.l_id,
	h.LakhelyOrszag,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 'a') AS Hallg_Felsofoku,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 'f') AS Hallg_Foiskolai,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 'e') AS Hallg_Egyetemi,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 'b') AS Hallg_AlapKepzes,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 'm') AS Hallg_MesterKepzes,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 'o') AS Hallg_Osztatlan,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 's') AS Hallg_Szakiranyu,
	Sum(h.tud_AgKod <> -1) AS Hallg_PHD,
	Count(*) AS Hallg_Ossz,
	Sum(h.Neme = 2) AS no,
	Sum(h.Kulfoldi1 NOT IN (348, -1)) AS Hallg_KulfoldiOsszesen
FROM (Hallgatok h INNER JOIN sta4tag t ON t.int_id = h.Int_Id AND t.a04g01c02 = h.KepzHelyAzon AND t.a04g02c01 = h.TagozatAzon)
	LEFT JOIN Szakok s1 ON s1.Sorszam = h.szak1_SzakKod
WHERE h.LakhelyOrszag NOT IN (348, -1)
GROUP BY t.l_id, h.LakhelyOrszag;

-- a04t41: students whose previous education was abroad, by its country and level.
CREATE VIEW ne_Hallgatoi_a04t41 AS
SELECT t.l_id,
	h.ElovegzOrszag,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 'a') AS Hallg_Felsofoku,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 'f') AS Hallg_Foiskolai,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 'e') AS Hallg_Egyetemi,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 'b') AS Hallg_AlapKepzes,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 'm') AS Hallg_MesterKepzes,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 'o') AS Hallg_Osztatlan,
	Sum(h.tud_AgKod = -1 AND s1.KepzesSzint = 's') AS Hallg_Szakiranyu,
	Sum(h.tud_AgKod <> -1) AS Hallg_PHD,
	Count(*) AS Hallg_Ossz,
	Sum(h.Neme = 2) AS no,
	Sum(h.Kulfoldi1 NOT IN (348, -1)) AS Hallg_KulfoldiOsszesen
FROM (Hallgatok h INNER JOIN sta4tag t ON t.int_id = h.Int_Id AND t.a04g01c02 = h.KepzHelyAzon AND t.a04g02c01 = h.TagozatAzon)
	LEFT JOIN Szakok s1 ON s1.Sorszam = h.szak1_SzakKod
WHERE h.ElovegzOrszag NOT IN (348, -1)
GROUP BY t.l_id, h.ElovegzOrszag;
