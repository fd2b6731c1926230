-- Tables of the brand and file transactions (erpmarcas, erpmarcasco, erpaccesoriosmodelos,
-- erparchivosprocesados, erpmodeloscorreos): the ones they write that no other file defines, and
-- the ones they only look up (the country, and the tables that still name a brand or a model
-- group before either is deleted), with every column the tree reads or writes for them.

-- The groups of a brand (grid "Grupos" of erpmarcas and erpmarcasco).
CREATE TABLE IF NOT EXISTS ERPMarcasGrupo (
  tbCountry VARCHAR(3) NOT NULL,
  tbFabrikat VARCHAR(2) NOT NULL,
  tbModGrupo SMALLINT NOT NULL,
  tbModGrupoName VARCHAR(20) NULL,
  tbModGrupoOrder SMALLINT NULL,
  tbModGrupoEstado SMALLINT NULL,
  PRIMARY KEY (tbCountry, tbFabrikat, tbModGrupo)
);

-- The versions ("Modelo Version") and the models ("Erp Modelos") of a model group.
CREATE TABLE IF NOT EXISTS ModeloVersion (
  tbCountry VARCHAR(3) NOT NULL,
  tbFabrikat VARCHAR(2) NOT NULL,
  tbModGrup VARCHAR(3) NOT NULL,
  tbModCode VARCHAR(6) NOT NULL,
  PRIMARY KEY (tbCountry, tbFabrikat, tbModGrup, tbModCode)
);

CREATE TABLE IF NOT EXISTS ErpModelos (
  tbCountry VARCHAR(3) NOT NULL,
  tbFabrikat VARCHAR(2) NOT NULL,
  tbModGrup VARCHAR(3) NOT NULL,
  teModCode VARCHAR(8) NOT NULL,
  PRIMARY KEY (tbCountry, tbFabrikat, tbModGrup, teModCode)
);

CREATE TABLE IF NOT EXISTS GARANTIA (
  Pais VARCHAR(3) NOT NULL,
  CHASIS VARCHAR(17) NOT NULL,
  AaK DATE NOT NULL,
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
  MJGI VARCHAR(4) NULL,
  Factura VARCHAR(10) NULL,
  FechaFactura DATE NULL,
  ValorAproximado BIGINT NULL,
  ValorFacturado BIGINT NULL,
  Homologado BIGINT NULL,
  PRIMARY KEY (Pais, CHASIS, AaK)
);

CREATE TABLE IF NOT EXISTS UsuariosCCSMarca (
  tbCountry CHAR(3) NOT NULL,
  CCSUsrCodigo VARCHAR(30) NOT NULL,
  tbFabrikat VARCHAR(2) NOT NULL,
  PRIMARY KEY (tbCountry, CCSUsrCodigo, tbFabrikat)
);

-- The VINs of each file of ERPArchivosProcesados (grid "VIN" of erparchivosprocesados).
CREATE TABLE IF NOT EXISTS ERPArchivosProcesadosVIN (
  ArchivosLinea INT NOT NULL,
  ArchivoEventoVIN VARCHAR(17) NOT NULL,
  ArchivoEventoVINFecha DATE NULL,
  ArchivoEventoVINHora VARCHAR(8) NULL,
  ArchivoEventoVINMotivo VARCHAR(240) NULL,
  PRIMARY KEY (ArchivosLinea, ArchivoEventoVIN)
);
