-- PDF log of LogFilePDF: loaded by stubs/start.
-- writeLogPDF stores one event of an application, tied to a PDF or (IDImage NULL) to none;
-- readLogPDF gives the events of one PDF of one client (network + tax code), with the event's name
-- and the client's name and surname.
CREATE DATABASE IF NOT EXISTS dbo;
USE dbo;
CREATE TABLE IF NOT EXISTS LogPDF_Cliente (Rete VARCHAR(10) NOT NULL, Cf VARCHAR(16) NOT NULL,
  Nome VARCHAR(50) NOT NULL, Cognome VARCHAR(50) NOT NULL, PRIMARY KEY (Rete, Cf));
CREATE TABLE IF NOT EXISTS LogPDF_Immagine (IDImage INT PRIMARY KEY, Rete VARCHAR(10) NOT NULL, Cf VARCHAR(16) NOT NULL);
CREATE TABLE IF NOT EXISTS LogPDF_TipoEvento (Tipo INT PRIMARY KEY, Evento VARCHAR(50) NOT NULL);
CREATE TABLE IF NOT EXISTS LogPDF (ID INT AUTO_INCREMENT PRIMARY KEY, Applicativo VARCHAR(50),
  Tipo INT NOT NULL, IDImage INT NULL, Data_Inserimento DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP);
INSERT IGNORE INTO LogPDF_TipoEvento VALUES (0, 'RM_GenerazioneReportdapartePB'),
  (1, 'C6_GenerazioneAutomaticaDiagnosiIniziale'), (2, 'C6_GenerazioneAutomaticaReportPeriodico'),
  (3, 'SELECTA_RistampaReport'), (4, 'C6_LetteraAccompagnamento'), (5, 'CambioStato_VerificareLocked'),
  (6, 'CambioStato_UnlockedLocked');
-- The client and PDF 2 the program logs and reads.
INSERT IGNORE INTO LogPDF_Cliente VALUES ('f', 'jgrijrggrw', 'anna', 'bianchi');
INSERT IGNORE INTO LogPDF_Immagine VALUES (2, 'f', 'jgrijrggrw');

CREATE OR REPLACE PROCEDURE writeLogPDF(IN Applicativo VARCHAR(50), IN Tipo INT, IN IDImage INT)
  INSERT INTO LogPDF (Applicativo, Tipo, IDImage) VALUES (Applicativo, Tipo, IDImage);

CREATE OR REPLACE PROCEDURE readLogPDF(IN Rete VARCHAR(10), IN IDImage INT, IN cf VARCHAR(16))
  SELECT t.Evento, c.Nome, c.Cognome, l.Data_Inserimento
  FROM LogPDF l
  JOIN LogPDF_TipoEvento t ON t.Tipo = l.Tipo
  JOIN LogPDF_Immagine i ON i.IDImage = l.IDImage
  JOIN LogPDF_Cliente c ON c.Rete = i.Rete AND c.Cf = i.Cf
  WHERE l.IDImage = IDImage AND i.Rete = Rete AND i.Cf = cf
  ORDER BY l.Data_Inserimento, l.ID;
