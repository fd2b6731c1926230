-- Tables of the settings, access and vehicle part: the objects switched on for each user's access
-- type, the CCS users (whose password pactualizacontrasena changes), the access types and their
-- objects, the brands of each user, and the invoiced (FACTURADOS) and warranty (GARANTIA) vehicles.

-- The objects of an access type switched on for a user (TipoAccObjUsuEst 'S' or 'N').
CREATE TABLE IF NOT EXISTS ERPUsuarioTipoObjetoObjeto (
  tbCountry VARCHAR(3) NOT NULL,
  UsrCod VARCHAR(30) NOT NULL,
  TipoAccCod VARCHAR(3) NOT NULL,
  TipoAccObjCod VARCHAR(30) NOT NULL,
  TipoAccObjUsuEst VARCHAR(1) NULL,
  PRIMARY KEY (tbCountry, UsrCod, TipoAccCod, TipoAccObjCod)
);

-- The CCS users; CCSUsrSemilla is the password encrypted with the user's key CCSUsrKey.
CREATE TABLE IF NOT EXISTS UsuariosCCS (
  tbCountry VARCHAR(3) NOT NULL,
  CCSUsrCodigo VARCHAR(30) NOT NULL,
  CCSUsrNombre VARCHAR(50) NULL,
  CCSUsrEstado SMALLINT NULL,
  CCSGrupoID VARCHAR(20) NULL,
  CCSUsrKey VARCHAR(32) NULL,
  CCSUsrSemilla VARCHAR(80) NULL,
  PRIMARY KEY (tbCountry, CCSUsrCodigo)
);

-- The access types of the users (TipoAccPais: the country the type is for) and their objects.
CREATE TABLE IF NOT EXISTS ERPTipoAcceso (
  TipoAccCod VARCHAR(3) NOT NULL,
  TipoAccNom VARCHAR(25) NULL,
  TipoAccEst SMALLINT NULL,
  TipoAccUni SMALLINT NULL,
  TipoAccTitle VARCHAR(60) NULL,
  TipoAccSubTitle VARCHAR(60) NULL,
  TipoAccPais VARCHAR(3) NULL,
  PRIMARY KEY (TipoAccCod)
);

CREATE TABLE IF NOT EXISTS ERPTipoAccesoObjetos (
  TipoAccCod VARCHAR(3) NOT NULL,
  TipoAccObjCod VARCHAR(30) NOT NULL,
  TipoAccObjNom VARCHAR(60) NULL,
  TipoAccObjEst SMALLINT NULL,
  TipoAccObjOrd SMALLINT NULL,
  PRIMARY KEY (TipoAccCod, TipoAccObjCod)
);
