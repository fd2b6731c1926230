-- Tables of the report and document transactions (diferencias, pritera, tagesbericht, bericht).

-- Price differences per country, chassis, dealer and price range (diferencias, aediferencias);
-- Marca is a brand of Marcas in that country.
CREATE TABLE IF NOT EXISTS Diferencias (
  Pais VARCHAR(3) NOT NULL,
  CHASIS VARCHAR(17) NOT NULL,
  CodDealer VARCHAR(5) NOT NULL,
  PrecioMayor DECIMAL(12,0) NOT NULL,
  PrecioMenor DECIMAL(12,0) NOT NULL,
  RutDealer DECIMAL(10,0) NULL,
  Dealer VARCHAR(80) NULL,
  Comision VARCHAR(8) NULL,
  CodColor VARCHAR(4) NULL,
  Color VARCHAR(60) NULL,
  CodigoModelo VARCHAR(8) NULL,
  Modelo VARCHAR(40) NULL,
  Factura VARCHAR(10) NULL,
  FechaFactura DATE NULL,
  YearVehiculo VARCHAR(4) NULL,
  Motor VARCHAR(10) NULL,
  Marca VARCHAR(2) NULL,
  PRIMARY KEY (Pais, CHASIS, CodDealer, PrecioMayor, PrecioMenor)
);

-- Fenvatro invoices (pritera) and their attached files, the content in base64 (pritera,
-- pbrowsesubir, pbrowneenviaarchivos). BrwEstado: IN, then PR once files were uploaded.
CREATE TABLE IF NOT EXISTS PriteRa (
  BrwInvoice VARCHAR(30) NOT NULL,
  BrwObservacion LONGTEXT NULL,
  BrwFecha DATE NULL,
  BrwHora VARCHAR(8) NULL,
  BrwEstado VARCHAR(2) NULL,
  UsrCod VARCHAR(30) NULL,
  PRIMARY KEY (BrwInvoice)
);

CREATE TABLE IF NOT EXISTS PriteRaArchivos (
  BrwInvoice VARCHAR(30) NOT NULL,
  BrwLinea SMALLINT NOT NULL,
  BrwTipo VARCHAR(4) NULL,
  BrwNombre VARCHAR(100) NULL,
  BrwExtension VARCHAR(4) NULL,
  BrwArchivo LONGTEXT NULL,
  BrwEnviado SMALLINT NULL,
  PRIMARY KEY (BrwInvoice, BrwLinea)
);

-- The countries (dtesii2 and the other pages check a country against it).
CREATE TABLE IF NOT EXISTS ERPCountry (
  tbCountry VARCHAR(3) NOT NULL,
  PRIMARY KEY (tbCountry)
);

-- The branches of an agent (agente's grid; dtesii2 checks a document's agent branch against it).
CREATE TABLE IF NOT EXISTS AGENTELocales (
  tbCountry VARCHAR(3) NOT NULL,
  CODIGOAGENTE INT NOT NULL,
  AgenteLocalId VARCHAR(10) NOT NULL,
  AgenteTipoUbicacion VARCHAR(2) NULL,
  AgenteZonaDest VARCHAR(20) NULL,
  AgenteDirDest VARCHAR(80) NULL,
  AgenteCmnaDest VARCHAR(20) NULL,
  AgenteCiudadDest VARCHAR(20) NULL,
  AgenteTelefonoDest VARCHAR(20) NULL,
  PRIMARY KEY (tbCountry, CODIGOAGENTE, AgenteLocalId)
);
