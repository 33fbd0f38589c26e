-- Demo company data: a small Polish firm with customers, documents, the courier's countries, services, currencies and one courier account (glsdemo / glsdemo1).
SET sql_mode = 'MSSQL';
USE ModelDanychContainer;
INSERT INTO Panstwa VALUES (1, 'PL', 'Polska'), (2, 'DE', 'Niemcy'), (3, 'CZ', 'Czechy'), (4, 'SK', 'Słowacja'), (5, 'LT', 'Litwa');
INSERT INTO Uzytkownicy VALUES (1, 'Administrator', 'Szef'), (2, 'Jan Kowalski', 'jkowalski'), (3, 'Anna Nowak', 'anowak');
INSERT INTO Podmioty VALUES
  (1, 'PodmiotMojaFirma', 'FIRMA', 'Demo Handel', 'Demo Handel', 'Demo Handel Spółka z o.o.', '5261040828', 'ul. Przykładowa 12', '00-950', 'Warszawa', 1, '22 111 22 33', 'biuro@demo-handel.pl', 'Anna Nowak', '600 100 200', 'anowak@demo-handel.pl'),
  (2, 'Kontrahent', 'BALTYK', 'Hurtownia Bałtyk', 'Bałtyk', 'Hurtownia Bałtyk Piotr Wiśniewski', '5840201011', 'ul. Długa 5', '80-827', 'Gdańsk', 1, '58 301 22 44', 'zamowienia@baltyk.pl', 'Piotr Wiśniewski', '601 222 333', 'piotr@baltyk.pl'),
  (3, 'Kontrahent', 'GORSKI', 'Sklep Górski', 'Górski', 'Sklep Górski Zofia Gąsienica', '7361002233', 'ul. Krupówki 20', '34-500', 'Zakopane', 1, '18 201 33 55', 'sklep@gorski.pl', 'Zofia Gąsienica', '602 333 444', 'zofia@gorski.pl'),
  (4, 'Kontrahent', 'MULLER', 'Müller GmbH', 'Müller', 'Müller Handels GmbH', 'DE123456789', 'Hauptstraße 7', '10115', 'Berlin', 2, '+49 30 1234567', 'info@mueller.de', 'Hans Müller', '+49 170 1234567', 'hans@mueller.de'),
  (5, 'Kontrahent', 'NOVAK', 'Novák s.r.o.', 'Novák', 'Novák obchod s.r.o.', 'CZ12345678', 'Národní 10', '11000', 'Praha', 3, '+420 221 000 111', 'info@novak.cz', 'Jan Novák', '+420 602 111 222', 'jan@novak.cz');
INSERT INTO KategorieDokumentow VALUES (1, 'Do wysyłki'), (2, 'Wysłane'), (3, 'Wstrzymane');
INSERT INTO Magazyny VALUES (1, 'MAG', 'Magazyn główny'), (2, 'SKL', 'Sklep firmowy');
INSERT INTO FlagiWlasne VALUES (1, 'Do spakowania'), (2, 'Wysłano kurierem'), (3, 'Problem z wysyłką');
INSERT INTO SposobyDostaw VALUES (1, 'Kurier', 1), (2, 'Odbiór osobisty', 0), (3, 'Poczta Polska', 1);
INSERT INTO Dokumenty VALUES
  (1, 'FS 1/2024', 2, 1, 1, 1, 1, 'Pilne', NULL),
  (2, 'FS 2/2024', 3, 1, 1, 1, NULL, NULL, NULL),
  (3, 'FS 3/2024', 4, 2, 1, 1, NULL, NULL, NULL),
  (4, 'PA 1/2024', 5, 2, 3, 2, NULL, NULL, NULL);

USE Nexo_Demo;
INSERT INTO __GLS_Kraje (id_panstwa, Kod, Opis, Aktywny) VALUES (1, 'PL', 'Polska', 1), (2, 'DE', 'Niemcy', 1), (3, 'CZ', 'Czechy', 1), (4, 'SK', NULL, 1), (5, 'LT', 'Litwa', 0);
INSERT INTO __GLS_Parametry (Grupa, [Value], Description, Active, TypValue) VALUES
  ('Usługi', 'COD', 'Pobranie', 1, 'kwota'),
  ('Usługi', 'EXW', 'Płaci odbiorca', 1, 'bool'),
  ('Usługi', 'ROD', 'Zwrot dokumentów', 0, 'bool'),
  ('Usługi', 'POD', 'Potwierdzenie doręczenia', 1, 'bool'),
  ('Usługi', 'DAW', 'Doręczenie do rąk własnych', 0, 'bool'),
  ('Usługi', 'S10', 'Doręczenie do 10:00', 1, 'bool'),
  ('Usługi', 'S12', 'Doręczenie do 12:00', 1, 'bool'),
  ('Usługi', 'SAT', 'Doręczenie w sobotę', 0, 'bool'),
  ('Usługi', 'OW', 'Odbiór własny', 0, 'bool'),
  ('Waluty', 'PLN', 'Złoty polski', 1, NULL),
  ('Waluty', 'EUR', 'Euro', 1, NULL),
  ('Waluty', 'CZK', 'Korona czeska', 0, NULL);
INSERT INTO __GLS_Identyfikacja (id_user, login, password) VALUES (1, 'glsdemo', 'glsdemo1');
