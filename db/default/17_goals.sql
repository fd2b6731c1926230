-- The goals and accessories pages (issue 17). The goal tables (AgenteMetasMarcas, ...Year,
-- ...YearMes) are those of the agent transactions (06_agents.sql). Here: the parts catalogue of
-- the dealer system that accessories are linked from (trabajarmodelos, accesoriosmodelos; also
-- validaaccesorio).
CREATE TABLE IF NOT EXISTS IBS_Z3OVU2 (
  VUPRDC VARCHAR(35) NOT NULL,
  VUDESC VARCHAR(45) NULL,
  VUNPRC DECIMAL(15,3) NULL,
  VUSALP DECIMAL(15,3) NULL,
  VUAGRP CHAR(4) NULL,
  VUCDAT INT NULL,
  PRIMARY KEY (VUPRDC)
);
