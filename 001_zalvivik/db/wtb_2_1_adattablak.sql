-- Fixed data tables of the sheets (def_Tablak.TablaSzerkezet 2, Bovitheto 0): one row per table row
-- (s_id 1..Sorok, inserted by AdatlapMuveletek.AdatlapBeszuras when a sheet is created), cells o01..oNN.
-- Column counts and row counts follow the row indexes and columns that Ellenorzes/Osszesitesek.cs reads
-- and writes (see wtb_2_2_tablak.sql for the row counts). Cells are INT (Access Long): the totals cast
-- a01t24/a02t22/a03t26 o01..o08 with (int). a03t16.o04 is a quotient (def_CalcMezok) and is DOUBLE.
-- a03t15.o14 stays INT here: the updater (FS08Bovito) turns it into DOUBLE.
CREATE TABLE a01t24 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a01t24_e (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a01t24_u (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a01t25 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a01t34 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a02t22 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a02t22_e (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a02t22_u (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a02t23 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a02t36 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a03t15 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT, o10 INT,
	o11 INT, o12 INT, o13 INT, o14 INT, o15 INT, o16 INT, o17 INT, o18 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a03t16 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 DOUBLE,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a03t18 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a03t26 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a03t26_e (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a03t26_u (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a03t27 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a03t38 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a03t39 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t01_ö (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT, o10 INT,
	o11 INT, o12 INT, o13 INT, o14 INT, o15 INT, o16 INT, o17 INT, o18 INT, o19 INT, o20 INT,
	o21 INT, o22 INT, o23 INT, o24 INT, o25 INT, o26 INT, o27 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t02_ö (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT, o10 INT,
	o11 INT, o12 INT, o13 INT, o14 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t04 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT, o10 INT,
	o11 INT, o12 INT, o13 INT, o14 INT, o15 INT, o16 INT, o17 INT, o18 INT, o19 INT, o20 INT,
	o21 INT, o22 INT, o23 INT, o24 INT, o25 INT, o26 INT, o27 INT, o28 INT, o29 INT, o30 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t04_e (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT, o10 INT,
	o11 INT, o12 INT, o13 INT, o14 INT, o15 INT, o16 INT, o17 INT, o18 INT, o19 INT, o20 INT,
	o21 INT, o22 INT, o23 INT, o24 INT, o25 INT, o26 INT, o27 INT, o28 INT, o29 INT, o30 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t04_u (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT, o10 INT,
	o11 INT, o12 INT, o13 INT, o14 INT, o15 INT, o16 INT, o17 INT, o18 INT, o19 INT, o20 INT,
	o21 INT, o22 INT, o23 INT, o24 INT, o25 INT, o26 INT, o27 INT, o28 INT, o29 INT, o30 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t05 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t06 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT, o10 INT,
	o11 INT, o12 INT, o13 INT, o14 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t08 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t08_e (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t08_u (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t09 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t11 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t12 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t13_ö (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT, o10 INT,
	o11 INT, o12 INT, o13 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t14 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t28 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t29 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t30 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t31 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t32 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t33 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t35 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT,
	PRIMARY KEY (int_id, l_id, s_id));
CREATE TABLE a04t37 (int_id INT NOT NULL, l_id INT NOT NULL, s_id INT NOT NULL,
	o01 INT, o02 INT, o03 INT, o04 INT, o05 INT, o06 INT, o07 INT, o08 INT, o09 INT, o10 INT,
	o11 INT, o12 INT, o13 INT, o14 INT, o15 INT, o16 INT,
	PRIMARY KEY (int_id, l_id, s_id));

-- The a04t04 tables are printed in two halves (frm_FixTabla.TablaNyomtatas opens "<name>a" and
-- "<name>b"): columns o01..o15 and o16..o30 of the same rows (def_Tablak TablaSzerkezet 7).
CREATE VIEW a04t04a AS SELECT * FROM a04t04;
CREATE VIEW a04t04b AS SELECT * FROM a04t04;
CREATE VIEW a04t04_ea AS SELECT * FROM a04t04_e;
CREATE VIEW a04t04_eb AS SELECT * FROM a04t04_e;
CREATE VIEW a04t04_ua AS SELECT * FROM a04t04_u;
CREATE VIEW a04t04_ub AS SELECT * FROM a04t04_u;
