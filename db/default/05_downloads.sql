-- Schema of the Default data store for the downloads (the ae* web procedures of folders
-- 003-011 and the procedures the e* call wrappers run): the tables they read, in their plainest
-- working form, with every column the whole tree reads or writes for them. The others they read
-- are defined beside the parts that write them: AGENTE, tagestab, Categoria, Familia, Revision,
-- CodigosPR (04_batchloads.sql), Log_Privotro, Log_EstadosSch, Log_GrupoEstado (07_logistics.sql),
-- Marcas and ERPParametros (00_base.sql).

-- Units invoiced with a price difference (transaction diferencias, download aediferencias).
CREATE TABLE IF NOT EXISTS Diferencias (
  CHASIS VARCHAR(17) NOT NULL,
  CodColor VARCHAR(4) NULL,
  CodDealer VARCHAR(5) NOT NULL,
  CodigoModelo VARCHAR(8) NULL,
  Color VARCHAR(60) NULL,
  Comision VARCHAR(8) NULL,
  Dealer VARCHAR(80) NULL,
  Factura VARCHAR(10) NULL,
  FechaFactura DATE NULL,
  Marca VARCHAR(2) NULL,
  Modelo VARCHAR(40) NULL,
  Motor VARCHAR(10) NULL,
  Pais VARCHAR(3) NOT NULL,
  PrecioMayor BIGINT NOT NULL,
  PrecioMenor BIGINT NOT NULL,
  RutDealer BIGINT NULL,
  YearVehiculo VARCHAR(4) NULL,
  PRIMARY KEY (Pais, CHASIS, CodDealer, PrecioMayor, PrecioMenor)
);

-- Invoiced units (transaction facturados, download aefacturados).
CREATE TABLE IF NOT EXISTS FACTURADOS (
  Pais VARCHAR(3) NOT NULL,
  CHASIS VARCHAR(17) NOT NULL,
  Marca VARCHAR(2) NULL,
  Comision VARCHAR(8) NULL,
  CodDealer VARCHAR(5) NULL,
  RutDealer BIGINT NULL,
  Dealer VARCHAR(80) NULL,
  CodColor VARCHAR(4) NULL,
  Color VARCHAR(60) NULL,
  CodigoModelo VARCHAR(8) NULL,
  Modelo VARCHAR(40) NULL,
  Motor VARCHAR(10) NULL,
  YearVechiculo SMALLINT NULL,
  Factura VARCHAR(10) NULL,
  FechaFactura DATE NULL,
  FacturaFabrica VARCHAR(10) NULL,
  FechaFabrica DATE NULL,
  ValorAproximado BIGINT NULL,
  ValorFB DECIMAL(18,4) NULL,
  Forum VARCHAR(10) NULL,
  Homologado BIGINT NULL,
  Cliente VARCHAR(80) NULL,
  Direccion VARCHAR(80) NULL,
  Ciudad VARCHAR(40) NULL,
  PRIMARY KEY (Pais, CHASIS)
);

-- Homologated units (transaction homologados, download aehomologados).
CREATE TABLE IF NOT EXISTS Homologados (
  CHASIS VARCHAR(17) NOT NULL,
  Pais VARCHAR(3) NOT NULL,
  Codigo VARCHAR(20) NULL,
  Factura VARCHAR(10) NULL,
  FechaFactura DATE NULL,
  FechaImpresion DATE NULL,
  Homologado BIGINT NULL,
  Marca VARCHAR(2) NULL,
  Modelo VARCHAR(40) NULL,
  Motor VARCHAR(10) NULL,
  PRIMARY KEY (Pais, CHASIS)
);

-- The brands each user sees.
CREATE TABLE IF NOT EXISTS ERPUsuarioMarcas (
  tbCountry VARCHAR(3) NOT NULL,
  tbFabrikat VARCHAR(2) NOT NULL,
  UsrCod VARCHAR(30) NOT NULL,
  UsrFabEstado SMALLINT NULL,
  PRIMARY KEY (tbCountry, UsrCod, tbFabrikat)
);

-- The DMR tables of pdmr_hdl (its text names them in the FinanzasTEST schema, which the data
-- layer maps to this store): the user's brands, the ideal-stock factor, the dealers' monthly
-- targets per model, the models and their groups, and the vehicles.
CREATE TABLE IF NOT EXISTS tbUsrTestLancia (
  tbCountry VARCHAR(3) NOT NULL,
  UsrCod VARCHAR(15) NOT NULL,
  tbFabrikat VARCHAR(75) NOT NULL,
  tbFabrikatEstado SMALLINT NULL,
  PRIMARY KEY (tbCountry, UsrCod, tbFabrikat)
);
CREATE TABLE IF NOT EXISTS tbParLanciaTest (
  tbCountry VARCHAR(3) NOT NULL,
  ParCodigo SMALLINT NOT NULL,
  ParStockIdeal DECIMAL(5,2) NULL,
  PRIMARY KEY (tbCountry, ParCodigo)
);
CREATE TABLE IF NOT EXISTS tbModelosEstadisticoLancia (
  tbCountry VARCHAR(3) NOT NULL,
  CODIGOAGENTE INT NOT NULL,
  tbFabrikat VARCHAR(75) NOT NULL,
  tbYear SMALLINT NOT NULL,
  tbMes SMALLINT NOT NULL,
  tbMod VARCHAR(6) NOT NULL,
  tbCantidad SMALLINT NULL,
  tbTotal INT NULL,
  PRIMARY KEY (tbCountry, CODIGOAGENTE, tbFabrikat, tbYear, tbMes, tbMod)
);
CREATE TABLE IF NOT EXISTS tbModelosTestLancia (
  tbCountry VARCHAR(3) NOT NULL,
  tbMod VARCHAR(6) NOT NULL,
  tbModGrup VARCHAR(2) NULL,
  PRIMARY KEY (tbCountry, tbMod)
);
CREATE TABLE IF NOT EXISTS tbModTestLancia (
  tbCountry VARCHAR(3) NOT NULL,
  tbMod VARCHAR(6) NOT NULL,
  tbModGrup VARCHAR(2) NULL,
  tbModCode VARCHAR(6) NULL,
  tbModOrden SMALLINT NULL,
  tbFabrikat VARCHAR(75) NULL,
  PRIMARY KEY (tbCountry, tbMod)
);
CREATE TABLE IF NOT EXISTS tbModGrupTestLancia (
  tbCountry VARCHAR(3) NOT NULL,
  tbModGrup VARCHAR(2) NOT NULL,
  tbModGrupName VARCHAR(75) NULL,
  tbModGrupMetaOrden SMALLINT NULL,
  PRIMARY KEY (tbCountry, tbModGrup)
);
CREATE TABLE IF NOT EXISTS ModelosLancia (
  tbCountry VARCHAR(3) NOT NULL,
  FZGKOMM VARCHAR(20) NOT NULL,
  FABFAB VARCHAR(75) NULL,
  HDL VARCHAR(25) NULL,
  MGTMG VARCHAR(2) NULL,
  MODBEZ VARCHAR(40) NULL,
  MODELL VARCHAR(6) NULL,
  MJGI VARCHAR(5) NULL,
  GARDAT DATETIME NULL,
  VKZ VARCHAR(2) NULL,
  KKZ VARCHAR(2) NULL,
  STAT VARCHAR(3) NULL,
  STANDTAGE_HDL VARCHAR(4) NULL,
  FAKTKZ VARCHAR(2) NULL,
  KDVKDAT DATETIME NULL,
  PRIMARY KEY (tbCountry, FZGKOMM)
);
