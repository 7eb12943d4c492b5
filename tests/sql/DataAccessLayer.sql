-- Test data of DataAccessLayer (001): loaded by stubs/start.
CREATE DATABASE IF NOT EXISTS dbo;
USE dbo;
CREATE TABLE IF NOT EXISTS TestCliente (Id INT PRIMARY KEY, Nome VARCHAR(50) NOT NULL);
INSERT IGNORE INTO TestCliente VALUES (1, 'Rossi'), (2, 'Bianchi'), (3, 'Verdi');
CREATE OR REPLACE PROCEDURE TestClientiDa(IN IdMin INT)
  SELECT Id, Nome FROM TestCliente WHERE Id >= IdMin ORDER BY Id;
