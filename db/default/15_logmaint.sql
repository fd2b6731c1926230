-- The logistics maintenance pages and procedures: dealer groups, CCS users with their
-- branches and brands, and the part tables that validaaccesorio and validaaccesoriodetalle read.

-- The dealer groups of a country (the dealers of each are in CCSGrupoLista).
CREATE TABLE IF NOT EXISTS CCSGrupo (
  tbCountry VARCHAR(3) NOT NULL,
  CCSGrupoID VARCHAR(20) NOT NULL,
  CCSGrupoDescripcion VARCHAR(60) NULL,
  CCSGrupoEstado SMALLINT NULL,
  CCSGrupoSemilla VARCHAR(80) NULL,
  CCSGrupoKey VARCHAR(32) NULL,
  PRIMARY KEY (tbCountry, CCSGrupoID)
);

-- The texts of a part (one per text type).
CREATE TABLE IF NOT EXISTS ERPAccesoriosText (
  tbCountry CHAR(3) NOT NULL,
  ZubPartNumber VARCHAR(35) NOT NULL,
  ZubOwner VARCHAR(5) NOT NULL,
  TxtTextType CHAR(1) NOT NULL,
  TxtDescripction LONGTEXT NULL,
  PRIMARY KEY (tbCountry, ZubPartNumber, ZubOwner, TxtTextType)
);

-- The parts catalogue of the dealer system (part code, description, prices, group).
CREATE TABLE IF NOT EXISTS IBS_Z3OVU2 (
  VUPRDC VARCHAR(35) NOT NULL,
  VUDESC VARCHAR(45) NULL,
  VUNPRC DECIMAL(15,3) NULL,
  VUSALP DECIMAL(15,3) NULL,
  VUAGRP CHAR(4) NULL,
  VUCDAT INT NULL,
  PRIMARY KEY (VUPRDC)
);

