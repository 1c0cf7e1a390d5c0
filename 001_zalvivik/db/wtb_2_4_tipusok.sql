-- tip_sta1int .. tip_sta4tagokl: the type of every cell 'sRRoCC' of the data grids of each sheet type
-- (tbl_FixTabla/tbl_GumiTabla.TipusFeltoltes through ne_tip_<sheet>; Vizsgalatok.TiltottMezoEllenorzes
-- reads Tip_<sheet> for Tipus 2 and IdeiglTilt). Tipus (Vizsgalatok.MezoEllenorzes): 1 number
-- (shown as a total when disabled), 2 forbidden (a value >0 is error 9999), 3 text (MinErtek/MaxErtek =
-- length), 6 postcode. A number must have at most 7 digits (MinErtek 0, MaxErtek 9999999).
-- The rows of an elastic grid are its fixed rows plus one row (Sorok) for every data row.
CREATE TABLE tip_sta1int (TablaNev TEXT NOT NULL, MezoNev TEXT NOT NULL, Tipus SMALLINT NOT NULL,
	IdeiglTilt BIT NOT NULL, Engedelyezett BIT NOT NULL, Kotelezo BIT NOT NULL,
	MinErtek INT NOT NULL, MaxErtek INT NOT NULL, PRIMARY KEY (TablaNev, MezoNev));
CREATE TABLE tip_sta2kar (TablaNev TEXT NOT NULL, MezoNev TEXT NOT NULL, Tipus SMALLINT NOT NULL,
	IdeiglTilt BIT NOT NULL, Engedelyezett BIT NOT NULL, Kotelezo BIT NOT NULL,
	MinErtek INT NOT NULL, MaxErtek INT NOT NULL, PRIMARY KEY (TablaNev, MezoNev));
CREATE TABLE tip_sta3kep (TablaNev TEXT NOT NULL, MezoNev TEXT NOT NULL, Tipus SMALLINT NOT NULL,
	IdeiglTilt BIT NOT NULL, Engedelyezett BIT NOT NULL, Kotelezo BIT NOT NULL,
	MinErtek INT NOT NULL, MaxErtek INT NOT NULL, PRIMARY KEY (TablaNev, MezoNev));
CREATE TABLE tip_sta4tag (TablaNev TEXT NOT NULL, MezoNev TEXT NOT NULL, Tipus SMALLINT NOT NULL,
	IdeiglTilt BIT NOT NULL, Engedelyezett BIT NOT NULL, Kotelezo BIT NOT NULL,
	MinErtek INT NOT NULL, MaxErtek INT NOT NULL, PRIMARY KEY (TablaNev, MezoNev));
CREATE TABLE tip_sta4tagokl (TablaNev TEXT NOT NULL, MezoNev TEXT NOT NULL, Tipus SMALLINT NOT NULL,
	IdeiglTilt BIT NOT NULL, Engedelyezett BIT NOT NULL, Kotelezo BIT NOT NULL,
	MinErtek INT NOT NULL, MaxErtek INT NOT NULL, PRIMARY KEY (TablaNev, MezoNev));

-- Cell ranges that differ from an enabled number cell. Fajta 'Z': locked, the cells that
-- Osszesitesek (or def_CalcMezok) computes and the fixed rows of the elastic grids (every cell of a
-- read-only table, def_Tablak.Irasvedett, is locked too). Fajta 'T': another Tipus; the last matching
-- row wins.
CREATE TEMP TABLE h3_szabaly (TablaNev TEXT, Fajta TEXT, SorTol INT, SorIg INT, OszlTol INT, OszlIg INT,
	Tipus INT);
INSERT INTO h3_szabaly VALUES
	('a03t15', 'Z', 6, 6, 1, 18, 1),
	('a03t15', 'T', 3, 3, 16, 18, 2),
	('a03t16', 'Z', 1, 5, 3, 4, 1),
	('a03t16', 'Z', 5, 5, 1, 4, 1),
	('a03t18', 'Z', 12, 12, 1, 3, 1),
	('a04t04_e', 'Z', 18, 18, 1, 30, 1),
	('a04t04_u', 'Z', 18, 18, 1, 30, 1),
	('a04t05', 'Z', 19, 19, 1, 5, 1),
	('a04t06', 'Z', 24, 24, 1, 14, 1),
	('a04t08_e', 'Z', 1, 1, 1, 9, 1),
	('a04t08_e', 'Z', 8, 9, 1, 9, 1),
	('a04t08_u', 'Z', 1, 1, 1, 9, 1),
	('a04t08_u', 'Z', 8, 9, 1, 9, 1),
	('a04t12', 'Z', 1, 2, 1, 9, 1),
	('a04t12', 'Z', 5, 5, 1, 9, 1),
	('a04t12', 'Z', 1, 5, 1, 1, 1),
	('a04t14', 'Z', 18, 18, 1, 4, 1),
	('a04t28', 'Z', 18, 18, 1, 8, 1),
	('a04t29', 'Z', 18, 18, 1, 8, 1),
	('a04t30', 'Z', 18, 18, 1, 2, 1),
	('a04t31', 'Z', 18, 18, 1, 3, 1),
	('a04t32', 'Z', 18, 18, 1, 2, 1),
	('a04t33', 'Z', 18, 18, 1, 4, 1),
	('a04t35', 'Z', 18, 18, 1, 4, 1),
	('a03t17', 'Z', 1, 2, 1, 99, 1),
	('a03t17', 'T', 1, 99, 1, 2, 3),
	('a03t17', 'T', 1, 99, 7, 7, 6),
	('a03t17', 'T', 1, 99, 8, 10, 3),
	('a03t19', 'Z', 1, 2, 1, 99, 1),
	('a03t19', 'T', 1, 99, 1, 2, 3),
	('a03t19', 'T', 1, 99, 13, 13, 6),
	('a03t19', 'T', 1, 99, 14, 16, 3),
	('a03t20', 'Z', 1, 2, 1, 99, 1),
	('a03t20', 'T', 1, 99, 1, 2, 3),
	('a03t20', 'T', 1, 99, 7, 7, 6),
	('a03t20', 'T', 1, 99, 8, 10, 3),
	('a04t01', 'T', 1, 99, 6, 6, 3),
	('a04t03', 'Z', 1, 5, 1, 99, 1),
	('a04t10', 'Z', 1, 1, 1, 99, 1),
	('a04t13', 'T', 1, 99, 5, 6, 3),
	('a04t40', 'Z', 1, 1, 1, 99, 1),
	('a04t41', 'Z', 1, 1, 1, 99, 1);

-- Every cell of every data grid (and of the print halves) with its type.
CREATE TEMP VIEW h3_cellak AS
WITH RECURSIVE szam(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM szam WHERE n < 99),
cella AS (
	SELECT t.TablaNev, t.LapTipKod, t.Irasvedett, s.n AS sor, o.n AS oszlop,
		ifnull((SELECT Tipus FROM h3_szabaly h WHERE h.TablaNev = t.TablaNev AND h.Fajta = 'T'
			AND s.n BETWEEN h.SorTol AND h.SorIg AND o.n BETWEEN h.OszlTol AND h.OszlIg
			ORDER BY h.rowid DESC LIMIT 1), 1) AS Tipus,
		EXISTS (SELECT 1 FROM h3_szabaly h WHERE h.TablaNev = t.TablaNev AND h.Fajta = 'Z'
			AND s.n BETWEEN h.SorTol AND h.SorIg AND o.n BETWEEN h.OszlTol AND h.OszlIg) AS zarolt
	FROM def_Tablak t
	JOIN szam s ON s.n BETWEEN t.KezdoSor AND t.Sorok
	JOIN szam o ON o.n BETWEEN t.KezdoOszlop AND t.Oszlopok
	WHERE t.TablaSzerkezet IN (2, 7)
)
SELECT TablaNev, LapTipKod, printf('s%02do%02d', sor, oszlop) AS MezoNev, Tipus, 0 AS IdeiglTilt,
	CASE WHEN zarolt OR Irasvedett THEN 0 ELSE 1 END AS Engedelyezett, 0 AS Kotelezo, 0 AS MinErtek,
	CASE Tipus WHEN 3 THEN 255 WHEN 6 THEN 9999 ELSE 9999999 END AS MaxErtek
FROM cella;

INSERT INTO tip_sta1int SELECT TablaNev, MezoNev, Tipus, IdeiglTilt, Engedelyezett, Kotelezo, MinErtek, MaxErtek
	FROM h3_cellak WHERE LapTipKod = 1;
INSERT INTO tip_sta2kar SELECT TablaNev, MezoNev, Tipus, IdeiglTilt, Engedelyezett, Kotelezo, MinErtek, MaxErtek
	FROM h3_cellak WHERE LapTipKod = 2;
INSERT INTO tip_sta3kep SELECT TablaNev, MezoNev, Tipus, IdeiglTilt, Engedelyezett, Kotelezo, MinErtek, MaxErtek
	FROM h3_cellak WHERE LapTipKod = 3;
INSERT INTO tip_sta4tag SELECT TablaNev, MezoNev, Tipus, IdeiglTilt, Engedelyezett, Kotelezo, MinErtek, MaxErtek
	FROM h3_cellak WHERE LapTipKod = 4;
-- The print halves of the a04t04 tables (read-only themselves) print each cell as their table's form shows it.
UPDATE tip_sta4tag SET Engedelyezett = (SELECT t.Engedelyezett FROM tip_sta4tag t
	WHERE t.TablaNev = substr(tip_sta4tag.TablaNev, 1, length(tip_sta4tag.TablaNev) - 1) AND t.MezoNev = tip_sta4tag.MezoNev)
	WHERE TablaNev IN (SELECT TablaNev FROM def_Tablak WHERE TablaSzerkezet = 7);
INSERT INTO tip_sta4tagokl SELECT TablaNev, MezoNev, Tipus, IdeiglTilt, Engedelyezett, Kotelezo, MinErtek, MaxErtek
	FROM h3_cellak WHERE LapTipKod = 5;

DROP VIEW h3_cellak;
DROP TABLE h3_szabaly;

-- The cell types as the grids read them.
CREATE VIEW ne_tip_sta1int AS
SELECT TablaNev, MezoNev, Engedelyezett, Kotelezo, Tipus, MinErtek, MaxErtek, IdeiglTilt FROM tip_sta1int;
CREATE VIEW ne_tip_sta2kar AS
SELECT TablaNev, MezoNev, Engedelyezett, Kotelezo, Tipus, MinErtek, MaxErtek, IdeiglTilt FROM tip_sta2kar;
CREATE VIEW ne_tip_sta3kep AS
SELECT TablaNev, MezoNev, Engedelyezett, Kotelezo, Tipus, MinErtek, MaxErtek, IdeiglTilt FROM tip_sta3kep;
CREATE VIEW ne_tip_sta4tag AS
SELECT TablaNev, MezoNev, Engedelyezett, Kotelezo, Tipus, MinErtek, MaxErtek, IdeiglTilt FROM tip_sta4tag;
CREATE VIEW ne_tip_sta4tagokl AS
SELECT TablaNev, MezoNev, Engedelyezett, Kotelezo, Tipus, MinErtek, MaxErtek, IdeiglTilt FROM tip_sta4tagokl;
