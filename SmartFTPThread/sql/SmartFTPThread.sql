-- Database side of SmartFTPThread: the reports waiting to be sent, their PDFs, the zips, the
-- host flow rows, the FTP log and the error table, with every procedure the program calls.
CREATE DATABASE IF NOT EXISTS dbo;
CREATE DATABASE IF NOT EXISTS C6Mart;

-- C6 print PDFs, one per report id.
CREATE TABLE IF NOT EXISTS dbo.C6_PDF (Id INT PRIMARY KEY, PDF LONGBLOB NOT NULL);
CREATE OR REPLACE PROCEDURE dbo.C6_S_readPDF(IN id INT)
  SELECT PDF FROM dbo.C6_PDF WHERE C6_PDF.Id = id;

CREATE TABLE IF NOT EXISTS dbo.LogFTP (
  Id INT AUTO_INCREMENT PRIMARY KEY, Data DATETIME NOT NULL, WelcomeMessage VARCHAR(1000), BannerMessage VARCHAR(1000),
  ResponseURI VARCHAR(1000), StatusDescription VARCHAR(1000), StatusCode VARCHAR(100));
CREATE OR REPLACE PROCEDURE dbo.LogFTP(IN WelcomeMessage VARCHAR(1000), IN BannerMessage VARCHAR(1000),
  IN ResponseURI VARCHAR(1000), IN StatusDescription VARCHAR(1000), IN StatusCode VARCHAR(100))
  INSERT INTO dbo.LogFTP (Data, WelcomeMessage, BannerMessage, ResponseURI, StatusDescription, StatusCode)
  VALUES (NOW(), WelcomeMessage, BannerMessage, ResponseURI, StatusDescription, StatusCode);

-- Reports to send: a report is pending until a batch has saved it (DataSalvataggio), and then
-- belongs to that batch's zip.
CREATE TABLE IF NOT EXISTS C6Mart.FTP_REPORT (
  IdReport INT PRIMARY KEY, NomeFile VARCHAR(255) NOT NULL, TipoReport CHAR(1) NOT NULL, CodiceFiscale VARCHAR(16) NOT NULL,
  IdZip INT NULL, DataSalvataggio DATETIME NULL);
CREATE TABLE IF NOT EXISTS C6Mart.FTP_ZIP (
  IdZip INT AUTO_INCREMENT PRIMARY KEY, NomeFile VARCHAR(255) NOT NULL, NomeCartella VARCHAR(255) NOT NULL,
  DataCreazione DATETIME NOT NULL, DataInvio DATETIME NULL);
-- Rows of the host flow files: Periodo S (weekly), T (quarterly), G (daily).
CREATE TABLE IF NOT EXISTS C6Mart.FLUSSO_HOST (Id INT PRIMARY KEY, Periodo CHAR(1) NOT NULL, riga VARCHAR(500) NOT NULL);

CREATE OR REPLACE PROCEDURE C6Mart.GESTIONE_SELECT_FTP_DA_INVIARE()
  SELECT IdReport, NomeFile, TipoReport, CodiceFiscale FROM C6Mart.FTP_REPORT
  WHERE DataSalvataggio IS NULL ORDER BY CodiceFiscale, IdReport;

CREATE OR REPLACE PROCEDURE C6Mart.GESTIONE_UPDATE_FTP(IN id INT, IN tipoReport CHAR(1), IN idZip INT)
  UPDATE C6Mart.FTP_REPORT SET DataSalvataggio = NOW(), IdZip = idZip WHERE FTP_REPORT.IdReport = id;

CREATE OR REPLACE PROCEDURE C6Mart.GESTIONE_INSERT_ZIP(IN NomeFile VARCHAR(255), IN NomeCartella VARCHAR(255))
  INSERT INTO C6Mart.FTP_ZIP (NomeFile, NomeCartella, DataCreazione) VALUES (NomeFile, NomeCartella, NOW())
  RETURNING FTP_ZIP.IdZip, FTP_ZIP.NomeCartella, FTP_ZIP.NomeFile;

CREATE OR REPLACE PROCEDURE C6Mart.GESTIONE_UPDATE_ZIP(IN id INT)
  UPDATE C6Mart.FTP_ZIP SET DataInvio = NOW() WHERE IdZip = id;

-- Index file of a zip: one row per report saved into the latest zip.
CREATE OR REPLACE PROCEDURE C6Mart.GESTIONE_SELECT_FTP_INVIATI()
  SELECT CONCAT_WS(';', CodiceFiscale, NomeFile, TipoReport) AS riga FROM C6Mart.FTP_REPORT
  WHERE IdZip = (SELECT MAX(IdZip) FROM C6Mart.FTP_ZIP) ORDER BY IdReport;

CREATE OR REPLACE PROCEDURE C6Mart.GESTIONE_SELECT_HOST()
  SELECT riga FROM C6Mart.FLUSSO_HOST WHERE Periodo IN ('S', 'T') ORDER BY Id;

CREATE OR REPLACE PROCEDURE C6Mart.GESTIONE_SELECT_HOST_GIORNALIERO()
  SELECT riga FROM C6Mart.FLUSSO_HOST WHERE Periodo = 'G' ORDER BY Id;

CREATE TABLE IF NOT EXISTS C6Mart.UT_ERROR (
  Id INT AUTO_INCREMENT PRIMARY KEY, codiceErrore INT, descrizioErrore TEXT, dataTime DATETIME, localeID VARCHAR(50),
  descrizionePackage VARCHAR(255), nomePackage VARCHAR(255));
CREATE OR REPLACE PROCEDURE C6Mart.UT_INSERT_ERROR(IN codiceErrore INT, IN descrizioErrore TEXT, IN dataTime DATETIME,
  IN localeID VARCHAR(50), IN descrizionePackage VARCHAR(255), IN nomePackage VARCHAR(255))
  INSERT INTO C6Mart.UT_ERROR (codiceErrore, descrizioErrore, dataTime, localeID, descrizionePackage, nomePackage)
  VALUES (codiceErrore, descrizioErrore, dataTime, localeID, descrizionePackage, nomePackage);

-- Example data of SmartFTPThread, loaded by stubs/start: four reports waiting to be sent, with
-- their PDFs, and the rows of the host flow files. A report stays pending until a run saves it.
INSERT IGNORE INTO C6Mart.FTP_REPORT (IdReport, NomeFile, TipoReport, CodiceFiscale) VALUES
  (1001, 'RSSMRA70A01H501U_1001.pdf', 'S', 'RSSMRA70A01H501U'),
  (1002, 'RSSMRA70A01H501U_1002.pdf', 'T', 'RSSMRA70A01H501U'),
  (1003, 'BNCLGU65B02F205Z_1003.pdf', 'S', 'BNCLGU65B02F205Z'),
  (1004, 'VRDGNN80C03L219K_1004.pdf', 'S', 'VRDGNN80C03L219K');
INSERT IGNORE INTO dbo.C6_PDF (Id, PDF) SELECT IdReport, CONCAT(
  '%PDF-1.4\n1 0 obj<</Type/Catalog/Pages 2 0 R>>endobj\n2 0 obj<</Type/Pages/Kids[3 0 R]/Count 1>>endobj\n',
  '3 0 obj<</Type/Page/Parent 2 0 R/MediaBox[0 0 595 842]>>endobj\n% report ', IdReport, '\ntrailer<</Root 1 0 R>>\n%%EOF\n')
  FROM C6Mart.FTP_REPORT WHERE IdReport BETWEEN 1001 AND 1004;
INSERT IGNORE INTO C6Mart.FLUSSO_HOST (Id, Periodo, riga) VALUES
  (1, 'S', 'RSSMRA70A01H501U;S;INVIATO'),
  (2, 'S', 'BNCLGU65B02F205Z;S;INVIATO'),
  (3, 'G', 'VRDGNN80C03L219K;G;INVIATO');
