-- def_Feliratok: header labels of the data grids, built from the table sizes in def_Tablak.
-- Container 0 = row labels left of a fixed grid (KezdoSor 0-based from the table's first row),
-- 1 = column labels over the scrolling columns (KezdoOszlop 0-based from the first shown column,
-- after the fixed columns of an elastic grid), 2 = fixed top-left labels (the corner of a fixed grid;
-- the row counter and the fixed column o01 of an elastic grid, whose last-row spans give the widths of
-- the fixed columns). Labels whose text can't be known are the row and column codes.
-- Igazitas: frm_FixTabla 0 left, 1 centre, 2 right; frm_GumiTabla 0 left, 1 right, 2 centre.
CREATE TABLE def_Feliratok (
	TablaNev TEXT NOT NULL,
	Container TINYINT NOT NULL,
	Igazitas TINYINT NOT NULL DEFAULT 0,
	Felirat TEXT NOT NULL,
	TeljesFelirat TEXT NOT NULL,
	KezdoSor INT NOT NULL,
	KezdoOszlop INT NOT NULL,
	SorEgyesites INT NOT NULL DEFAULT 1,
	OszlopEgyesites INT NOT NULL DEFAULT 1,
	Forgatas TINYINT NOT NULL DEFAULT 0,
	PRIMARY KEY (TablaNev, Container, KezdoSor, KezdoOszlop)
);

-- Fixed grids: one label per row (Container 0) ...
WITH RECURSIVE szam(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM szam WHERE n < 99)
INSERT INTO def_Feliratok (TablaNev, Container, Igazitas, Felirat, TeljesFelirat, KezdoSor, KezdoOszlop)
SELECT t.TablaNev, 0, 0, printf('s%02d', szam.n), printf('s%02d', szam.n), szam.n - t.KezdoSor, 0
FROM def_Tablak t JOIN szam ON szam.n BETWEEN t.KezdoSor AND t.Sorok
WHERE t.TablaSzerkezet IN (2, 7) AND t.Bovitheto = 0;

-- ... one per column (Container 1) ...
WITH RECURSIVE szam(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM szam WHERE n < 99)
INSERT INTO def_Feliratok (TablaNev, Container, Igazitas, Felirat, TeljesFelirat, KezdoSor, KezdoOszlop)
SELECT t.TablaNev, 1, 1, printf('o%02d', szam.n), printf('o%02d', szam.n), 0, szam.n - t.KezdoOszlop
FROM def_Tablak t JOIN szam ON szam.n BETWEEN t.KezdoOszlop AND t.Oszlopok
WHERE t.TablaSzerkezet IN (2, 7) AND t.Bovitheto = 0;

-- ... and the corner over the row labels (Container 2).
INSERT INTO def_Feliratok (TablaNev, Container, Igazitas, Felirat, TeljesFelirat, KezdoSor, KezdoOszlop)
SELECT TablaNev, 2, 0, 'Megn.', 'Megnevezés', 0, 0
FROM def_Tablak WHERE TablaSzerkezet IN (2, 7) AND Bovitheto = 0;

-- Elastic grids: the row counter and the fixed column o01 (wider where it holds a name; in the narrow
-- a04t10 wide enough for the window to hold the button row under the grid) ...
INSERT INTO def_Feliratok (TablaNev, Container, Igazitas, Felirat, TeljesFelirat, KezdoSor, KezdoOszlop,
		OszlopEgyesites)
SELECT TablaNev, 2, 2, 'Ssz.', 'Sorszám', 0, 0, 1
FROM def_Tablak WHERE TablaSzerkezet = 2 AND Bovitheto = 1
UNION ALL
SELECT TablaNev, 2, 2, 'o01', 'o01', 0, 1,
	CASE WHEN TablaNev IN ('a03t17', 'a03t19', 'a03t20') THEN 3 WHEN TablaNev = 'a04t10' THEN 5 ELSE 2 END
FROM def_Tablak WHERE TablaSzerkezet = 2 AND Bovitheto = 1;

-- ... and one label per scrolling column.
WITH RECURSIVE szam(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM szam WHERE n < 99)
INSERT INTO def_Feliratok (TablaNev, Container, Igazitas, Felirat, TeljesFelirat, KezdoSor, KezdoOszlop)
SELECT t.TablaNev, 1, 2, printf('o%02d', szam.n), printf('o%02d', szam.n), 0, szam.n - 1 - t.FixOszlop
FROM def_Tablak t JOIN szam ON szam.n BETWEEN t.FixOszlop + 1 AND t.Oszlopok
WHERE t.TablaSzerkezet = 2 AND t.Bovitheto = 1;

-- The two total rows of a04t01_ö (Osszesitesek: row 9 undivided, row 15 divided training).
UPDATE def_Feliratok SET Felirat = 'Osztatl.', TeljesFelirat = 'Osztatlan képzés összesen'
	WHERE TablaNev = 'a04t01_ö' AND Container = 0 AND KezdoSor = 8;
UPDATE def_Feliratok SET Felirat = 'Osztott', TeljesFelirat = 'Osztott képzés összesen'
	WHERE TablaNev = 'a04t01_ö' AND Container = 0 AND KezdoSor = 14;

-- List of abbreviations (printed by NyomtatasHivasok.RoviditesNyomtas).
CREATE VIEW ne_roviditesek AS
SELECT DISTINCT Felirat, TeljesFelirat FROM def_Feliratok
WHERE Felirat <> TeljesFelirat
ORDER BY Felirat;
