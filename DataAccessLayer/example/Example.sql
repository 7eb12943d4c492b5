-- Example of DataAccessLayer: the table and the procedures example/Program.cs calls.
-- Loaded by stubs/start.
CREATE DATABASE IF NOT EXISTS dbo;
USE dbo;
CREATE TABLE IF NOT EXISTS EsempioConto (Id INT PRIMARY KEY, Intestatario VARCHAR(50) NOT NULL, Saldo DECIMAL(12,2) NOT NULL);
INSERT IGNORE INTO EsempioConto VALUES (1, 'Rossi', 1000.00), (2, 'Bianchi', 2500.00), (3, 'Verdi', 400.00);
-- Saldo is the opening balance; the movements add to it (the example empties them at its start).
CREATE TABLE IF NOT EXISTS EsempioMovimento (Id INT AUTO_INCREMENT PRIMARY KEY, IdConto INT NOT NULL, Importo DECIMAL(12,2) NOT NULL);

CREATE OR REPLACE PROCEDURE EsempioContiDa(IN SaldoMin DECIMAL(12,2))
  SELECT Id, Intestatario, Saldo FROM EsempioConto WHERE Saldo >= SaldoMin ORDER BY Id;

CREATE OR REPLACE PROCEDURE EsempioSaldo(IN IdConto INT)
  SELECT c.Saldo + COALESCE((SELECT SUM(m.Importo) FROM EsempioMovimento m WHERE m.IdConto = c.Id), 0)
  FROM EsempioConto c WHERE c.Id = IdConto;

CREATE OR REPLACE PROCEDURE EsempioVersa(IN IdConto INT, IN Importo DECIMAL(12,2))
  INSERT INTO EsempioMovimento (IdConto, Importo) VALUES (IdConto, Importo);

CREATE OR REPLACE PROCEDURE EsempioContaMovimenti(IN IdConto INT, OUT v_RIS INT)
  SELECT COUNT(*) INTO v_RIS FROM EsempioMovimento WHERE EsempioMovimento.IdConto = IdConto;

DELIMITER //
-- Two result sets: the account, then its movements (as two Oracle ref cursors: the next result set each).
CREATE OR REPLACE PROCEDURE EsempioRiepilogo(IN IdConto INT)
BEGIN
  SELECT Id, Intestatario, Saldo FROM EsempioConto WHERE Id = IdConto;
  SELECT Importo FROM EsempioMovimento WHERE EsempioMovimento.IdConto = IdConto ORDER BY Id;
END //

-- One cursor of movements plus the total as an output parameter.
CREATE OR REPLACE PROCEDURE EsempioMovimentiTotale(IN IdConto INT, OUT v_TOT DECIMAL(12,2))
BEGIN
  SELECT Importo FROM EsempioMovimento WHERE EsempioMovimento.IdConto = IdConto ORDER BY Id;
  SELECT COALESCE(SUM(Importo), 0) INTO v_TOT FROM EsempioMovimento WHERE EsempioMovimento.IdConto = IdConto;
END //
DELIMITER ;
