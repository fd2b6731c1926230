-- Schema of the agent transactions (agente, agentemetas, agentemetasyear) on the Default data
-- store: the agents and their sites, the agents' sales targets by brand, model group, year and
-- month, and the tables these pages look up or check before a delete.

-- The countries ("Paises") that every agent row refers to.
CREATE TABLE IF NOT EXISTS ERPCountry (
  tbCountry VARCHAR(3) NOT NULL,
  tbCountryName VARCHAR(60) NULL,
  PRIMARY KEY (tbCountry)
);

-- Lines of business ("Agente Giro") of an agent.
CREATE TABLE IF NOT EXISTS AgenteGiro (
  AgenteGiroCodigo SMALLINT NOT NULL,
  AgenteGiroDescripcion VARCHAR(250) NULL,
  PRIMARY KEY (AgenteGiroCodigo)
);

-- The sites of an agent (grid "Locales" of agente.aspx).
CREATE TABLE IF NOT EXISTS AGENTELocales (
  tbCountry VARCHAR(3) NOT NULL,
  CODIGOAGENTE INT NOT NULL,
  AgenteLocalId VARCHAR(10) NOT NULL,
  AgenteTipoUbicacion VARCHAR(2) NULL,
  AgenteZonaDest VARCHAR(10) NULL,
  AgenteDirDest VARCHAR(80) NULL,
  AgenteCmnaDest VARCHAR(20) NULL,
  AgenteCiudadDest VARCHAR(20) NULL,
  AgenteTelefonoDest VARCHAR(20) NULL,
  PRIMARY KEY (tbCountry, CODIGOAGENTE, AgenteLocalId)
);

-- An agent's targets: brand and model group, then year, then month with the quantity.
CREATE TABLE IF NOT EXISTS AgenteMetasMarcas (
  tbCountry VARCHAR(3) NOT NULL,
  CODIGOAGENTE INT NOT NULL,
  tbFabrikat VARCHAR(2) NOT NULL,
  tbModGrup VARCHAR(3) NOT NULL,
  tbModGrupMetaOrden SMALLINT NULL,
  PRIMARY KEY (tbCountry, CODIGOAGENTE, tbFabrikat, tbModGrup)
);

CREATE TABLE IF NOT EXISTS AgenteMetasMarcasYear (
  tbCountry VARCHAR(3) NOT NULL,
  CODIGOAGENTE INT NOT NULL,
  tbFabrikat VARCHAR(2) NOT NULL,
  tbModGrup VARCHAR(3) NOT NULL,
  tbYear SMALLINT NOT NULL,
  PRIMARY KEY (tbCountry, CODIGOAGENTE, tbFabrikat, tbModGrup, tbYear)
);

CREATE TABLE IF NOT EXISTS AgenteMetasMarcasYearMes (
  tbCountry VARCHAR(3) NOT NULL,
  CODIGOAGENTE INT NOT NULL,
  tbFabrikat VARCHAR(2) NOT NULL,
  tbModGrup VARCHAR(3) NOT NULL,
  tbYear SMALLINT NOT NULL,
  tbMes SMALLINT NOT NULL,
  tbCantidad SMALLINT NULL,
  PRIMARY KEY (tbCountry, CODIGOAGENTE, tbFabrikat, tbModGrup, tbYear, tbMes)
);

-- Tables that refer to an agent by its code (CCSCodigo); an agent they name cannot be deleted.
CREATE TABLE IF NOT EXISTS CCSGrupoLista (
  tbCountry VARCHAR(3) NOT NULL,
  CCSGrupoID VARCHAR(20) NOT NULL,
  CCSCodigo INT NOT NULL,
  CCSGrupoMatriz VARCHAR(1) NULL,
  CCSGrupoOrden SMALLINT NULL,
  CCSNombreCorto VARCHAR(20) NULL,
  CCSEstado SMALLINT NULL,
  CCSPassword VARCHAR(100) NULL,
  CCSUsername VARCHAR(100) NULL,
  CCSBusinessCode VARCHAR(100) NULL,
  PRIMARY KEY (tbCountry, CCSGrupoID, CCSCodigo)
);

CREATE TABLE IF NOT EXISTS UsuariosCCSSucursal (
  tbCountry VARCHAR(3) NOT NULL,
  CCSUsrCodigo VARCHAR(30) NOT NULL,
  CCSCodigo INT NOT NULL,
  PRIMARY KEY (tbCountry, CCSUsrCodigo, CCSCodigo)
);
