-- Demo company for the SQL Server stand-in: SQL login sa / Demo123!, catalog database Nexo_Demo, ERP schema database ModelDanychContainer (made anew on every start).
CREATE USER IF NOT EXISTS 'sa'@'localhost' IDENTIFIED BY 'Demo123!';
CREATE USER IF NOT EXISTS 'sa'@'127.0.0.1' IDENTIFIED BY 'Demo123!';
GRANT ALL PRIVILEGES ON *.* TO 'sa'@'localhost', 'sa'@'127.0.0.1';
DROP DATABASE IF EXISTS Nexo_Demo;
DROP DATABASE IF EXISTS ModelDanychContainer;
CREATE DATABASE Nexo_Demo CHARACTER SET utf8mb4 COLLATE utf8mb4_polish_ci;
CREATE DATABASE ModelDanychContainer CHARACTER SET utf8mb4 COLLATE utf8mb4_polish_ci;
