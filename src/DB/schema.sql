-- Base de données lue et écrite par DBConnect (MariaDB ou MySQL) :
-- mysql -u root < src/DB/schema.sql
CREATE DATABASE IF NOT EXISTS gestionsa CHARACTER SET utf8mb4;
USE gestionsa;

CREATE TABLE IF NOT EXISTS login (
    email VARCHAR(255) NOT NULL PRIMARY KEY,
    password VARCHAR(255) NOT NULL,
    roles VARCHAR(255) NULL
);

CREATE TABLE IF NOT EXISTS wilaya (
    id INT NOT NULL PRIMARY KEY,
    DescriptionFR VARCHAR(255) NOT NULL,
    DescriptionAR VARCHAR(255) NULL
);

CREATE TABLE IF NOT EXISTS mogataa (
    id INT NOT NULL PRIMARY KEY,
    wilaya INT NOT NULL,
    DescriptionFR VARCHAR(255) NOT NULL,
    DescriptionAR VARCHAR(255) NULL
);

CREATE TABLE IF NOT EXISTS centresanteants (
    idCentre INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    codeCentre VARCHAR(20) NULL,
    codeMogataa VARCHAR(20) NULL,
    codeWilaya VARCHAR(20) NULL,
    decriCentreFR VARCHAR(255) NULL,
    descriCentreAR VARCHAR(255) NULL,
    idWilaya INT NOT NULL DEFAULT 0,
    idMogataa INT NOT NULL DEFAULT 0
);

CREATE OR REPLACE VIEW liste_centres AS
SELECT c.idCentre,
       c.decriCentreFR AS descriCentreFr,
       c.idMogataa,
       m.DescriptionFR AS descriMogataaFr,
       c.idWilaya,
       w.DescriptionFR AS descriWilayaFr
FROM centresanteants c
LEFT JOIN mogataa m ON m.id = c.idMogataa
LEFT JOIN wilaya w ON w.id = c.idWilaya;

CREATE TABLE IF NOT EXISTS forme (
    id INT NOT NULL PRIMARY KEY,
    DescriptionFR VARCHAR(255) NOT NULL
);

CREATE TABLE IF NOT EXISTS medicament (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Description VARCHAR(255) NULL,
    Image VARCHAR(255) NULL,
    idForm INT NOT NULL,
    CodageInterne VARCHAR(50) NULL
);

CREATE TABLE IF NOT EXISTS dategestionstockmedicament (
    idDateGest INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    descriDateGest VARCHAR(255) NULL,
    dateDebutStockage DATETIME NOT NULL,
    dateFinStockage DATETIME NULL,
    idCentre INT NOT NULL
);
