-- The mail tables: the server settings of each mail code of a country (ERPCorreos, read by
-- erpenviocorreos, listed by the mail template pages) and the mail templates of each country,
-- brand and code (ERPLineasCorreos: recipients, subject, body, footer).

CREATE TABLE IF NOT EXISTS ERPCorreos (
  tbCountry VARCHAR(3) NOT NULL,
  CorreosCodigo SMALLINT NOT NULL,
  CorreosDescripcion VARCHAR(60) NULL,
  CorreosDeMail VARCHAR(100) NULL,
  CorreosDeName VARCHAR(80) NULL,
  CorreosSecurity SMALLINT NULL,
  CorreosAutentificacion SMALLINT NULL,
  CorreosUser VARCHAR(80) NULL,
  CorreosPassword VARCHAR(80) NULL,
  CorreosServidor VARCHAR(60) NULL,
  CorreosPort INT NULL,
  PRIMARY KEY (tbCountry, CorreosCodigo)
);

CREATE TABLE IF NOT EXISTS ERPLineasCorreos (
  tbCountry VARCHAR(3) NOT NULL,
  tbFabrikat VARCHAR(2) NOT NULL,
  CorreosCodigo SMALLINT NOT NULL,
  CorreosParaName VARCHAR(80) NULL,
  CorreosParaMail VARCHAR(100) NULL,
  CorreosCopiaUno VARCHAR(100) NULL,
  CorreosCopiaUnoN VARCHAR(100) NULL,
  CorreosCopiaDos VARCHAR(100) NULL,
  CorreosCopiaDosN VARCHAR(100) NULL,
  CorreosCopiaTres VARCHAR(100) NULL,
  CorreosCopiaTresN VARCHAR(100) NULL,
  CorreosAsunto VARCHAR(100) NULL,
  CorreosBody LONGTEXT NULL,
  CorreosPie LONGTEXT NULL,
  PRIMARY KEY (tbCountry, tbFabrikat, CorreosCodigo)
);
