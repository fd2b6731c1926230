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

