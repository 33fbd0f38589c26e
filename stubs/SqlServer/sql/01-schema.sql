-- Demo company schema (MariaDB, sql_mode MSSQL): the ERP tables in ModelDanychContainer and the plug-in's tables, views and procedures in Nexo_Demo that the code uses.
SET sql_mode = 'MSSQL';
USE ModelDanychContainer;
CREATE TABLE Panstwa (Id INT PRIMARY KEY, Kod VARCHAR(2), Nazwa VARCHAR(100));
CREATE TABLE Uzytkownicy (Id INT PRIMARY KEY, Nazwa VARCHAR(100), Login VARCHAR(50));
CREATE TABLE Podmioty (Id INT PRIMARY KEY, __MdmDiscriminator__ VARCHAR(50), Symbol VARCHAR(40), Nazwa VARCHAR(100), NazwaSkrocona VARCHAR(50),
  NazwaPelna VARCHAR(250), NIP VARCHAR(20), Ulica VARCHAR(100), KodPocztowy VARCHAR(10), Miejscowosc VARCHAR(50), PanstwoId INT,
  Telefon VARCHAR(30), Email VARCHAR(100), Pracownik VARCHAR(100), PracownikTelefon VARCHAR(30), PracownikEmail VARCHAR(100));
CREATE TABLE KategorieDokumentow (Id INT PRIMARY KEY, Nazwa VARCHAR(50));
CREATE TABLE Magazyny (Id INT PRIMARY KEY, Symbol VARCHAR(10), Nazwa VARCHAR(50));
CREATE TABLE FlagiWlasne (Id INT PRIMARY KEY, Nazwa VARCHAR(50));
CREATE TABLE SposobyDostaw (Id INT PRIMARY KEY, Nazwa VARCHAR(50), WidocznyNumerPrzesylki INT NOT NULL DEFAULT 0);
CREATE TABLE Dokumenty (Id INT PRIMARY KEY, Symbol VARCHAR(30), PodmiotId INT, MagazynId INT, KategoriaDokumentuId INT, SposobDostawyId INT,
  FlagaId INT, KomentarzFlagi VARCHAR(512), NumerPrzesylki VARCHAR(50));

USE Nexo_Demo;
CREATE TABLE __GLS_Przesylki (ConsignID BIGINT PRIMARY KEY, DataNadania DATETIME(3), DataRejestracji DATETIME(3) NOT NULL DEFAULT CURRENT_TIMESTAMP,
  id_wysylajacego INT, IlePaczek INT, WagaPaczek DECIMAL(19,4), sender VARCHAR(500), reciver VARCHAR(500), services VARCHAR(500),
  COD BOOL, KwotaPobrania DECIMAL(19,4), DAW BOOL, EXW BOOL, ROD BOOL, POD BOOL, S10 BOOL, S12 BOOL, SAT BOOL, OW BOOL,
  [references] VARCHAR(50), notes VARCHAR(150), Etykieta LONGBLOB, Wydrukowano BOOL NOT NULL DEFAULT 0, DataWydruku DATETIME(3),
  Potwierdzono BOOL NOT NULL DEFAULT 0, DataPotwierdzenia DATETIME(3), id_potwierdzenia BIGINT);
CREATE TABLE __GLS_Paczki (ConsignID BIGINT, lp_paczki INT, number VARCHAR(50), Waga DECIMAL(10,2), Referencje VARCHAR(50), PRIMARY KEY (ConsignID, lp_paczki));
CREATE TABLE __GLS_Potwierdzenia (PickupId BIGINT, Potwierdzenie LONGBLOB);
CREATE TABLE __GLS_Przesylki_Powiazania (ConsignID BIGINT, id_kh INT, id_dokumentu INT);
CREATE TABLE __GLS_Identyfikacja (id_Identyfikacja INT AUTO_INCREMENT PRIMARY KEY, id_user INT, login VARCHAR(50), password VARCHAR(50));
CREATE TABLE __GLS_Kraje (id_kraju INT AUTO_INCREMENT PRIMARY KEY, id_panstwa INT, Kod VARCHAR(2), Opis VARCHAR(100), Aktywny BOOL NOT NULL DEFAULT 1);
CREATE TABLE __GLS_Parametry (id INT AUTO_INCREMENT PRIMARY KEY, Grupa VARCHAR(50), [Value] VARCHAR(50), Description VARCHAR(200), Active BOOL NOT NULL DEFAULT 0, TypValue VARCHAR(20));
CREATE VIEW vKraje AS SELECT Id AS id_panstwa, Kod, Nazwa FROM ModelDanychContainer.Panstwa;
CREATE VIEW vUzytkownik AS SELECT Id AS id_usera, Nazwa, Login FROM ModelDanychContainer.Uzytkownicy;
CREATE VIEW __Flagi AS SELECT Id, Nazwa AS Opis FROM ModelDanychContainer.FlagiWlasne;

DELIMITER //
CREATE PROCEDURE __GLS_DajPrzesylki(IN DataOd DATETIME(3), IN DataDo DATETIME(3))
  SELECT P.ConsignID, P.DataNadania, P.DataRejestracji, SUBSTRING_INDEX(P.reciver, '|', 1) AS Odbiorca,
    SUBSTRING_INDEX(SUBSTRING_INDEX(P.reciver, '|', 5), '|', -1) AS Miasto, P.IlePaczek, P.WagaPaczek,
    (SELECT MIN(K.number) FROM __GLS_Paczki AS K WHERE K.ConsignID = P.ConsignID) AS NumerPaczki,
    P.COD, P.KwotaPobrania, P.[references] AS Referencje, P.notes AS Uwagi, P.Wydrukowano, P.DataWydruku,
    P.Potwierdzono, P.DataPotwierdzenia, P.id_potwierdzenia, P.id_wysylajacego
  FROM __GLS_Przesylki AS P
  WHERE CAST(P.DataNadania AS DATE) BETWEEN CAST(DataOd AS DATE) AND CAST(DataDo AS DATE)
  ORDER BY P.DataNadania, P.ConsignID //
CREATE PROCEDURE __GLS_UsunPrzesylke(IN ConsignID INT)
BEGIN
  DELETE FROM __GLS_Przesylki_Powiazania WHERE __GLS_Przesylki_Powiazania.ConsignID = ConsignID;
  DELETE FROM __GLS_Paczki WHERE __GLS_Paczki.ConsignID = ConsignID;
  DELETE FROM __GLS_Przesylki WHERE __GLS_Przesylki.ConsignID = ConsignID;
END //
CREATE PROCEDURE __GLS_KlienciDoWyslania()
  SELECT P.Id AS Podmiot_Id, P.Symbol, P.Nazwa, P.NazwaPelna, P.NIP, P.Ulica AS Adres,
    P.Ulica || ', ' || P.KodPocztowy || ' ' || P.Miejscowosc AS Linia1, P.KodPocztowy, P.Miejscowosc,
    P.PanstwoId AS IdPanstwo, K.Nazwa AS Panstwo, P.Telefon, P.Email AS email, P.Pracownik,
    P.PracownikTelefon AS Pracownik_Telefon, P.PracownikEmail AS Pracownik_email
  FROM ModelDanychContainer.Podmioty AS P LEFT JOIN vKraje AS K ON K.id_panstwa = P.PanstwoId
  WHERE P.__MdmDiscriminator__ <> 'PodmiotMojaFirma'
  ORDER BY P.Nazwa //
CREATE PROCEDURE __UstawFlage(IN id_dok INT, IN IdFlagi INT, IN Komentarz VARCHAR(512), IN id_u INT)
  UPDATE ModelDanychContainer.Dokumenty AS D SET D.FlagaId = NULLIF(IdFlagi, 0), D.KomentarzFlagi = Komentarz WHERE D.Id = id_dok //
DELIMITER ;
