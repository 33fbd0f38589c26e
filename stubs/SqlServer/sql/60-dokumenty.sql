-- Documents to send (documents tab): document types, numbers, recipients, delivery addresses, amounts, notes, items with weights, custom fields,
-- and the procedure __GLS_DokumentyDoWyslania listing the documents not yet sent that match the saved filter (comma lists; empty = any).
SET sql_mode = 'MSSQL';
USE ModelDanychContainer;
CREATE TABLE Asortymenty (Id INT PRIMARY KEY, Symbol VARCHAR(40), Nazwa VARCHAR(100), Waga DECIMAL(10,3));
CREATE TABLE PozycjeDokumentu (DokumentId INT, AsortymentId INT, Ilosc DECIMAL(10,3));
ALTER TABLE Dokumenty ADD Typ VARCHAR(2), ADD OdbiorcaId INT, ADD NumerZewnetrzny VARCHAR(50), ADD Podtytul VARCHAR(100), ADD Uwagi VARCHAR(500),
  ADD KwotaDoZaplaty DECIMAL(19,2) NOT NULL DEFAULT 0, ADD KwotaKredytu DECIMAL(19,2) NOT NULL DEFAULT 0, ADD KwotaPobrania DECIMAL(19,2) NOT NULL DEFAULT 0,
  ADD DostawaUlica VARCHAR(100), ADD DostawaKodPocztowy VARCHAR(10), ADD DostawaMiejscowosc VARCHAR(50), ADD DostawaPanstwoId INT;
UPDATE Dokumenty SET Typ = 'FS', OdbiorcaId = 2, NumerZewnetrzny = 'ZAM/112/2024', Podtytul = 'Meble do biura', Uwagi = 'Płatne przy odbiorze',
  KwotaDoZaplaty = 1845.00, KwotaPobrania = 1845.00, DostawaUlica = 'ul. Portowa 3', DostawaKodPocztowy = '81-337', DostawaMiejscowosc = 'Gdynia', DostawaPanstwoId = 1 WHERE Id = 1;
UPDATE Dokumenty SET Typ = 'FS', OdbiorcaId = 3, NumerZewnetrzny = 'GS-77', Podtytul = 'Szkło', Uwagi = 'Kruche', KwotaDoZaplaty = 320.00, KwotaKredytu = 320.00 WHERE Id = 2;
UPDATE Dokumenty SET Typ = 'FS', OdbiorcaId = 4, NumerZewnetrzny = 'PO-4711', Podtytul = 'Lampen', Uwagi = 'Vorkasse' WHERE Id = 3;
UPDATE Dokumenty SET Typ = 'PI', OdbiorcaId = 5, Podtytul = 'Krzesło', Uwagi = '' WHERE Id = 4;
INSERT INTO Dokumenty (Id, Symbol, Typ, PodmiotId, OdbiorcaId, MagazynId, KategoriaDokumentuId, SposobDostawyId, NumerZewnetrzny, Podtytul, Uwagi,
  KwotaDoZaplaty, KwotaKredytu, KwotaPobrania, DostawaUlica, DostawaKodPocztowy, DostawaMiejscowosc, DostawaPanstwoId) VALUES
  (5, 'ZK 1/2024', 'ZK', 3, 2, 1, 1, 3, 'Z-5/2024', 'Zamówienie lamp i wazonów dla sieci sklepów górskich w Zakopanem i Nowym Targu', 'Dostawa do magazynu odbiorcy',
   960.00, 0, 960.00, 'ul. Składowa 8', '80-001', 'Gdańsk', 1),
  (6, 'WZ 1/2024', 'WZ', 2, 2, 2, 1, 1, NULL, 'Wydanie wazonu', 'Bez pobrania', 0, 0, 0, NULL, NULL, NULL, NULL);
INSERT INTO Asortymenty VALUES (1, 'KRZ-01', 'Krzesło dębowe', 6.5), (2, 'STOL-01', 'Stół rozkładany', 28), (3, 'WAZ-01', 'Wazon kryształowy', 1.2), (4, 'LAMP-01', 'Lampa biurkowa', 2.4);
INSERT INTO PozycjeDokumentu VALUES (1, 1, 4), (1, 2, 1), (2, 3, 2), (3, 4, 1), (4, 1, 1), (5, 4, 3), (5, 3, 5), (6, 3, 1);
INSERT INTO PolaWlasneDefinicje VALUES (3, 'KwotaPobrania');
INSERT INTO PolaWlasneDokumentow VALUES (1, 2, 'GLS'), (2, 3, '320.00');

USE Nexo_Demo;
DELIMITER //
CREATE PROCEDURE __GLS_DokumentyDoWyslania(IN Typy VARCHAR(1000), IN Magazyny VARCHAR(1000), IN Kategorie VARCHAR(1000), IN Flagi VARCHAR(1000),
  IN SposobyDostawy VARCHAR(1000), IN TwSymbol VARCHAR(100), IN TwNazwa VARCHAR(100))
  SELECT D.Id AS dok_Id, D.Typ, D.Symbol AS Numer, N.Nazwa AS Nabywca_Nazwa, O.Nazwa AS Odbiorca_Nazwa, M.Nazwa AS Magazyn, K.Nazwa AS Kategoria,
    F.Nazwa AS Flaga, S.Nazwa AS SposobDostawy, D.KwotaDoZaplaty, D.KwotaKredytu, D.KwotaPobrania,
    (SELECT SUM(P.Ilosc * A.Waga) FROM ModelDanychContainer.PozycjeDokumentu AS P JOIN ModelDanychContainer.Asortymenty AS A ON A.Id = P.AsortymentId WHERE P.DokumentId = D.Id) AS Waga,
    D.NumerZewnetrzny, D.Podtytul, D.Uwagi, D.KategoriaDokumentuId AS KategoriaId, D.FlagaId, D.PodmiotId AS Podmiot_Id,
    N.NazwaPelna AS Nabywca_NazwaPelna, N.Symbol AS Nabywca_Symbol, N.Ulica AS Nabywca_Adres, N.KodPocztowy AS Nabywca_KodPocztowy,
    N.Miejscowosc AS Nabywca_Miejscowosc, NK.Nazwa AS Nabywca_Panstwo,
    O.NazwaPelna AS Odbiorca_NazwaPelna, O.Symbol AS Odbiorca_Symbol, O.Ulica AS Odbiorca_Adres, O.KodPocztowy AS Odbiorca_KodPocztowy,
    O.Miejscowosc AS Odbiorca_Miejscowosc, OK.Nazwa AS Odbiorca_Panstwo,
    IFNULL(D.DostawaUlica, O.Ulica) AS Dostawa_Adres, IFNULL(D.DostawaKodPocztowy, O.KodPocztowy) AS Dostawa_KodPocztowy,
    IFNULL(D.DostawaMiejscowosc, O.Miejscowosc) AS Dostawa_Miejscowosc, IFNULL(DK.Nazwa, OK.Nazwa) AS Dostawa_Panstwo,
    O.Pracownik, O.Telefon, O.Email AS email, O.PracownikTelefon AS Pracownik_Telefon, O.PracownikEmail AS Pracownik_email
  FROM ModelDanychContainer.Dokumenty AS D
    JOIN ModelDanychContainer.Podmioty AS N ON N.Id = D.PodmiotId
    JOIN ModelDanychContainer.Podmioty AS O ON O.Id = IFNULL(D.OdbiorcaId, D.PodmiotId)
    LEFT JOIN vKraje AS NK ON NK.id_panstwa = N.PanstwoId
    LEFT JOIN vKraje AS OK ON OK.id_panstwa = O.PanstwoId
    LEFT JOIN vKraje AS DK ON DK.id_panstwa = D.DostawaPanstwoId
    LEFT JOIN ModelDanychContainer.Magazyny AS M ON M.Id = D.MagazynId
    LEFT JOIN ModelDanychContainer.KategorieDokumentow AS K ON K.Id = D.KategoriaDokumentuId
    LEFT JOIN ModelDanychContainer.FlagiWlasne AS F ON F.Id = D.FlagaId
    LEFT JOIN ModelDanychContainer.SposobyDostaw AS S ON S.Id = D.SposobDostawyId
  WHERE (Typy = '' OR FIND_IN_SET(D.Typ, Typy) > 0)
    AND (Magazyny = '' OR FIND_IN_SET(D.MagazynId, Magazyny) > 0)
    AND (Kategorie = '' OR FIND_IN_SET(D.KategoriaDokumentuId, Kategorie) > 0)
    AND (Flagi = '' OR FIND_IN_SET(D.FlagaId, Flagi) > 0)
    AND (SposobyDostawy = '' OR FIND_IN_SET(D.SposobDostawyId, SposobyDostawy) > 0)
    AND (TwSymbol = '' AND TwNazwa = '' OR EXISTS (SELECT 1 FROM ModelDanychContainer.PozycjeDokumentu AS P JOIN ModelDanychContainer.Asortymenty AS A ON A.Id = P.AsortymentId
      WHERE P.DokumentId = D.Id AND A.Symbol LIKE CONCAT('%', TwSymbol, '%') AND A.Nazwa LIKE CONCAT('%', TwNazwa, '%')))
    AND NOT EXISTS (SELECT 1 FROM __GLS_Przesylki_Powiazania AS W WHERE W.id_dokumentu = D.Id)
  ORDER BY D.Id //
DELIMITER ;
