-- Tables of the brand and file transactions (erpmarcas, erpmarcasco, erpaccesoriosmodelos,
-- erparchivosprocesados, erpmodeloscorreos): the ones they write that no other file defines, and
-- the ones they only look up (the country, and the tables that still name a brand or a model
-- group before either is deleted), with every column the tree reads or writes for them.

-- The countries ("Paises") a brand belongs to.
CREATE TABLE IF NOT EXISTS ERPCountry (
  tbCountry VARCHAR(3) NOT NULL,
  PRIMARY KEY (tbCountry)
);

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

-- Tables that name a brand (Marca or tbFabrikat) or a model group of it.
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

CREATE TABLE IF NOT EXISTS UsuariosCCSMarca (
  tbCountry CHAR(3) NOT NULL,
  CCSUsrCodigo VARCHAR(30) NOT NULL,
  tbFabrikat VARCHAR(2) NOT NULL,
  PRIMARY KEY (tbCountry, CCSUsrCodigo, tbFabrikat)
);

CREATE TABLE IF NOT EXISTS ERPUsuarioMarcas (
  tbCountry VARCHAR(3) NOT NULL,
  tbFabrikat VARCHAR(2) NOT NULL,
  UsrCod VARCHAR(30) NOT NULL,
  PRIMARY KEY (tbCountry, UsrCod, tbFabrikat)
);

CREATE TABLE IF NOT EXISTS AgenteMetasMarcas (
  tbCountry VARCHAR(3) NOT NULL,
  CODIGOAGENTE INT NOT NULL,
  tbFabrikat VARCHAR(2) NOT NULL,
  tbModGrup VARCHAR(3) NOT NULL,
  tbModGrupMetaOrden SMALLINT NULL,
  PRIMARY KEY (tbCountry, CODIGOAGENTE, tbFabrikat, tbModGrup)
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
