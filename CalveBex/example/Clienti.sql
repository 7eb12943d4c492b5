-- Clients of the 004 example (and of tests/CalveBex): a person, a trust mandate, a company. The
-- stand-ins' data files (stubs/SoapServices/App_Data/*.xml) hold their positions under the same keys.
CREATE DATABASE IF NOT EXISTS dbo;
USE dbo;
INSERT IGNORE INTO ClientePB VALUES
  (1001, 'PB0042', 'RSSMRA70A01H501U', '01', 'PERSONAFISICA', NULL, NULL),
  (1002, 'PB0042', 'BNCLRA62C41F205K', '01', 'FIDUCIARIA', '01234567890', 'MF-7781'),
  (1003, 'PB0077', 'VRDGPP55E10L219T', '02', 'PersonaGiuridica', '09876543210', NULL);
