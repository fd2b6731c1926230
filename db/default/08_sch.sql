-- Schema of the Default data store for the SCH JSON interface (abravarexenvioschpost, aschpostsinprocesar,
-- pjsonestado, plog_pasovin, plog_vincerrar, pcambiatipo, plog_crearevento, plog_cargaws): the tables its
-- programs read and write, in their plainest working form. Tables that other parts use too carry every
-- column that the tree reads or writes for them.

-- The events of each file of ERPArchivosProcesados (parchivoevento).
CREATE TABLE IF NOT EXISTS ERPArchivosProcesadosEvento (
  ArchivosLinea INT NOT NULL,
  ArchivoEventoLinea SMALLINT NOT NULL,
  ArchivoEventoFecha DATE NULL,
  ArchivoEventoHora VARCHAR(8) NULL,
  ArchivoEventoMotivo VARCHAR(240) NULL,
  ArchivoEventoUsuario VARCHAR(30) NULL,
  PRIMARY KEY (ArchivosLinea, ArchivoEventoLinea)
);

-- The schedule of each record type (method) of a country: whether it is stopped, its prefix and
-- the two addresses its mail goes to.
CREATE TABLE IF NOT EXISTS Schedule (
  tbCountry VARCHAR(3) NOT NULL,
  SchMetodo VARCHAR(40) NOT NULL,
  SchPrefijo VARCHAR(20) NULL,
  SchDetiene SMALLINT NULL,
  SchCorreo1 VARCHAR(100) NULL,
  SchCorreo2 VARCHAR(100) NULL,
  PRIMARY KEY (tbCountry, SchMetodo)
);

-- The mail templates of a country and brand.
CREATE TABLE IF NOT EXISTS ERPLineasCorreos (
  tbCountry VARCHAR(3) NOT NULL,
  tbFabrikat VARCHAR(2) NOT NULL,
  CorreosCodigo SMALLINT NOT NULL,
  CorreosParaName VARCHAR(80) NULL,
  CorreosParaMail VARCHAR(100) NULL,
  CorreosCopiaUno VARCHAR(100) NULL,
  CorreosCopiaDos VARCHAR(100) NULL,
  CorreosCopiaTres VARCHAR(100) NULL,
  CorreosCopiaUnoN VARCHAR(100) NULL,
  CorreosCopiaDosN VARCHAR(100) NULL,
  CorreosCopiaTresN VARCHAR(100) NULL,
  CorreosAsunto VARCHAR(200) NULL,
  CorreosBody LONGTEXT NULL,
  CorreosPie LONGTEXT NULL,
  PRIMARY KEY (tbCountry, tbFabrikat, CorreosCodigo)
);

