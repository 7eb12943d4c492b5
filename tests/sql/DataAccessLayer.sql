-- Test data of DataAccessLayer: loaded by stubs/start.
CREATE DATABASE IF NOT EXISTS dbo;
USE dbo;
CREATE TABLE IF NOT EXISTS TestCliente (Id INT PRIMARY KEY, Nome VARCHAR(50) NOT NULL);
INSERT IGNORE INTO TestCliente VALUES (1, 'Rossi'), (2, 'Bianchi'), (3, 'Verdi');
CREATE OR REPLACE PROCEDURE TestClienti()
  SELECT Id, Nome FROM TestCliente ORDER BY Id;
CREATE OR REPLACE PROCEDURE TestClientiDa(IN IdMin INT)
  SELECT Id, Nome FROM TestCliente WHERE Id >= IdMin ORDER BY Id;
CREATE TABLE IF NOT EXISTS TestMovimento (Id INT AUTO_INCREMENT PRIMARY KEY, IdCliente INT NOT NULL, Importo DECIMAL(12,2) NOT NULL);
CREATE OR REPLACE PROCEDURE TestVersa(IN IdCliente INT, IN Importo DECIMAL(12,2))
  INSERT INTO TestMovimento (IdCliente, Importo) VALUES (IdCliente, Importo);
CREATE OR REPLACE PROCEDURE TestContaMovimenti(IN IdCliente INT, OUT v_RIS INT)
  SELECT COUNT(*) INTO v_RIS FROM TestMovimento WHERE TestMovimento.IdCliente = IdCliente;
DELIMITER //
CREATE OR REPLACE PROCEDURE TestRiepilogo(IN IdCliente INT)
BEGIN
  SELECT Nome FROM TestCliente WHERE Id = IdCliente;
  SELECT Importo FROM TestMovimento WHERE TestMovimento.IdCliente = IdCliente ORDER BY Id;
END //
CREATE OR REPLACE PROCEDURE TestMovimentiTotale(IN IdCliente INT, OUT v_TOT DECIMAL(12,2))
BEGIN
  SELECT Importo FROM TestMovimento WHERE TestMovimento.IdCliente = IdCliente ORDER BY Id;
  SELECT COALESCE(SUM(Importo), 0) INTO v_TOT FROM TestMovimento WHERE TestMovimento.IdCliente = IdCliente;
END //
DELIMITER ;
