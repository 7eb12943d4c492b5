-- Test data of LogFilePDF: loaded by stubs/start after LogFilePDF/sql. A client with two
-- PDFs: 9001 gets the tests' events, 9002 never gets any.
USE dbo;
INSERT IGNORE INTO LogPDF_Cliente VALUES ('t', 'TSTLOG', 'Mario', 'Rossi');
INSERT IGNORE INTO LogPDF_Immagine VALUES (9001, 't', 'TSTLOG'), (9002, 't', 'TSTLOG');
