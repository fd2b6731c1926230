-- Schema of the vehicle tracking panels (wlog_chasis, wlog_chasisccs, wlog_chasisdispo,
-- wlog_verifica) on the Default store, beside the vehicle log tables of 07_logistics.sql. Tables
-- that other parts also use carry every column the tree reads or writes for them.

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
