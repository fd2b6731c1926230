-- Schema of the vehicle tracking panels (wlog_chasis, wlog_chasisccs, wlog_chasisdispo,
-- wlog_verifica) on the Default store, beside the vehicle log tables of 07_logistics.sql. Tables
-- that other parts also use carry every column the tree reads or writes for them.

-- The sites of an agent (the dispatch guides of wlog_chasis name one; grid "Locales" of agente.aspx).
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

-- The objects of each access type that a user may use (TipoAccObjUsuEst 'S': switched on);
-- wlog_verifica shows the sale type changer to the users with LOG_TIPO.
CREATE TABLE IF NOT EXISTS ERPUsuarioTipoObjetoObjeto (
  tbCountry VARCHAR(3) NOT NULL,
  UsrCod VARCHAR(30) NOT NULL,
  TipoAccCod VARCHAR(3) NOT NULL,
  TipoAccObjCod VARCHAR(30) NOT NULL,
  TipoAccObjUsuEst VARCHAR(1) NULL,
  PRIMARY KEY (tbCountry, UsrCod, TipoAccCod, TipoAccObjCod)
);
