-- Demo company tables read and written by the ERP SDK stand-in (stubs/InsERT): operator passwords, producers, suppliers, product features and groups, document custom fields.
SET sql_mode = 'MSSQL';
USE ModelDanychContainer;
ALTER TABLE Uzytkownicy ADD Haslo VARCHAR(50) COLLATE utf8mb4_bin;
UPDATE Uzytkownicy SET Haslo = CASE Login WHEN 'Szef' THEN 'szef1' WHEN 'jkowalski' THEN 'jkowalski1' ELSE 'anowak1' END;
CREATE TABLE Producenci (Id INT PRIMARY KEY, Nazwa VARCHAR(100));
CREATE TABLE Dostawcy (Id INT PRIMARY KEY, Nazwa VARCHAR(100));
CREATE TABLE CechyAsortymentu (Id INT PRIMARY KEY, Nazwa VARCHAR(50));
CREATE TABLE GrupyAsortymentu (Id INT PRIMARY KEY, Nazwa VARCHAR(50));
CREATE TABLE PolaWlasneDefinicje (Id INT PRIMARY KEY, Nazwa VARCHAR(50) UNIQUE);
CREATE TABLE PolaWlasneDokumentow (DokumentId INT, PoleId INT, Wartosc VARCHAR(1000), PRIMARY KEY (DokumentId, PoleId));
INSERT INTO Producenci VALUES (1, 'Fabryka Mebli Kowal'), (2, 'Zakłady Szklarskie Krosno');
INSERT INTO Dostawcy VALUES (1, 'Hurtownia Bałtyk'), (2, 'Müller GmbH');
INSERT INTO CechyAsortymentu VALUES (1, 'Gabaryt'), (2, 'Kruche'), (3, 'Promocja');
INSERT INTO GrupyAsortymentu VALUES (1, 'Meble'), (2, 'Szkło'), (3, 'Akcesoria');
INSERT INTO PolaWlasneDefinicje VALUES (1, 'NumerListu'), (2, 'Kurier');
