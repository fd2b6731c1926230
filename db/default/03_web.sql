-- Tables of the web start: the Forum vehicles (forum, aeforum) and the users that the sign-in
-- stand-in checks (ERPUsuario, with the access types switched on for each user).

-- Vehicles invoiced to Forum, by country and chassis; Marca is a brand of Marcas in that country.
CREATE TABLE IF NOT EXISTS Forum (
  Pais VARCHAR(3) NOT NULL,
  CHASIS VARCHAR(17) NOT NULL,
  Marca VARCHAR(2) NOT NULL,
  carga VARCHAR(9) NULL,
  CodColor VARCHAR(4) NULL,
  CodDealer INT NULL,
  CodigoModelo VARCHAR(8) NULL,
  Color VARCHAR(60) NULL,
  Combustible VARCHAR(1) NULL,
  Comision INT NULL,
  ConIVA DECIMAL(12,0) NULL,
  Dealer VARCHAR(80) NULL,
  Factura DECIMAL(10,0) NULL,
  FechaFactura DATE NULL,
  FORUM VARCHAR(10) NULL,
  MJGI SMALLINT NULL,
  Modelo VARCHAR(40) NULL,
  Motor VARCHAR(10) NULL,
  peso VARCHAR(9) NULL,
  RutDealer DECIMAL(10,0) NULL,
  ValorAproximado DECIMAL(12,0) NULL,
  PRIMARY KEY (Pais, CHASIS)
);

-- The users of each country; UsrXPss is the password encrypted with the user's key UsrxClave.
CREATE TABLE IF NOT EXISTS ERPUsuario (
  tbCountry VARCHAR(3) NOT NULL,
  UsrCod VARCHAR(30) NOT NULL,
  UsrName VARCHAR(80) NULL,
  UsrEMail VARCHAR(100) NULL,
  UsrEst SMALLINT NULL,
  UsrXPss VARCHAR(80) NULL,
  UsrxClave VARCHAR(32) NULL,
  UsrPerfil SMALLINT NULL,
  UsrFono VARCHAR(20) NULL,
  UsrUserCoreCodigo VARCHAR(10) NULL,
  PRIMARY KEY (tbCountry, UsrCod)
);

-- The access types of each user (UsrTipAccEst = 1: switched on).
CREATE TABLE IF NOT EXISTS ERPUsuarioTipoObjeto (
  tbCountry VARCHAR(3) NOT NULL,
  UsrCod VARCHAR(30) NOT NULL,
  TipoAccCod VARCHAR(3) NOT NULL,
  UsrTipAccEst SMALLINT NULL,
  PRIMARY KEY (tbCountry, TipoAccCod, UsrCod)
);
