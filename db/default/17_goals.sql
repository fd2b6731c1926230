-- The goals and accessories pages (issue 17): the DMR sales goals of a dealer per brand and model
-- group, per year and per month (wdmr_metas, pcargadmr, pdmr_subir; also the agent transactions,
-- which define the same tables), and the parts catalogue of the dealer system that accessories
-- are linked from (trabajarmodelos, accesoriosmodelos; also validaaccesorio).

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

-- The parts catalogue of the dealer system (part code, description, prices, group, date).
CREATE TABLE IF NOT EXISTS IBS_Z3OVU2 (
  VUPRDC VARCHAR(35) NOT NULL,
  VUDESC VARCHAR(45) NULL,
  VUNPRC DECIMAL(15,3) NULL,
  VUSALP DECIMAL(15,3) NULL,
  VUAGRP CHAR(4) NULL,
  VUCDAT INT NULL,
  PRIMARY KEY (VUPRDC)
);
