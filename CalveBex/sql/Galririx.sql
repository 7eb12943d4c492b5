-- CalveBex (004), risk-engine requests: the asset table (REP_MacroAsset_Asset) and the credit-risk
-- classes (REP_CLASSIRISCHIOCREDITO, REP_CLASSIRISCHIOCREDITOPEREMITTENTI) read by Galririx through
-- DBProvider.SqlServer. Loaded by stubs/start.
CREATE DATABASE IF NOT EXISTS dbo;
USE dbo;

CREATE TABLE IF NOT EXISTS MacroAsset_Asset (
  Codice_Isin VARCHAR(20) PRIMARY KEY,
  Codice_Maf VARCHAR(20) NOT NULL,
  Codice_Adeguatezza VARCHAR(20) NULL,
  Codice_MacroAsset VARCHAR(2) NOT NULL,
  AssetClassName_Report VARCHAR(60) NOT NULL);
INSERT IGNORE INTO MacroAsset_Asset VALUES
  ('AZEU', 'AZEU', 'MSEROP$', 'AZ', 'Azionario Europa'),
  ('AZUS', 'AZUS', 'MSNAMR$', 'AZ', 'Azionario Nord America'),
  ('AZJP', 'AZJP', 'MSJPAN$', 'AZ', 'Azionario Giappone'),
  ('AZPCEXJP', 'AZPCEXJP', 'MSPXJF$', 'AZ', 'Azionario Pacifico ex Giappone'),
  ('AZEM', 'AZEM', 'MSEMKF$', 'AZ', 'Azionario Paesi Emergenti'),
  ('OBGVEUBR', 'OBGVEUBR', 'JNEU1R3', 'OB', 'Obbligazionario Governativo Euro Breve'),
  ('OBGVEUML', 'OBGVEUML', 'JAGOV3E', 'OB', 'Obbligazionario Governativo Euro Medio Lungo'),
  ('OBGVIN', 'OBGVIN', 'SBNMEUE', 'OB', 'Obbligazionario Governativo Internazionale'),
  ('OBCPEU', 'OBCPEU', 'IBCRPAL', 'OB', 'Obbligazionario Corporate Euro'),
  ('OBPSEM', 'OBPSEM', 'JPMGCOC_USD', 'OB', 'Obbligazionario Paesi Emergenti'),
  ('MNEU', 'MNEU', 'JPEC6ML', 'MN', 'Monetario Euro'),
  ('FLLR', 'FLLR', NULL, 'FL', 'Flessibili Basso Rischio'),
  ('FLHR', 'FLHR', NULL, 'FL', 'Flessibili Alto Rischio');
CREATE OR REPLACE PROCEDURE REP_MacroAsset_Asset()
  SELECT Codice_MacroAsset, Codice_Isin, Codice_Maf, Codice_Adeguatezza, AssetClassName_Report
  FROM MacroAsset_Asset ORDER BY Codice_MacroAsset, Codice_Isin;

-- Credit-risk classes: a class holds the credit-risk measures from MINVAL to MAXVAL, both included,
-- so a value on a boundary falls in two classes.
CREATE TABLE IF NOT EXISTS ClassiRischioCredito (
  COD INT PRIMARY KEY, DESCR VARCHAR(40) NOT NULL, MINVAL DECIMAL(9,4) NOT NULL, MAXVAL DECIMAL(9,4) NOT NULL);
INSERT IGNORE INTO ClassiRischioCredito VALUES
  (1, 'Rischio 1/10', 0, 0.05), (2, 'Rischio 2/10', 0.05, 0.1), (3, 'Rischio 3/10', 0.1, 0.25),
  (4, 'Rischio 4/10', 0.25, 0.5), (5, 'Rischio 5/10', 0.5, 1), (6, 'Rischio 6/10', 1, 2),
  (7, 'Rischio 7/10', 2, 4), (8, 'Rischio 8/10', 4, 8), (9, 'Rischio 9/10', 8, 15), (10, 'Rischio 10/10', 15, 100);
CREATE OR REPLACE PROCEDURE REP_CLASSIRISCHIOCREDITO()
  SELECT COD, DESCR, MINVAL, MAXVAL FROM ClassiRischioCredito ORDER BY COD;

CREATE TABLE IF NOT EXISTS ClassiRischioCreditoEmittenti (
  CODICE INT PRIMARY KEY, DESCR VARCHAR(40) NOT NULL, MINVAL DECIMAL(9,4) NOT NULL, MAXVAL DECIMAL(9,4) NOT NULL);
INSERT IGNORE INTO ClassiRischioCreditoEmittenti VALUES
  (1, 'Emittente 1/10', 0, 0.1), (2, 'Emittente 2/10', 0.1, 0.2), (3, 'Emittente 3/10', 0.2, 0.4),
  (4, 'Emittente 4/10', 0.4, 0.7), (5, 'Emittente 5/10', 0.7, 1.2), (6, 'Emittente 6/10', 1.2, 2),
  (7, 'Emittente 7/10', 2, 4), (8, 'Emittente 8/10', 4, 8), (9, 'Emittente 9/10', 8, 15), (10, 'Emittente 10/10', 15, 100);
CREATE OR REPLACE PROCEDURE REP_CLASSIRISCHIOCREDITOPEREMITTENTI()
  SELECT CODICE, DESCR, MINVAL, MAXVAL FROM ClassiRischioCreditoEmittenti ORDER BY CODICE;
